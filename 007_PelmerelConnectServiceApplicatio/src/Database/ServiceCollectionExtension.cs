/*
 * Registers and prepares the local SQLite database file pelmerel.db under
 * PathHelper.ConnectDataPath. AddConnectDatabase registers a ConnectDbContext factory for that
 * file, and MigrateLocalDatabase depends on that registration. MigrateLocalDatabase applies
 * migrations and, on a SQLite error, deletes the file and migrates again from scratch.
 */
using Pelmerel.Connect.Platform;
using Microsoft.Data.Sqlite;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System.IO;

namespace Pelmerel.Connect.Service.Application.Database;

public static class ServiceCollectionExtension
{
    public static IServiceCollection AddConnectDatabase(this IServiceCollection services)
    {
        var databaseConnectionString = new SqliteConnectionStringBuilder
        {
            DataSource = DatabaseDataSource
        };

        services.AddDbContextFactory<ConnectDbContext>(options =>
        {
            options.UseSqlite(databaseConnectionString.ToString());
        });

        return services;
    }

    public static void MigrateLocalDatabase(this IHost host)
    {
        using var scope = host.Services.GetRequiredService<IServiceScopeFactory>().CreateScope();
        IDbContextFactory<ConnectDbContext> contextFactory = scope.ServiceProvider.GetRequiredService<IDbContextFactory<ConnectDbContext>>();
        ILogger<DatabaseLogger> logger = host.Services.GetRequiredService<ILogger<DatabaseLogger>>();

        using ConnectDbContext context = contextFactory.CreateDbContext();

        try
        {
            context.Database.Migrate();
        }
        catch (SqliteException exception)
        {
            logger.LogError(
                exception,
                "An error occurred while migrating the database.");

            // Clears pooled connections first, so none still holds the database file open when it
            // is deleted.
            SqliteConnection.ClearAllPools();

            // Seems like something went pretty wrong during database migration, deletes the database to not end up in an unusable state.
            File.Delete(DatabaseDataSource);
            // Rebuilds an empty database on the same context, and all data in the old file is
            // lost. A failure here is not caught and propagates to the caller.
            context.Database.Migrate();
        }
    }

    private const string DatabaseFileName = "pelmerel.db";

    private static readonly string DatabaseDataSource = Path.Combine(
        PathHelper.ConnectDataPath,
        DatabaseFileName);

    /// <summary>
    /// Empty type used only as the logger category.
    /// </summary>
    private sealed record DatabaseLogger
    {
    }
}
