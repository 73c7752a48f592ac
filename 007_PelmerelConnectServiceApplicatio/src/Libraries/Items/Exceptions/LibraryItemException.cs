/*
 * Abstract base for library item errors that keeps the failing item's id next to the message and
 * any inner exception.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Exceptions;

public abstract class LibraryItemException : Exception
{
  protected LibraryItemException(
    LibraryItemId id,
    string message,
    Exception? innerException) : base(message, innerException)
  {
    Id = id;
  }

  public LibraryItemId Id { get; }
}
