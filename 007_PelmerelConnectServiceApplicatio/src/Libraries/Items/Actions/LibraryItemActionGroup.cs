/*
 * Bundles several actions under one name and counts as running while any member that is itself
 * runnable is running.
 */
using Pelmerel.Connect.Service.Application.AppContext;

using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

public sealed class LibraryItemActionGroup : LibraryItemAction, ILibraryItemRunnableAction
{
  public LibraryItemActionGroup(
    LibraryItemId id,
    LocalizedString name,
    IEnumerable<LibraryItemAction> actions,
    IAppContext appContext) : base(id, name, appContext)
  {
    // ToList takes one snapshot, so later changes to the source sequence don't reach the group.
    Actions = actions.ToList();
  }

  public IReadOnlyCollection<LibraryItemAction> Actions { get; }


  public bool IsRunning => Actions.OfType<ILibraryItemRunnableAction>().Any(action => action.IsRunning);
}
