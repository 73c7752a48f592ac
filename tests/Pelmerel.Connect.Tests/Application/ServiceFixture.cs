/*
 * The application layer (007) wired as the service wires it, for the tests in the "service"
 * collection: HOME points at a fresh temporary folder before anything reads the data folder, the
 * gateway setting points at a loopback server that answers GetLibraryItems with the products below,
 * the local database is created by MigrateLocalDatabase, and one user is signed in. Linux has no
 * uninstall registry, so the uninstall entries are the one listed here (item "Anvil" installed).
 */
using System.Runtime.CompilerServices;
using System.Text.Json;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Authentication.BearerToken;
using Microsoft.AspNetCore.Http;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Hosting;
using Pelmerel.Connect.Platform;
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.AppContext;
using Pelmerel.Connect.Service.Application.Authentication;
using Pelmerel.Connect.Service.Application.Authentication.Internals;
using Pelmerel.Connect.Service.Application.Authentication.Types;
using Pelmerel.Connect.Service.Application.Database;
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Pages;
using Pelmerel.Connect.Service.Application.Service.Settings;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Pelmerel.Connect.Shared.Types.Version;

namespace Pelmerel.Connect.Tests.Application;

[CollectionDefinition("service")]
public sealed class ServiceTestCollection : ICollectionFixture<ServiceFixture>;

public sealed class ServiceFixture : IAsyncLifetime
{
    [ModuleInitializer]
    internal static void UseTemporaryHome()
    {
        var home = Directory.CreateTempSubdirectory("pelmerel-home-").FullName;
        Environment.SetEnvironmentVariable("HOME", home);
        AppDomain.CurrentDomain.ProcessExit += (_, _) => Directory.Delete(home, true);
    }

    /// <summary>Empties the data folder, so that the next collection starts as a first run.</summary>
    public static void CleanDataFolder()
    {
        Microsoft.Data.Sqlite.SqliteConnection.ClearAllPools();
        foreach (var entry in new DirectoryInfo(PathHelper.ConnectDataPath).EnumerateFileSystemInfos())
        {
            if (entry is DirectoryInfo directory) directory.Delete(true);
            else entry.Delete();
        }
    }

    private LoopbackServer _gateway = null!;

    public IHost Host { get; private set; } = null!;

    public IServiceProvider Services => Host.Services;

    public static IHost BuildHost(Uri? gateway = null)
    {
        var builder = Microsoft.Extensions.Hosting.Host.CreateApplicationBuilder();
        builder.Services
            .AddExceptionRecorder()
            .AddLocalization()
            .AddAppContext()
            .AddLibraries()
            .AddPageViewModels()
            .AddConnectDatabase()
            .AddConnectGatewayClient()
            .AddExceptionHandler()
            .AddApplication()
            .AddMediator(typeof(ServiceFixture).Assembly)
            .AddSingleton<IUninstallLoader, UninstallEntries>()
            .AddAuthentication().AddConnect();
        if (gateway is not null)
            builder.Services.PostConfigure<ServiceSettings>(settings => settings.Gateway = gateway);
        return builder.Build();
    }

    public async Task InitializeAsync()
    {
        _gateway = await LoopbackServer.StartAsync(async (context, body) =>
        {
            context.Response.ContentType = "application/json";
            await context.Response.WriteAsync(body.Contains("GetLibraryItems") ? LibraryItems() : """{"data":null}""");
        });
        Host = BuildHost(_gateway.Address);
        Host.MigrateLocalDatabase();
        await Services.GetRequiredService<UserRepository>().AddOrUpdate(new Email("tester@example.com"),
            new AccessTokenResponse { AccessToken = "token", RefreshToken = "refresh", ExpiresIn = 3600 }, default);
        await Services.GetRequiredService<ILibraryManager>().Reload();
    }

    public async Task DisposeAsync()
    {
        Host.Dispose();
        await _gateway.DisposeAsync();
        CleanDataFolder();
    }

    /// <summary>The user's products: licences of each kind, dated relative to now.</summary>
    private static string LibraryItems()
    {
        var now = DateTimeOffset.UtcNow;
        object Product(string name, object? licence, string? uninstallId = null) => new
        {
            __typename = "Product", id = name.ToLowerInvariant(), name, isArchived = false,
            productDownload = new { __typename = "ProductDownload", uri = $"https://downloads.example/{name}.exe", version = "1.0" },
            installInformation = uninstallId is null ? null : new
            {
                __typename = "ProductInstallInformation",
                stringData = JsonSerializer.Serialize(new { UninstallId = uninstallId, InternalProductId = name, ProductExecutables = new[] { new { Name = name, Path = $"{name}.exe" } } })
            },
            licenses = licence is null ? [] : new[] { licence }
        };
        object Expiring(string type, DateTimeOffset start, DateTimeOffset end) =>
            new { __typename = type, startDate = start.ToString("O"), endDate = end.ToString("O"), key = "KEY", actions = Array.Empty<object>() };

        var products = new[]
        {
            Product("Anvil", new { __typename = "PerpetualLicense", addedDate = "2024-01-01T00:00:00Z", key = "KEY" }, "anvil-setup"),
            Product("Bolt", Expiring("AnnualSubscriptionLicense", new DateTimeOffset(2024, 2, 1, 0, 0, 0, TimeSpan.Zero), now.AddDays(300))),
            Product("Crane", null),
            Product("Drill", Expiring("TrialLicense", now.AddDays(-3), now.AddDays(7))),
            Product("Easel", Expiring("TrialLicense", now.AddDays(-30), now.AddDays(-1))),
            Product("Forge", Expiring("TrialLicense", now.AddDays(-1), now.AddDays(13))),
            Product("Gauge", Expiring("TrialLicense", now.AddDays(-10), now.AddMinutes(-1))),
        };
        return JsonSerializer.Serialize(new { data = new { user = new { __typename = "User", products } } });
    }

    private sealed class UninstallEntries : IUninstallLoader
    {
        public IEnumerable<UninstallInfo> Load() =>
        [
            new UninstallInfo
            {
                Id = "anvil-setup", DisplayName = "Anvil", Publisher = "Pelmerel", DisplayVersion = VersionExFactory.Create("1.0"),
                InstallLocation = "/opt/anvil", MajorVersion = 1, MinorVersion = 0, QuietUninstallString = "", UninstallString = "",
                SystemComponent = false
            }
        ];
    }
}
