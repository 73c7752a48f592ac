/*
 * Entity for one user's display settings of a library category: expansion, sort position and item
 * order. Identity is the pair UserId and CategoryId, both as the table key and in Equals and
 * GetHashCode, so the other fields never affect equality.
 */
using Pelmerel.Connect.Service.Application.Database.Types;
using Pelmerel.Connect.Service.Application.Libraries.Categories;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pelmerel.Connect.Service.Application.Database;

[EntityTypeConfiguration(typeof(UserLibraryCategoryConfiguration))]
public sealed class UserLibraryCategory : IEquatable<UserLibraryCategory>
{
    public required UserId UserId { get; init; }

    public required LibraryCategoryId CategoryId { get; init; }

    public bool Expanded { get; init; } = true;

    public int SortOrder { get; init; }

    public Order Order { get; init; }

    public bool Equals(UserLibraryCategory? other)
    {
        if (other is null)
        {
            return false;
        }

        if(ReferenceEquals(this, other))
        {
            return true;
        }

        // Expanded, SortOrder and Order are ignored, so two instances for the same user and
        // category are equal even when their settings differ.
        return UserId.Equals(other.UserId) && CategoryId.Equals(other.CategoryId);
    }

    public override bool Equals(object? obj)
    {
        return ReferenceEquals(this, obj) || obj is UserLibraryCategory other && Equals(other);
    }

    public override int GetHashCode()
    {
        return HashCode.Combine(UserId, CategoryId);
    }
}

file sealed class UserLibraryCategoryConfiguration : IEntityTypeConfiguration<UserLibraryCategory>
{
    public void Configure(EntityTypeBuilder<UserLibraryCategory> builder)
    {
        builder.HasKey(table => new { table.UserId, table.CategoryId });
        builder.HasIndex(table => new { table.UserId, table.CategoryId });

        builder.Property(p => p.UserId).IsRequired();
        builder.Property(p => p.CategoryId).IsRequired();

        builder.Property(p => p.Expanded).HasDefaultValue(true);
        // Order is stored as text of at most 64 characters and defaults to DateAddedDescending in
        // the database. Expanded likewise defaults to true both in the database and in the C#
        // initializer.
        builder.Property(p => p.Order).HasMaxLength(64).HasDefaultValue(
            Order.DateAddedDescending)
            .HasConversion<string>();
    }
}
