/*
 * Base for checkbox options in installation setup: label and required flag are fixed at
 * construction, while IsChecked stays settable and starts false.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;

public abstract class CheckBoxLibraryItemInstallationSetupItem : LibraryItemInstallationSetupItem,
  ILibraryItemInstallationSetupOptionItem
{
  protected CheckBoxLibraryItemInstallationSetupItem(
    string label,
    bool isRequired)
  {
    IsRequired = isRequired;
    Label = label;
  }

  public bool IsChecked { get; set; }

  public bool IsRequired { get; }
  public string Label { get; }
}
