/*
 * Stand-in for the Windows uninstall registry, which the service reads to learn which programs are
 * installed (003 UninstallLoader). Off Windows the product registers no IUninstallLoader; this
 * hosting startup, loaded only when ASPNETCORE_HOSTINGSTARTUPASSEMBLIES names this assembly, adds
 * one that reads the installed programs from a JSON file instead: the setting
 * Stubs:InstalledPrograms, or $HOME/.pelmerel/installed-programs.json. The file is read anew on
 * every load; a missing file means nothing is installed. The product's own registrations are left
 * as they are.
 */
using System.Text.Json;
using Microsoft.AspNetCore.Hosting;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Pelmerel.Connect.Platform;
using Pelmerel.Connect.Shared.Types.Version;
using Pelmerel.Stubs.Platform;

[assembly: HostingStartup(typeof(PlatformStandInStartup))]

namespace Pelmerel.Stubs.Platform;

public sealed class PlatformStandInStartup : IHostingStartup
{
    public void Configure(IWebHostBuilder builder) =>
        builder.ConfigureServices((context, services) =>
        {
            var path = context.Configuration["Stubs:InstalledPrograms"]
                ?? Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".pelmerel", "installed-programs.json");
            services.TryAddSingleton<IUninstallLoader>(new JsonUninstallLoader(path));
        });
}

public sealed class JsonUninstallLoader(string path) : IUninstallLoader
{
    private sealed record Entry(string Id, string DisplayName, string? Publisher, string? DisplayVersion,
        string? InstallLocation, string? UninstallString, string? QuietUninstallString);

    public IEnumerable<UninstallInfo> Load()
    {
        if (!File.Exists(path)) return [];

        var entries = JsonSerializer.Deserialize<List<Entry>>(File.ReadAllText(path), JsonSerializerOptions.Web) ?? [];
        return entries.Select(entry =>
        {
            var version = VersionExFactory.TryCreate(entry.DisplayVersion ?? string.Empty) ?? VersionExFactory.Empty;
            var parts = (entry.DisplayVersion ?? "0.0").Split('.');
            return new UninstallInfo
            {
                Id = entry.Id,
                DisplayName = entry.DisplayName,
                Publisher = entry.Publisher ?? string.Empty,
                DisplayVersion = version,
                InstallLocation = entry.InstallLocation ?? string.Empty,
                MajorVersion = int.TryParse(parts[0], out var major) ? major : 0,
                MinorVersion = parts.Length > 1 && int.TryParse(parts[1], out var minor) ? minor : 0,
                UninstallString = entry.UninstallString ?? string.Empty,
                QuietUninstallString = entry.QuietUninstallString ?? string.Empty,
                SystemComponent = false,
            };
        }).ToList();
    }
}
