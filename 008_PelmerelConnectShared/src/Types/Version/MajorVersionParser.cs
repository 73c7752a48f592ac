/*
 * Accepts a string made only of digits, such as "124", and yields major 124 with zero minor and
 * patch.
 */
using System.Text.RegularExpressions;

namespace Pelmerel.Connect.Shared.Types.Version;

public sealed partial class MajorVersionParser : IVersionExParser
{
    /// <summary>
    /// Matches:
    ///     Major: x Minor: 0.
    /// Like e.s. "124".
    /// </summary>
    [GeneratedRegex("^(?<Major>\\d+)$")]
    private static partial Regex GeneratedVersionRegex();

    private static Regex VersionRegex => GeneratedVersionRegex();

    public bool TryParse(
        string input,
        out VersionEx? version)
    {
        version = default;

        // Regex.Match throws for null input rather than failing the match.
        var match = VersionRegex.Match(input);

        if (!match.Success)
            return false;

        // \d also matches non-ASCII Unicode digits, which int.TryParse rejects. Such input, or a
        // number too large for int, returns false.
        if (!int.TryParse(match.Groups["Major"].Value, out var major))
            return false;

        version = new VersionEx(input, major, 0, 0, VersionExType.Major, default /*No prerelease.*/, default /*No prerelease.*/);

        return true;
    }
}
