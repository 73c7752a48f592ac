/*
 * Turns version text into a VersionEx by offering it to a fixed list of parsers in order and
 * keeping the first result. TryCreate passes the text unchanged and returns null when no parser
 * accepts it. Create first trims surrounding spaces and dots, then throws VersionExFormatException
 * quoting the untrimmed text.
 */
using System.Collections.Generic;

namespace Pelmerel.Connect.Shared.Types.Version
{
    /// <summary>
    /// Provides factory methods for creating semantic version instances.
    /// </summary>
    public static class VersionExFactory
    {
        /// <summary>
        /// Tried from top to bottom, so an input takes the type of the first parser that accepts
        /// it.
        /// </summary>
        private static readonly List<IVersionExParser> VersionParsers =
        [
            new SemanticVersionParser(),
            new MajorVersionParser(),
            new MajorMinorVersionParser(),
            new MajorMinorPatchBuildVersionParser()
        ];

        /// <summary>
        /// Tries to create a new <see cref="VersionEx"/> from the specified string.
        /// </summary>
        /// <param name="versionString">The version string representation.</param>
        /// <returns>
        /// A new <see cref="VersionEx"/> instance from the parsed string
        /// or <c>NULL</c> if the version string could not be parsed.
        /// </returns>
        public static VersionEx? TryCreate(string versionString)
        {
            foreach (var versionParser in VersionParsers)
            {
                if (versionParser.TryParse(versionString, out var version)) return version;
            }

            return null;
        }

        /// <summary>
        /// Creates a new <see cref="VersionEx"/> from the specified string.
        /// </summary>
        /// <param name="versionString">The version string representation.</param>
        /// <returns>
        /// A new <see cref="VersionEx"/> instance from the parsed string.
        /// </returns>
        /// <exception cref="VersionExFormatException">
        /// When the given version string could not be parsed.
        /// </exception>
        public static VersionEx Create(string versionString)
        {
            // TryCreate itself does no trimming, so text with a trailing dot can fail there yet
            // succeed here.
            var version = TryCreate(NormalizeVersion(versionString));

            return version ?? throw new VersionExFormatException($"Unsupported version '{versionString}'.", versionString);
        }

        private static string NormalizeVersion(string versionString)
        {
            // Only spaces are trimmed, then dots: " 1.2.3. " becomes "1.2.3", but ". 1.2.3" keeps
            // its inner space because the dot shields it from the first trim.
            return versionString.Trim(' ').Trim('.');
        }

        /// <summary>
        /// Gets an empty (default) version with all components set to zero.
        /// </summary>
        public static VersionEx Empty => VersionEx.Empty;
    }
}
