/*
 * Raised when a process of the given type starts for an item.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Events;

internal sealed class LibraryItemProcessStartedEvent : LibraryItemProcessEvent
{
  public LibraryItemProcessStartedEvent(LibraryItemId id, LibraryItemProcessType type) : base(id, type)
  {
  }
}
