/*
 * Optional checkbox with a localized label that asks to start the product once installation
 * finishes; it starts unchecked.
 */
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;

public sealed class StartAfterInstallLibraryItemInstallationSetupItem : CheckBoxLibraryItemInstallationSetupItem
{
  public StartAfterInstallLibraryItemInstallationSetupItem(
      IStringLocalizer localizer) : base(
            localizer["Dialog.ProductInstallOptions.StartAfterInstall"],
            false)
  {
  }
}
