/*
 * Dictionary of string properties whose equality is decided by comparing an aggregated hash of its
 * key-value pairs.
 */
namespace Pelmerel.Connect.Service.Application.Database;

public sealed class LibraryItemProperties : Dictionary<string, string>, IEquatable<LibraryItemProperties>
{
    public bool Equals(LibraryItemProperties? other)
    {
        if (other is null)
        {
            return false;
        }

        if (ReferenceEquals(this, other))
        {
            return true;
        }

        return GetHashCode() == other.GetHashCode();
    }

    public override bool Equals(object? obj)
    {
        return obj is LibraryItemProperties properties && Equals(properties);
    }

    public override int GetHashCode()
    {
        // Folds each pair's hash into a seed of 0, so an empty dictionary hashes to 0 and two
        // empty instances compare equal.
        return this.Aggregate(0, (hash, keyValuePair) => HashCode.Combine(hash, keyValuePair.GetHashCode()));
    }
}
