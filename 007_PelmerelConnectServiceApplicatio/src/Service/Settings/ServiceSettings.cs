/*
 * Holds the version, port and endpoints the service uses. The production defaults shown here may
 * be replaced by staging URIs or by values bound from the "Service" section.
 */
namespace Pelmerel.Connect.Service.Application.Service.Settings;

public sealed record ServiceSettings
{
    public const string SectionName = "Service";

    public string Version { get; set; } = "0.0.1-develop.1";

    public int Port { get; set; }

    public required Uri Gateway { get; set; } = new("https://gateway.example/graphql");

    public required Uri LicenseServer { get; set; } = new("https://license.example/");

    public Uri Analytics { get; set; } = new("https://analytics.example/");

    public Uri Submissions { get; set; } = new("https://submit.example/");

    /// <summary>
    /// The consent platform's page script (window.UC_UI), loaded by the page only when set.
    /// </summary>
    public Uri? ConsentScript { get; set; }

    /// <summary>
    /// The error reports' Sentry DSN, when not the built-in one.
    /// </summary>
    public string? Sentry { get; set; }
}
