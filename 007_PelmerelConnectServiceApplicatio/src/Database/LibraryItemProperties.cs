/*
 * Dictionary of string properties whose equality is decided by comparing its key-value pairs; the
 * hash sums the pairs' hashes, so it does not depend on their order.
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

        if (Count != other.Count)
        {
            return false;
        }

        foreach (var (key, value) in this)
        {
            if (!other.TryGetValue(key, out var otherValue) || otherValue != value)
            {
                return false;
            }
        }

        return true;
    }

    public override bool Equals(object? obj)
    {
        return obj is LibraryItemProperties properties && Equals(properties);
    }

    public override int GetHashCode()
    {
        // Folds each pair's hash into a seed of 0, so an empty dictionary hashes to 0 and two
        // empty instances compare equal.
        return this.Aggregate(0, (hash, keyValuePair) => unchecked(hash + HashCode.Combine(keyValuePair.Key, keyValuePair.Value)));
    }
}
