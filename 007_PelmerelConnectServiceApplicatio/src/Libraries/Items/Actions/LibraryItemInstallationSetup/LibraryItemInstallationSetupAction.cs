/*
 * Base for the installation setup action. Execute marks the action running, sends an
 * actions-changed event, then runs the subclass's OnExecute with the OnSetup callback. A finally
 * block always clears the running flag and announces the change again.
 */
using Pelmerel.Connect.Service.Application.AppContext;
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;

using Microsoft.Extensions.Localization;
using Pelmerel.Connect.Service.Application.Events;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;

public abstract class LibraryItemInstallationSetupAction(
  IEventHub<LibraryItemEvent> libraryItemEventHub,
  LibraryItemId id,
  LocalizedString name,
  IAppContext appContext) : LibraryItemAction(id, name, appContext), ILibraryItemRunnableAction
{
  private readonly IEventHub<LibraryItemEvent> _libraryItemEventHub = libraryItemEventHub;

  public abstract bool CanExecute { get; }

  protected abstract Task OnExecute(
    IServiceProvider serviceProvider,
    OnSetup onSetup);

  public async Task Execute(
      IServiceProvider serviceProvider,
      OnSetup onSetup)
  {
    try
    {
      IsRunning = true;
      // The event goes out after IsRunning is set, so listeners reading it see true.
      await _libraryItemEventHub.SendLibraryItemActionsChangedEvent(Id);

      await OnExecute(serviceProvider, onSetup);
    }
    catch (Exception exception) when (exception.IsIgnorable())
    {
      exception.Ignore();
    }
    finally
    {
      // Running in finally means failures and cancellations still leave IsRunning false and
      // listeners informed.
      IsRunning = false;
      await _libraryItemEventHub.SendLibraryItemActionsChangedEvent(Id);
    }
  }

  public bool IsRunning { get; private set; }
}
