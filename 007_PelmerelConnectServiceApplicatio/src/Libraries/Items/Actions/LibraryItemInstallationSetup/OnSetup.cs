/*
 * Async callback that receives the installation setup pages and returns a boolean result.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;

public delegate Task<bool> OnSetup(IReadOnlyCollection<LibraryItemInstallationSetupPage> pages);
