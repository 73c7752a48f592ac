/*
 * Flattens all pages into the option items they contain, keeping page and item order and dropping
 * non-option items such as the licence text.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;

public static class LibraryItemInstallationSetupPageExtension
{
  public static IReadOnlyCollection<ILibraryItemInstallationSetupOptionItem> ToOptionItems(
    this IReadOnlyCollection<LibraryItemInstallationSetupPage> pages)
  {
    return pages
        .SelectMany(page => page.Items)
        .Where(item => item is ILibraryItemInstallationSetupOptionItem)
        .Cast<ILibraryItemInstallationSetupOptionItem>()
        .ToList();
  }
}
