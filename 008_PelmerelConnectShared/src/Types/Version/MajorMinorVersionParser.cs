/*
 * Accepts two digit groups with an optional v or V prefix. "v2.5" yields major 2, minor 5 and
 * patch 0, with both optional parts left at their defaults.
 */
using System.Text.RegularExpressions;

namespace Pelmerel.Connect.Shared.Types.Version;

internal sealed partial class MajorMinorVersionParser
    : IVersionExParser
{
    [GeneratedRegex("^[vV]?(?<Major>\\d+)\\.(?<Minor>\\d+)$")]
    private static partial Regex GeneratedVersionRegex();

    private static Regex VersionRegex => GeneratedVersionRegex();

    public bool TryParse(
        string input,
        out VersionEx? version)
    {
        version = default;

        var match = VersionRegex.Match(input);

        if (!match.Success)
            return false;

        // A group too large for int throws instead of making the method return false.
        var major = int.Parse(match.Groups["Major"].Value);
        var minor = int.Parse(match.Groups["Minor"].Value);

        // The untouched input, including any prefix, is kept as the version's text.
        version = new VersionEx(input, major, minor, 0, VersionExType.MajorMinor, default /*No prerelease.*/, default /*No prerelease.*/);

        return true;
    }
}
