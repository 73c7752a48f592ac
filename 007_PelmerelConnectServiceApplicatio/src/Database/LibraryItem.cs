/*
 * Entity for a library item stored per user and provider, holding its name, archive flag,
 * properties and image links. A file-local configuration maps it.
 */
using Pelmerel.Connect.Service.Application.Database.Types;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pelmerel.Connect.Service.Application.Database;

[EntityTypeConfiguration(typeof(LibraryItemConfiguration))]
public sealed class LibraryItem
{
    public required UserId UserId { get; init; }

    public required LibraryProviderId ProviderId { get; init; }

    public required LibraryItemId ItemId { get; init; }

    public required string Name { get; set; }

    public bool IsArchived { get; set; }

    public LibraryItemProperties Properties { get; init; } = null!;

    public Uri? Poster { get; set; }

    public Uri? Icon { get; set; }

    public Uri? Logo { get; set; }

    public Uri? Hero { get; set; }

    public User User { get; init; } = null!;
}

file sealed class LibraryItemConfiguration : IEntityTypeConfiguration<LibraryItem>
{
    public void Configure(EntityTypeBuilder<LibraryItem> builder)
    {
        // Composite key: an item id may appear once per user and provider, so two users or two
        // providers can each hold item 42.
        builder.HasKey(t => new { t.UserId, t.ProviderId, t.ItemId });
        builder.Property(p => p.Name).IsRequired().HasMaxLength(2048);
        builder.Property(p => p.IsArchived).HasDefaultValue(false);
        // Optional, as every migration creates the column.
        builder.Property(p => p.Properties).IsRequired(false);
        // Declares the relationship to User with no inverse navigation given here. By EF naming
        // convention, the UserId property serves as the foreign key.
        builder.HasOne(item => item.User);
    }
}
