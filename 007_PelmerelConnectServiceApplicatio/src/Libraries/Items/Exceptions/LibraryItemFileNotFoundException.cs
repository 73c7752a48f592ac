/*
 * Signals a missing file for a library item; the file name appears in the message and stays
 * readable through FileName.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Exceptions;

public sealed class LibraryItemFileNotFoundException : LibraryItemException
{
  public LibraryItemFileNotFoundException(
    LibraryItemId id,
    string fileName,
    Exception? innerException = null) : base(id, $"File {fileName} for item '{id}' was not found", innerException)
  {
    FileName = fileName;
  }

  public string FileName { get; }
}
