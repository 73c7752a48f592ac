/*
 * Base for actions that wait in a queue: the action counts as running from creation until
 * disposed, and its queued flag is driven by a disposable token. Reading QueueToken marks the
 * action queued, and disposing that token clears the mark again.
 */
using Pelmerel.Connect.Service.Application.AppContext;

using Microsoft.Extensions.Localization;
using CommunityToolkit.Diagnostics;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

public abstract class LibraryItemQueueableAction : LibraryItemAction, ILibraryItemRunnableAction, IDisposable
{
  private bool _isQueued;

  protected LibraryItemQueueableAction(
    LibraryItemId id,
    LocalizedString name,
    IAppContext appContext) : base(id, name, appContext)
  {
    // Running starts true, so a freshly built queueable action already counts as running in
    // ContainsAnyRunningAction.
    IsRunning = true;
  }

  public bool IsQueued
  {
    get => _isQueued;

    private set
    {
      // Equal values are skipped, so OnIsQueuedChanged fires only on real transitions; disposing a
      // token twice triggers no second callback.
      if (_isQueued == value)
      {
        return;
      }

      _isQueued = value;

      OnIsQueuedChanged();
    }
  }

  protected virtual void OnIsQueuedChanged()
  {
  }

  public IDisposable QueueToken
  {
    get
    {
      // Reading the token while already queued throws, so only one token can be outstanding until
      // it is disposed.
      Guard.IsEqualTo(IsQueued, false);

      var result = new QueueToken(() => { IsQueued = false; });

      IsQueued = true;

      return result;
    }
  }

  public void Dispose()
  {
    Dispose(true);
    GC.SuppressFinalize(this);
  }

  protected virtual void Dispose(bool disposing)
  {
    if (disposing)
    {
      if (IsRunning)
      {
        IsRunning = false;
      }
    }
  }

  public abstract Task OnDequeue(IServiceProvider serviceProvider);

  public bool IsRunning { get; protected set; }
}
