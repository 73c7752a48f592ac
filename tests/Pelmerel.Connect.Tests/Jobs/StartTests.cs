/*
 * The service's start: its first page is served and the local database is created and migrated.
 */
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Pelmerel.Connect.Service.Application.Database;
using Pelmerel.Connect.Tests.Application;

namespace Pelmerel.Connect.Tests.Jobs;

[Collection("program")]
public class StartTests(ProgramFixture fixture)
{
    [Fact]
    public async Task The_first_page_is_served_and_the_database_is_migrated()
    {
        var html = await fixture.Service.CreateClient().GetStringAsync("/");

        Assert.Contains("blazor.web.js", html);
        await using var db = await fixture.Service.Services.GetRequiredService<IDbContextFactory<ConnectDbContext>>().CreateDbContextAsync();
        Assert.Empty(await db.Database.GetPendingMigrationsAsync());
    }
}
