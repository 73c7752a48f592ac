/*
 * Internal event saying an item's favored state changed, without the new value.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Events;

internal sealed class LibraryItemIsFavoredChangedEvent : LibraryItemEvent
{
  public LibraryItemIsFavoredChangedEvent(LibraryItemId id) : base(id)
  {
  }
}
