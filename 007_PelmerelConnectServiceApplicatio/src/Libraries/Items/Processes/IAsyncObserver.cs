/*
 * Async counterpart of IObserver that receives values, an error or completion. Each call is
 * awaited and can be cancelled.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Processes;

public interface IAsyncObserver<in T>
{
    Task OnNext(T value, CancellationToken cancellationToken = default);

    Task OnError(Exception error, CancellationToken cancellationToken = default);

    Task OnCompleted(CancellationToken cancellationToken = default);
}
