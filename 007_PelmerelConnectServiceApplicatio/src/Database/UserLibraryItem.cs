/*
 * Maps one row per user and library item, holding an optional installation ID and a favourite
 * flag. The nested configuration keys each row by both IDs and ties it to a User's LibraryItems
 * collection.
 */
using Pelmerel.Connect.Service.Application.Database.Types;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pelmerel.Connect.Service.Application.Database;

[EntityTypeConfiguration(typeof(UserLibraryItemEntityConfiguration))]
public sealed class UserLibraryItem
{
  public required UserId UserId { get; init; }

  public required LibraryItemId LibraryItemId { get; init; }

  public LibraryItemInstallationId? InstallationId { get; set; }

  public bool IsFavorite { get; set; }

  public User? User { get; init; }
}

internal sealed class UserLibraryItemEntityConfiguration : IEntityTypeConfiguration<UserLibraryItem>
{
  public void Configure(EntityTypeBuilder<UserLibraryItem> builder)
  {
    // The key is composite, so a second row for the same user and the same item is rejected.
    builder.HasKey(t => new { Id = t.UserId, t.LibraryItemId });
    builder.HasOne(t => t.User).WithMany(t => t.LibraryItems);
  }
}
