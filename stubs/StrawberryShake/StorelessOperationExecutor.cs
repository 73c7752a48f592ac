/*
 * Stand-in for the StrawberryShake runtime: runs operations without an entity store. ExecuteAsync
 * sends the request over the connection and builds the result straight from the response. Watch
 * returns a one-shot observable: each subscription runs the request once, pushes the result and
 * completes; only an unexpected exception (one the builder did not turn into a result error) is
 * reported through OnError, and disposing the subscription cancels a request still in flight.
 */
using StrawberryShake.Transport;

namespace StrawberryShake;

/// <summary>Runs the requests of one operation result type.</summary>
public interface IOperationExecutor<TResultData> where TResultData : class
{
    Task<IOperationResult<TResultData>> ExecuteAsync(OperationRequest request, CancellationToken cancellationToken = default);

    IObservable<IOperationResult<TResultData>> Watch(OperationRequest request, ExecutionStrategy? strategy = null);
}

/// <summary>
/// Merges incremental (deferred) payloads into a response. The HTTP connection here answers each request
/// with one complete response, so there is never anything to merge.
/// </summary>
public interface IResultPatcher<TBody> where TBody : class
{
}

public class StorelessOperationExecutor<TData, TResultData> : IOperationExecutor<TResultData>
    where TData : class
    where TResultData : class
{
    private readonly IConnection<TData> _connection;
    private readonly Func<IOperationResultBuilder<TData, TResultData>> _resultBuilder;

    public StorelessOperationExecutor(
        IConnection<TData> connection,
        Func<IOperationResultBuilder<TData, TResultData>> resultBuilder,
        Func<IResultPatcher<TData>> resultPatcher)
    {
        _connection = connection ?? throw new ArgumentNullException(nameof(connection));
        _resultBuilder = resultBuilder ?? throw new ArgumentNullException(nameof(resultBuilder));
        ArgumentNullException.ThrowIfNull(resultPatcher);
    }

    public async Task<IOperationResult<TResultData>> ExecuteAsync(
        OperationRequest request,
        CancellationToken cancellationToken = default)
    {
        ArgumentNullException.ThrowIfNull(request);

        // The builder copies everything it needs out of the body, so the body can go afterwards.
        using Response<TData> response = await _connection.ExecuteAsync(request, cancellationToken).ConfigureAwait(false);
        return _resultBuilder().Build(response);
    }

    public IObservable<IOperationResult<TResultData>> Watch(OperationRequest request, ExecutionStrategy? strategy = null)
    {
        ArgumentNullException.ThrowIfNull(request);
        return new OneShotObservable(this, request);
    }

    private sealed class OneShotObservable : IObservable<IOperationResult<TResultData>>
    {
        private readonly StorelessOperationExecutor<TData, TResultData> _executor;
        private readonly OperationRequest _request;

        public OneShotObservable(StorelessOperationExecutor<TData, TResultData> executor, OperationRequest request)
        {
            _executor = executor;
            _request = request;
        }

        public IDisposable Subscribe(IObserver<IOperationResult<TResultData>> observer)
        {
            ArgumentNullException.ThrowIfNull(observer);
            var subscription = new Subscription();
            _ = RunAsync(observer, subscription.Token);
            return subscription;
        }

        private async Task RunAsync(IObserver<IOperationResult<TResultData>> observer, CancellationToken cancellationToken)
        {
            IOperationResult<TResultData> result;
            try
            {
                result = await _executor.ExecuteAsync(_request, cancellationToken).ConfigureAwait(false);
            }
            catch (OperationCanceledException) when (cancellationToken.IsCancellationRequested)
            {
                return;
            }
            catch (Exception ex)
            {
                observer.OnError(ex);
                return;
            }

            if (cancellationToken.IsCancellationRequested)
            {
                return;
            }

            observer.OnNext(result);
            observer.OnCompleted();
        }
    }

    private sealed class Subscription : IDisposable
    {
        private readonly CancellationTokenSource _cancellation = new();

        public CancellationToken Token => _cancellation.Token;

        public void Dispose() => _cancellation.Cancel();
    }
}
