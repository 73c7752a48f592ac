/*
 * Entity for a signed-in user with profile fields, tokens, in-memory API, message and notification
 * levels, and collections of the user's library items and categories, mapped by a file-local
 * configuration. The file also adds a query filter that keeps users holding an access token.
 */
using Pelmerel.Connect.Service.Application.Authentication.Types;
using Pelmerel.Connect.Service.Application.Database.Types;
using Microsoft.EntityFrameworkCore;
using Microsoft.EntityFrameworkCore.Metadata.Builders;

namespace Pelmerel.Connect.Service.Application.Database;

[EntityTypeConfiguration(typeof(UserConfiguration))]
public sealed class User
{
    public required Email Email { get; set; }

    /// <summary>
    /// Pelmerel ID (Connect ID).
    /// </summary>
    public UserId Id { get; init; } = UserId.Empty;

    /// <summary>
    /// Internal user ID, unique inside Pelmerel.
    /// </summary>
    public InternalUserId InternalUserId { get; init; } = InternalUserId.Empty;

    public string FirstName { get; init; } = string.Empty;

    public string LastName { get; set; } = string.Empty;

    public string AccessToken { get; set; } = string.Empty;

    public string RefreshToken { get; set; } = string.Empty;

    public int ApiLevel { get; set; }

    public int MessageLevel { get; set; }

    public int NotificationLevel { get; set; }

    public IReadOnlyCollection<UserLibraryItem> LibraryItems { get; init; } = [];

    public IReadOnlyCollection<UserLibraryCategory> LibraryCategories { get; init; } = [];
}

file sealed class UserConfiguration : IEntityTypeConfiguration<User>
{
    public void Configure(EntityTypeBuilder<User> builder)
    {
        // Unique index, so two User rows with the same Email cannot be stored.
        builder.HasIndex(t => t.Email).IsUnique();

        // Name and token columns are capped at 4096 characters each.
        builder.Property(p => p.FirstName).HasMaxLength(4096);
        builder.Property(p => p.LastName).HasMaxLength(4096);
        builder.Property(p => p.AccessToken).HasMaxLength(4096);
        builder.Property(p => p.RefreshToken).HasMaxLength(4096);

        // The Users table has no columns for the levels, so they live only in memory.
        builder.Ignore(p => p.ApiLevel);
        builder.Ignore(p => p.MessageLevel);
        builder.Ignore(p => p.NotificationLevel);
    }
}

internal static class UserExtensions
{
    public static IQueryable<User> HasAccessToken(this IQueryable<User> users)
    {
        // Keeps only users whose AccessToken is not empty or whitespace, so a user left at the
        // default string.Empty is excluded.
        return users.Where(user => !string.IsNullOrWhiteSpace(user.AccessToken));
    }
}
