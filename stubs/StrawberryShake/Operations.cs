/*
 * Stand-in for the StrawberryShake runtime: the request side of an operation. A generated document
 * class (IDocument) carries the operation text as UTF-8 bytes, its kind and its hash; an
 * OperationRequest pairs that document with the operation name and the already formatted variables,
 * and is what an executor hands to the connection. The strategy enums are accepted for the generated
 * signatures; this runtime has no store, so every request goes to the network.
 */
namespace StrawberryShake;

/// <summary>How a watched operation may use a local store. Without a store every value means network.</summary>
public enum ExecutionStrategy
{
    CacheFirst,
    CacheAndNetwork,
    NetworkOnly
}

/// <summary>How a request is sent. Default sends the full document text.</summary>
public enum RequestStrategy
{
    Default
}

/// <summary>The kind of a GraphQL operation document.</summary>
public enum OperationKind
{
    Query,
    Mutation,
    Subscription
}

/// <summary>A GraphQL operation document held by a generated class.</summary>
public interface IDocument
{
    OperationKind Kind { get; }

    ReadOnlySpan<byte> Body { get; }

    DocumentHash Hash { get; }
}

/// <summary>The hash of a document body and the name of the algorithm that produced it.</summary>
public readonly struct DocumentHash(string algorithm, string value)
{
    public string Algorithm { get; } = algorithm;

    public string Value { get; } = value;
}

/// <summary>One operation to send: document, operation name and variable values.</summary>
public sealed class OperationRequest(
    string? id,
    string name,
    IDocument document,
    IReadOnlyDictionary<string, object?>? variables = null,
    RequestStrategy strategy = RequestStrategy.Default)
{
    public string? Id { get; } = id;

    public string Name { get; } = name;

    public IDocument Document { get; } = document;

    public IReadOnlyDictionary<string, object?> Variables { get; } = variables ?? new Dictionary<string, object?>();

    public RequestStrategy Strategy { get; } = strategy;
}

/// <summary>Implemented by every generated operation: rebuilds a request from formatted variables.</summary>
public interface IOperationRequestFactory
{
    Type ResultType { get; }

    OperationRequest Create(IReadOnlyDictionary<string, object?> variables);
}
