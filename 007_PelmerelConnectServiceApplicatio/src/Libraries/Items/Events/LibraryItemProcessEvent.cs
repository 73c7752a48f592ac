/*
 * Internal base for events about an item's process, adding the LibraryItemProcessType to the item
 * id.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Events;

internal abstract class LibraryItemProcessEvent : LibraryItemEvent
{
  protected LibraryItemProcessEvent(LibraryItemId id, LibraryItemProcessType type) : base(id)
  {
    Type = type;
  }

  public LibraryItemProcessType Type { get; }
}
