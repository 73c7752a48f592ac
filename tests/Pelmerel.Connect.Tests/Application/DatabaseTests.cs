/*
 * The local database (pelmerel.db in the data folder) as MigrateLocalDatabase leaves it on a fresh
 * start: every migration applied, none pending, and a user with a library item written through
 * ConnectDbContext reads back unchanged.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Pelmerel.Connect.Service.Application.Authentication.Types;
using Pelmerel.Connect.Service.Application.Database;
using Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;
using LibraryItemId = Pelmerel.Connect.Service.Application.Libraries.Items.LibraryItemId;

namespace Pelmerel.Connect.Tests.Application;

[Collection("service")]
public class DatabaseTests(ServiceFixture fixture)
{
    [Fact]
    public async Task A_fresh_database_gets_every_migration_and_rows_round_trip()
    {
        var factory = fixture.Services.GetRequiredService<IDbContextFactory<ConnectDbContext>>();
        var email = new Email("round.trip@example.com");
        await using (var db = await factory.CreateDbContextAsync())
        {
            Assert.True(File.Exists(Path.Combine(Environment.GetEnvironmentVariable("HOME")!, ".pelmerel", "Pelmerel-App", "pelmerel.db")));
            Assert.Equal(db.Database.GetMigrations(), await db.Database.GetAppliedMigrationsAsync());
            Assert.Empty(await db.Database.GetPendingMigrationsAsync());

            var user = new User { Email = email, FirstName = "Ada", LastName = "Lovelace", AccessToken = "access", RefreshToken = "refresh" };
            db.Users.Add(user);
            db.LibraryItems.Add(new LibraryItem
            {
                UserId = user.Id, ProviderId = ConnectLibraryProvider.ProviderId, ItemId = LibraryItemId.Parse("0815"), Name = "Anvil",
                IsArchived = true, Properties = new LibraryItemProperties { ["uninstallId"] = "anvil-setup" }, Poster = new Uri("https://images.example/anvil.png")
            });
            await db.SaveChangesAsync();
        }

        await using (var db = await factory.CreateDbContextAsync())
        {
            var item = await db.LibraryItems.Include(row => row.User).SingleAsync(row => row.User.Email == email);
            Assert.NotEqual(Guid.Empty, item.User.Id.Value);
            Assert.Equal(("Ada", "Lovelace", "access"), (item.User.FirstName, item.User.LastName, item.User.AccessToken));
            Assert.Equal((ConnectLibraryProvider.ProviderId, LibraryItemId.Parse("0815"), "Anvil", true), (item.ProviderId, item.ItemId, item.Name, item.IsArchived));
            Assert.Equal(new LibraryItemProperties { ["uninstallId"] = "anvil-setup" }, item.Properties);
            Assert.Equal(new Uri("https://images.example/anvil.png"), item.Poster);
        }
    }
}
