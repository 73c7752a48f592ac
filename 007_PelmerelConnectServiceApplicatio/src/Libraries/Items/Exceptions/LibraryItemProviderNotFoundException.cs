/*
 * Signals that no provider was found for a library item; only the id and an optional inner
 * exception are kept.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Exceptions;

public sealed class LibraryItemProviderNotFoundException : LibraryItemException
{
  public LibraryItemProviderNotFoundException(
    LibraryItemId id,
    Exception? innerException = null) : base(id, $"Provider for item '{id}' was not found", innerException)
  {
  }
}
