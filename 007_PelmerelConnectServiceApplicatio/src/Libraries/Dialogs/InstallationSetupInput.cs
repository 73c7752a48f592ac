/*
 * Dialog input that pairs an item id with the ordered setup pages to show when installing it.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;

namespace Pelmerel.Connect.Service.Application.Libraries.Dialogs;

public sealed record InstallationSetupInput(
    LibraryItemId Id,
    IReadOnlyList<LibraryItemInstallationSetupPage> Pages);
