/*
 * Executable action that removes (uninstalls) a library item, so callers such as the remove deep
 * link can find it among an item's actions without knowing the provider's action class.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

public interface IRemoveLibraryItemAction : IExecutableLibraryItemAction;
