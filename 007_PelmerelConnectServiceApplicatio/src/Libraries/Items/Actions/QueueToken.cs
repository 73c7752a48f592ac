/*
 * Disposable that runs its callback on every Dispose call; it keeps no disposed state.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

internal sealed record QueueToken : IDisposable
{
  private readonly Action _onDisposeCallback;

  public QueueToken(Action onDisposeCallback)
  {
    _onDisposeCallback = onDisposeCallback;
  }

  public void Dispose()
  {
    _onDisposeCallback();
  }
}
