/*
 * Raised when an item's process of the given type ends, carrying the exit code as it was reported.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Events;

internal sealed
  class LibraryItemProcessStoppedEvent : LibraryItemProcessEvent
{
  public LibraryItemProcessStoppedEvent(LibraryItemId id, LibraryItemProcessType type, int exitCode) : base(id, type)
  {
    ExitCode = exitCode;
  }

  public int ExitCode { get; }
}
