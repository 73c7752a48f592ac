/*
 * Stand-in for the StrawberryShake runtime: the transport contract. A connection sends one
 * OperationRequest and answers with a Response: the parsed body, if one could be read, and the
 * exception that occurred on the way, if any. Disposing the response disposes its body.
 */
namespace StrawberryShake.Transport;

/// <summary>Sends operation requests and returns their responses.</summary>
public interface IConnection<TBody> where TBody : class
{
    Task<Response<TBody>> ExecuteAsync(OperationRequest request, CancellationToken cancellationToken = default);
}

/// <summary>What a connection got back for one request.</summary>
public sealed class Response<TBody>(TBody? body, Exception? exception) : IDisposable where TBody : class
{
    public TBody? Body { get; } = body;

    public Exception? Exception { get; } = exception;

    public void Dispose() => (Body as IDisposable)?.Dispose();
}
