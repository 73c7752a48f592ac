/*
 * Tells listeners that an item's actions changed, without saying which.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Events;

public sealed class LibraryItemActionsChangedEvent : LibraryItemEvent
{
  public LibraryItemActionsChangedEvent(LibraryItemId id) : base(id)
  {
  }
}
