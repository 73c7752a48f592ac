/*
 * EF Core context for the local database of users, library items, per-user library items and
 * categories. Keys and column limits come from the EntityTypeConfiguration attribute on each
 * entity class. ConfigureConventions applies one mapping convention per value type, so properties
 * such as UserId or Uri need no per-property setup.
 */
using Pelmerel.Connect.Service.Application.Database.Types;
using Pelmerel.Connect.Service.Application.Database.ValueConverters;
using Pelmerel.Connect.Shared.Database;
using Microsoft.EntityFrameworkCore;

namespace Pelmerel.Connect.Service.Application.Database;

public sealed class ConnectDbContext : DbContext
{
    public ConnectDbContext(DbContextOptions<ConnectDbContext> options) : base(options)
    {
    }

    public DbSet<LibraryItem> LibraryItems { get; init; } = null!;

    public DbSet<User> Users { get; init; } = null!;

    public DbSet<UserLibraryItem> UserLibraryItems { get; init; } = null!;

    public DbSet<UserLibraryCategory> UserLibraryCategories { get; init; } = null!;

    protected override void OnModelCreating(ModelBuilder modelBuilder)
    {
        // Registers a single shared UserIdValueGenerator instance for UserId values.
        modelBuilder.AddValueGenerator<UserId, UserIdValueGenerator>(UserIdValueGenerator.Instance);
    }

    protected override void ConfigureConventions(ModelConfigurationBuilder configurationBuilder)
    {
        configurationBuilder
                    .AddEmailConvention()
                    .AddInternalUserIdConvention()
                    .AddLibraryCategoryIdConvention()
                    .AddLibraryItemIdConvention()
                    .AddLibraryItemInstallationIdConvention()
                    .AddLibraryItemPropertiesConvention()
                    .AddLibraryProviderIdConvention()
                    .AddUriConvention()
                    .AddUserIdConvention();
    }
}
