/*
 * Root of all item events; its constructor refuses LibraryItemId.Empty, so every event carries a
 * non-empty id.
 */
using CommunityToolkit.Diagnostics;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Events;

public abstract class LibraryItemEvent
{
  protected LibraryItemEvent(LibraryItemId id)
  {
    Guard.IsNotEqualTo(id, LibraryItemId.Empty);

    Id = id;
  }

  public LibraryItemId Id { get; }
}
