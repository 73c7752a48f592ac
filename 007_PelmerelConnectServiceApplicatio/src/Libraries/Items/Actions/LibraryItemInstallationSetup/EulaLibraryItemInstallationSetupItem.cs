/*
 * Setup item holding licence text; it is invalid when the text is empty or whitespace, which also
 * makes its page invalid.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;

public sealed class EulaLibraryItemInstallationSetupItem(string text) : LibraryItemInstallationSetupItem
{
  public string Text { get; } = text;

  public override bool IsValid => !string.IsNullOrWhiteSpace(Text);
}
