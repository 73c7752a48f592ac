/*
 * Process kinds tied to a library item: Application, Install, Update or Uninstall.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Events;

public enum LibraryItemProcessType
{
    Application,
    Install,
    Update,
    Uninstall
}
