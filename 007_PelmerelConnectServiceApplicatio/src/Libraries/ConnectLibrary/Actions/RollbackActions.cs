/*
 * Callback that rolls back work on a ConnectLibraryItem; it returns nothing.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;

internal delegate void RollbackActions(ConnectLibraryItem item);
