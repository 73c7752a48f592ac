/*
 * Holds a parsed version: numeric major, minor and patch parts, ordered pre-release and build
 * identifier lists, a format type and the text it was parsed from. Equality and the hash use the
 * three numbers and both identifier lists but not the text or VersionType, so "v1.2.3" and "1.2.3"
 * are equal yet print differently. Ordering compares the numbers, then the pre-release
 * identifiers, and never looks at build identifiers. So "1.2.3+a" and "1.2.3+b" are unequal, while
 * CompareTo returns 0 for them.
 */
namespace Pelmerel.Connect.Shared.Types.Version
{
    /// <summary>
    /// Represents a version that can be in multiple formats like "1.2.3" or "1.2.3-beta4".
    /// Supports parsing and comparison for different version components.
    /// </summary>
    public sealed class VersionEx : IEquatable<VersionEx>, IComparable<VersionEx>
    {
        /// <summary>
        /// Gets an empty (default) version with all components set to zero.
        /// </summary>
        public static VersionEx Empty => new("0.0.0", 0, 0, 0, VersionExType.Semantic);

        /// <summary>
        /// Set only by the constructor and compared as numbers, so 1.10.0 sorts after 1.9.0.
        /// </summary>
        internal int Major { get; }
        internal int Patch { get; }
        internal int Minor { get; }

        /// <summary>
        /// Both lists keep their parse order, which matters because equality and precedence compare
        /// them position by position.
        /// </summary>
        internal IReadOnlyCollection<string> PreReleaseIdentifiers { get; }
        internal IReadOnlyCollection<string> BuildIdentifiers { get; }

        /// <summary>
        /// Used only by ToString; equality, hashing and ordering ignore it.
        /// </summary>
        private string OriginalString { get; }

        /// <summary>
        /// Gets the version type.
        /// </summary>
        public VersionExType VersionType { get; }

        /// <summary>
        /// Stores the parts as given, with no range or format check, so callers must pass values
        /// that have already been parsed.
        /// </summary>
        internal VersionEx(
            string originalString,
            int major, int minor, int patch,
            VersionExType versionType,
            IEnumerable<string>? preReleaseIdentifiers = null, IEnumerable<string>? buildIdentifiers = null)
        {
            OriginalString = originalString;
            Major = major;
            Minor = minor;
            Patch = patch;
            VersionType = versionType;
            // ToArray takes a snapshot of each sequence and null becomes an empty array, so the
            // rest of the class treats a Count of zero as having no pre-release or build
            // identifiers.
            PreReleaseIdentifiers = preReleaseIdentifiers?.ToArray() ?? [];
            BuildIdentifiers = buildIdentifiers?.ToArray() ?? [];
        }

        /// <summary>
        /// Gets the original version string.
        /// </summary>
        /// <returns>
        /// The original string.
        /// </returns>
        public override string ToString() => OriginalString;

        /// <summary>
        /// Check equality.
        /// </summary>
        /// <param name="other">Other instance.</param>
        /// <returns><c>TRUE</c> when equal, otherwise <c>FALSE</c>.</returns>
        public bool Equals(VersionEx? other)
        {
            // A null other is never equal.
            if (other is null) return false;

            if (Major != other.Major) return false;
            if (Minor != other.Minor) return false;
            if (Patch != other.Patch) return false;

            // SequenceEqual compares element by element with ordinal, case-sensitive string
            // equality and in order, so "alpha.1" differs from "1.alpha" and "RC" differs from
            // "rc".
            if (!PreReleaseIdentifiers.SequenceEqual(other.PreReleaseIdentifiers)) return false;

            // Build identifiers count for equality even though CompareTo ignores them.
            return BuildIdentifiers.SequenceEqual(other.BuildIdentifiers);
        }

        /// <inheritdoc />
        public override bool Equals(object? obj)
        {
            // The same reference is equal at once; any object that is not a VersionEx, null
            // included, is unequal.
            if (ReferenceEquals(this, obj)) return true;
            return obj is VersionEx version && Equals(version);
        }

        /// <inheritdoc />
        public override int GetHashCode() => HashCode.Combine(Major, Minor, Patch, string.Join('.', PreReleaseIdentifiers), string.Join('.', BuildIdentifiers));

        /// <inheritdoc />
        public static bool operator ==(VersionEx? left, VersionEx? right) => Equals(left, right);

        /// <inheritdoc />
        public static bool operator !=(VersionEx? left, VersionEx? right) => !(left == right);

        /// <summary>
        /// Represents the less than operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        /// The result.
        /// </returns>
        public static bool operator <(VersionEx left, VersionEx right)
        {
            // With a null operand this operator and the other three relational operators return
            // false, so null <= x and null >= x are both false.
            if (left is null || right is null) return false;

            return left.CompareTo(right) < 0;
        }

        /// <summary>
        /// Represents the less than or equal operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        /// The result.
        /// </returns>
        public static bool operator <=(VersionEx left, VersionEx right)
        {
            if (left is null || right is null) return false;

            return left.CompareTo(right) <= 0;
        }

