/*
 * Installation state of an item; NotInstalled is the enum's default zero value.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Features;

public enum LibraryItemInstallationState
{
    NotInstalled,
    Installing,
    Installed
}
