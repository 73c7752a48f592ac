/*
 * Parses text of the form major.minor.patch into a Semantic VersionEx; the text may start with v
 * or V and may end with a -pre-release suffix, a +build suffix or both. TryParse matches the whole
 * string against a loose pattern and reads the three numbers. It then checks each suffix against a
 * stricter identifier pattern through ValidateIdentifiers, which also splits the suffix on dots.
 * Any mismatch returns false and leaves version null.
 */
using System.Linq;
using System.Text.RegularExpressions;

namespace Pelmerel.Connect.Shared.Types.Version
{
    internal sealed partial class SemanticVersionParser : IVersionExParser
    {
        private static readonly Regex PreReleaseRegex = GeneratedPreReleaseRegex();

        private static readonly Regex BuildRegex = GeneratedBuildRegex();

        /// <summary>
        /// Pattern for the whole input; it allows \w in suffixes, so underscores and non-ASCII
        /// letters pass it and are rejected only by the identifier patterns.
        /// </summary>
        private static Regex VersionRegex => GeneratedVersionRegex();

        public bool TryParse(string input, out VersionEx? version)
        {
            version = null;

            var match = VersionRegex.Match(input);

            if (!match.Success) return false;

            // These groups hold digits only, so int.TryParse never sees signs or letters;
            // "v1.2.3-beta.4+exp.5" gives 1, 2 and 3, with suffixes "-beta.4" and "+exp.5".
            if (!int.TryParse(match.Groups["Major"].Value, out var major) ||
                !int.TryParse(match.Groups["Minor"].Value, out var minor) ||
                !int.TryParse(match.Groups["Patch"].Value, out var patch))
                return false;

            // TryGetValue succeeds for any group the pattern defines, even one that did not take
            // part in the match, whose Value is then empty; hence the empty checks below.
            var hasPreRelease = match.Groups.TryGetValue("PreRelease", out var preReleaseGroup);
            var hasBuild = match.Groups.TryGetValue("Build", out var buildGroup);

            var preReleases = Enumerable.Empty<string>();

            if (hasPreRelease && !preReleaseGroup.Value.Equals(string.Empty) &&
                !ValidateIdentifiers(preReleaseGroup.Value, PreReleaseRegex, '-', out preReleases))
                return false;

            var builds = Enumerable.Empty<string>();

            if (!hasBuild || buildGroup.Value.Equals(string.Empty))
            {
                version = new VersionEx(input, major, minor, patch, VersionExType.Semantic, preReleases, builds);
                return true;
            }

            if (!ValidateIdentifiers(buildGroup.Value, BuildRegex, '+', out builds)) return false;

            version = new VersionEx(input, major, minor, patch, VersionExType.Semantic, preReleases, builds);
            return true;
        }

        private static bool ValidateIdentifiers(string value, Regex regex, char firstChar, out IEnumerable<string> identifiers)
        {
            var identifierMatch = regex.Match(value);
            if (!identifierMatch.Success)
            {
                identifiers = [];
                return false;
            }

            // TrimStart drops the leading marker and the rest is split on dots, so "-beta.4"
            // becomes beta and 4.
            var identifierPart = value.TrimStart(firstChar);
            identifiers = identifierPart.Split('.');
            return true;
        }

        [GeneratedRegex("^[vV]?(?<Major>\\d+)\\.(?<Minor>\\d+)\\.(?<Patch>\\d+)((?<PreRelease>-[0-9\\w\\.-]+)?(?<Build>\\+[0-9\\w\\.-]+)?)?$")]
        private static partial Regex GeneratedVersionRegex();

        [GeneratedRegex("^\\-([0-9A-Za-z-]+)(\\.[0-9A-Za-z-]+)*$")]
        private static partial Regex GeneratedPreReleaseRegex();

        [GeneratedRegex("^\\+([0-9A-Za-z-]+)(\\.[0-9A-Za-z-]+)*$")]
        private static partial Regex GeneratedBuildRegex();
    }
}
