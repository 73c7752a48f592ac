/*
 * Stand-in for the StrawberryShake runtime: the result side of an operation. An OperationResult holds
 * the typed data built from the response (or null), the intermediate data info it was built from,
 * and the errors: GraphQL errors from the response and transport failures. The data-info and
 * data-factory interfaces are what the generated *ResultInfo and *ResultFactory classes implement;
 * entity ids and store snapshots only appear in their signatures, as this runtime keeps no store.
 */
namespace StrawberryShake;

/// <summary>The outcome of one operation, untyped.</summary>
public interface IOperationResult
{
    object? Data { get; }

    IReadOnlyList<IClientError> Errors { get; }
}

/// <summary>The outcome of one operation with its typed data.</summary>
public interface IOperationResult<T> : IOperationResult where T : class
{
    new T? Data { get; }

    IOperationResultDataInfo? DataInfo { get; }
}

/// <summary>The result an OperationResultBuilder returns.</summary>
public sealed class OperationResult<T>(T? data, IOperationResultDataInfo? dataInfo, IReadOnlyList<IClientError> errors)
    : IOperationResult<T> where T : class
{
    public T? Data { get; } = data;

    public IOperationResultDataInfo? DataInfo { get; } = dataInfo;

    public IReadOnlyList<IClientError> Errors { get; } = errors;

    object? IOperationResult.Data => Data;
}

/// <summary>One error of a result: a GraphQL error of the response or a transport failure.</summary>
public interface IClientError
{
    string Message { get; }

    /// <summary>The error's <c>extensions.code</c>, when the server gave one.</summary>
    string? Code { get; }

    /// <summary>The response path of the field that failed (names and list indexes), if any.</summary>
    IReadOnlyList<object>? Path { get; }

    /// <summary>The exception behind the error, for transport and parsing failures.</summary>
    Exception? Exception { get; }
}

public sealed class ClientError(string message, string? code = null, IReadOnlyList<object>? path = null, Exception? exception = null)
    : IClientError
{
    public string Message { get; } = message;

    public string? Code { get; } = code;

    public IReadOnlyList<object>? Path { get; } = path;

    public Exception? Exception { get; } = exception;
}

/// <summary>The raw data of a result, read from the response before the typed objects are made.</summary>
public interface IOperationResultDataInfo
{
    IReadOnlyCollection<EntityId> EntityIds { get; }

    ulong Version { get; }

    IOperationResultDataInfo WithVersion(ulong version);
}

/// <summary>Identifies a stored entity. Only named in signatures: this runtime keeps no entity store.</summary>
public readonly struct EntityId
{
}

/// <summary>A view of an entity store. Only named in signatures: this runtime keeps no entity store.</summary>
public interface IEntityStoreSnapshot
{
}

/// <summary>Turns a data info into the typed result object, untyped.</summary>
public interface IOperationResultDataFactory
{
    Type ResultType { get; }

    object Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot = null);
}

/// <summary>
/// Turns a data info into the typed result object. Covariant, so a factory of a concrete result class
/// serves where a factory of its result interface is asked for.
/// </summary>
public interface IOperationResultDataFactory<out T> : IOperationResultDataFactory where T : class
{
    new T Create(IOperationResultDataInfo dataInfo, IEntityStoreSnapshot? snapshot = null);
}
