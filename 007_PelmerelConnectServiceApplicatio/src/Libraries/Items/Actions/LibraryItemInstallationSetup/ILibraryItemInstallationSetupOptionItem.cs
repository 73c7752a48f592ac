/*
 * Marks the setup items that are options the user sets, such as a checkbox or the install folder,
 * as opposed to items that only show something, such as the licence text. ToOptionItems picks the
 * items carrying it out of the setup pages.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;

public interface ILibraryItemInstallationSetupOptionItem;
