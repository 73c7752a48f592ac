/*
 * Internal event saying an item's archived state changed, without the new value.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Events;

internal sealed class LibraryItemIsArchivedChangedEvent : LibraryItemEvent
{
  public LibraryItemIsArchivedChangedEvent(LibraryItemId id) : base(id)
  {
  }
}
