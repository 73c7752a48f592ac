/*
 * Non-sealed so download progress can add sizes to it; the double progress value is never
 * range-checked.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Events;

public class LibraryItemProgressChangedEvent : LibraryItemEvent
{
  public LibraryItemProgressChangedEvent(LibraryItemId id, double progress) : base(id)
  {
    Progress = progress;
  }

  public double Progress { get; }
}
