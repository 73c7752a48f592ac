/*
 * An installation identifier backed by a Guid: CreateNew draws a random Guid, and ToString gives
 * the Guid's plain text.
 */
namespace Pelmerel.Connect.Service.Application.Database.Types;

public readonly record struct LibraryItemInstallationId(Guid Value)
{
  public static readonly LibraryItemInstallationId Empty = new(Guid.Empty);
  
  public static LibraryItemInstallationId CreateNew() 
    => new(Guid.NewGuid());

  public override string ToString() 
    => Value.ToString();
}
