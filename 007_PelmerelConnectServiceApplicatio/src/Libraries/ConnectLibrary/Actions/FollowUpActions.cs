/*
 * Builds an item's follow-up task action from its rollback callback and installation options.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary.Actions;

internal delegate LibraryItemTaskAction FollowUpActions(
    ConnectLibraryItem item,
    RollbackActions rollbackActions,
    LibraryItemInstallationOptions options);
