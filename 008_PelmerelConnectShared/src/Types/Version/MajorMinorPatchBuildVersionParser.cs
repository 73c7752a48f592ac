using System.Text.RegularExpressions;

namespace Pelmerel.Connect.Shared.Types.Version;

internal sealed partial class MajorMinorPatchBuildVersionParser : IVersionExParser
{
    /// <summary>
    /// Anchored at both ends, with no v prefix and no surrounding whitespace.
    /// </summary>
    [GeneratedRegex("^(?<Major>\\d+)\\.(?<Minor>\\d+)\\.(?<Patch>\\d+)\\.(?<Build>\\d+)$")]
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

        // int.Parse throws on a group too large for int, such as "99999999999.0.0.0", instead of
        // the method returning false.
        var major = int.Parse(match.Groups["Major"].Value);
        var minor = int.Parse(match.Groups["Minor"].Value);
        var patch = int.Parse(match.Groups["Patch"].Value);
        var build = int.Parse(match.Groups["Build"].Value).ToString();

        string[] pre = [build];
        version = new VersionEx(input, major, minor, patch, VersionExType.MajorMinorPatchBuild, default /*No prerelease.*/, pre);

        return true;
    }
}
