/*
 * Adds download figures to the progress event: total and received byte counts plus elapsed time.
 * All of them are stored as given and never checked against each other.
 */
using Pelmerel.Connect.Shared.Types;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Events;

public sealed class LibraryItemDownloadProgressChangedEvent : LibraryItemProgressChangedEvent
{
  public LibraryItemDownloadProgressChangedEvent(
        LibraryItemId id,
        double progress,
        Bytes totalSize,
        Bytes receivedSize,
        TimeSpan elapsedTime) : base(id, progress)
  {
    TotalSize = totalSize;
    ReceivedSize = receivedSize;
    ElapsedTime = elapsedTime;
  }

  public Bytes TotalSize { get; }
  public Bytes ReceivedSize { get; }
  public TimeSpan ElapsedTime { get; }
}