        /// <summary>
        /// Represents the greater than operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        /// The result.
        /// </returns>
        public static bool operator >(VersionEx left, VersionEx right)
        {
            if (left is null || right is null) return false;

            return left.CompareTo(right) > 0;
        }

        /// <summary>
        /// Represents the greater than or equal operator.
        /// </summary>
        /// <param name="left">The left.</param>
        /// <param name="right">The right.</param>
        /// <returns>
        /// The result.
        /// </returns>
        public static bool operator >=(VersionEx left, VersionEx right)
        {
            if (left is null || right is null) return false;

            return left.CompareTo(right) >= 0;
        }

        /// <summary>
        /// Compares the current instance with another instance of the same type and returns an integer that indicates whether the current instance precedes, follows, or occurs in the same position in the sort order as the other object.
        /// </summary>
        /// <param name="other">An instance to compare with this instance.</param>
        /// <returns>
        /// A value that indicates the relative order of the objects being compared. The return value has these meanings: Value Meaning Less than zero This instance precedes <paramref name="other" /> in the sort order. Zero This instance occurs in the same position in the sort order as <paramref name="other" />. Greater than zero This instance follows <paramref name="other" /> in the sort order.
        /// </returns>
        public int CompareTo(VersionEx? other)
        {
            // The == operator goes through Equals, so fully equal versions, build identifiers
            // included, return 0 here.
            if (this == other) return 0;
            // A non-null instance sorts after null.
            if (other is null) return 1;

            // Compare major, minor, patch versions numerically
            var majorComparison = Major.CompareTo(other.Major);
            // Each part decides as soon as it differs: comparing 2.0.0 with 1.9.9 returns at the
            // major step.
            if (majorComparison != 0) return majorComparison;

            var minorComparison = Minor.CompareTo(other.Minor);
            if (minorComparison != 0) return minorComparison;

            var patchComparison = Patch.CompareTo(other.Patch);
            if (patchComparison != 0) return patchComparison;

            // Compare pre-release versions
            return ComparePreReleaseIdentifiers(other.PreReleaseIdentifiers);
        }

        /// <summary>
        /// Orders two versions with matching numbers by their pre-release identifiers. Having no
        /// identifiers ranks highest; otherwise the identifiers are compared pair by pair and a
        /// longer list wins a tie. Traced: 1.0.0-alpha &lt; 1.0.0-alpha.1 &lt; 1.0.0-alpha.beta
        /// &lt; 1.0.0-beta &lt; 1.0.0-beta.2 &lt; 1.0.0-beta.11 &lt; 1.0.0-rc.1 &lt; 1.0.0.
        /// </summary>
        private int ComparePreReleaseIdentifiers(IReadOnlyCollection<string> otherPreReleaseIdentifiers)
        {
            // A release without identifiers is greater than any pre-release with the same numbers,
            // for example 1.0.0 > 1.0.0-rc.1.
            if (PreReleaseIdentifiers.Count == 0)
            {
                // If both don't have pre-release identifiers, they are equal
                // If this one doesn't have pre-release identifiers, it's considered greater
                return otherPreReleaseIdentifiers.Count == 0 ? 0 : 1;
            }

            // Other version must have pre-release identifiers
            // This one is considered less
            if (otherPreReleaseIdentifiers.Count == 0)
                return -1;

            // Copied to lists so identifiers can be read by position.
            var currentIdentifiers = PreReleaseIdentifiers.ToList();
            var otherIdentifiers = otherPreReleaseIdentifiers.ToList();

            var currentCount = currentIdentifiers.Count;
            var otherCount = otherIdentifiers.Count;

            var minCount = Math.Min(currentCount, otherCount);
            for (var i = 0; i < minCount; i++)
            {
                var currentIdentifier = currentIdentifiers[i];
                var otherIdentifier = otherIdentifiers[i];

                // An identifier counts as numeric when int.TryParse accepts it, so "007" and "7"
                // compare equal, and a digit string too large for int is compared as text.
                var currentIsNumeric = int.TryParse(currentIdentifier, out var currentNumeric);
                var otherIsNumeric = int.TryParse(otherIdentifier, out var otherNumeric);

                if (currentIsNumeric && otherIsNumeric)
                {
                    // Both identifiers are numeric, compare as numbers
                    var numericComparison = currentNumeric.CompareTo(otherNumeric);
                    // Numeric pairs compare by value, so alpha.2 < alpha.10, although ordinal text
                    // comparison would put "10" first.
                    if (numericComparison != 0) return numericComparison;
                }
                else if (currentIsNumeric)
                {
                    // Numeric identifiers always have lower precedence than non-numeric ones
                    return -1;
                }
                else if (otherIsNumeric)
                {
                    // Non-numeric identifiers always have higher precedence than numeric ones
                    return 1;
                }
                else
                {
                    // Both are non-numeric, compare lexically
                    var lexicalComparison = string.Compare(currentIdentifier, otherIdentifier, StringComparison.Ordinal);
                    // Ordinal comparison uses character codes, so uppercase sorts before lowercase
                    // and "RC" < "alpha".
                    if (lexicalComparison != 0) return lexicalComparison;
                }
            }

            // If all compared identifiers are equal, the version with more identifiers is greater
            return currentCount.CompareTo(otherCount);
        }
    }
}
