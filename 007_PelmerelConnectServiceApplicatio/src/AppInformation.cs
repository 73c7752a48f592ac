/*
 * Holds the app's name, version and pre-release flag. They are computed once from the
 * informational version of the entry assembly, or of this assembly when there is no entry
 * assembly, and shared through Current.
 */
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using CommunityToolkit.Diagnostics;

namespace Pelmerel.Connect.Service.Application;

[SuppressMessage("ReSharper", "ConvertNullableToShortForm")]
public sealed class AppInformation
{
    private AppInformation(string name, string version, bool preRelease)
    {
        Name = name;
        Version = version;
        PreRelease = preRelease;
    }

    public string Name { get; }

    public string Version { get; }

    public bool PreRelease { get; }

    /// <summary>
    /// Set once when the type is first used. If the version attribute is missing, the factory's
    /// exception surfaces as a TypeInitializationException on access.
    /// </summary>
    public static readonly AppInformation Current = CreateCurrentAppInformation();

    private static AppInformation CreateCurrentAppInformation()
    {
        var informationalVersion = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly())
            .GetCustomAttribute<AssemblyInformationalVersionAttribute>()?.InformationalVersion;

        if (informationalVersion is null)
        {
            throw new InvalidOperationException("Could not get version of assembly.");
        }

        var version = informationalVersion;

        return new AppInformation(
            name: "PelmerelApp",
            version: version,
            preRelease: IsPreRelease(version)
        );
    }

    /// <summary>
    /// A hyphen marks a pre-release suffix, so a version carrying a label after a hyphen gives true
    /// and a plain dotted version gives false.
    /// </summary>
    internal static bool IsPreRelease(string version)
    {
        return version.Contains('-');
    }

    public override string ToString()
    {
        return $"{Name} {Version}";
    }
}
