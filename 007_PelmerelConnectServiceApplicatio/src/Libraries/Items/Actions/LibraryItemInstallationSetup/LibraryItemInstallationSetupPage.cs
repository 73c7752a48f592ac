/*
 * Groups setup items into one page that is valid only when every item is; an empty page, like
 * Empty, is valid.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;

public sealed class LibraryItemInstallationSetupPage(
  IReadOnlyCollection<LibraryItemInstallationSetupItem> items)
{
  public bool IsValid => Items.All(item => item.IsValid);

  public IReadOnlyCollection<LibraryItemInstallationSetupItem> Items { get; } = items;

  public string? NextButtonText { get; init; }

  public static readonly LibraryItemInstallationSetupPage Empty = new([]);
}
