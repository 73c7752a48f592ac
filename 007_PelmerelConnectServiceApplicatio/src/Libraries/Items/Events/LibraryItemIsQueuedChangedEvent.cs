/*
 * Reports a change in an item's queued state and, unlike the archived and favored events, carries
 * the new value.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Events;

public sealed class LibraryItemIsQueuedChangedEvent : LibraryItemEvent
{
  public LibraryItemIsQueuedChangedEvent(LibraryItemId id, bool isQueued) : base(id)
  {
    IsQueued = isQueued;
  }

  public bool IsQueued { get; }
}
