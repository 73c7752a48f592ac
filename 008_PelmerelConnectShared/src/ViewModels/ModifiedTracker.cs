/*
 * Keeps one dirty flag per view model. SetField writes a backing field only when the new value
 * differs and then raises the flag. The flag stays raised until Reset clears it, no matter how
 * many later writes there are.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;

namespace Pelmerel.Connect.Shared.ViewModels;

/// <summary>
/// Tracks changes per (ViewModel) instance.
/// </summary>
public sealed class ModifiedTracker
{
    /// <summary>
    /// Tracks if any value has been modified.
    /// </summary>
    private bool _isModified;

    /// <summary>
    /// True is any value has been modified; otherwise false.
    /// </summary>
    public bool IsModified =>
        _isModified;

    /// <summary>
    /// The only way to clear the flag; callers decide when the current values count as unmodified.
    /// </summary>
    public void Reset() =>
        Interlocked.Exchange(ref _isModified, false);

    /// <summary>
    /// Uses the type's default equality, so writing the same value leaves both the field and the
    /// flag untouched.
    /// </summary>
    public void SetField<T>(
        ref T field,
        T value)
    {
        // If values are equal ignore change.
        if (EqualityComparer<T>.Default.Equals(field, value))
            return;

        // Update value and mark things as modified.
        field = value;
        Interlocked.Exchange(ref _isModified, true);
    }

    /// <summary>
    /// Sequences count as unchanged when they are the same reference or when both are collections
    /// with equal elements in the same order. Two different non-collection sequences, such as two
    /// LINQ queries, always count as a change, and so does null versus a value.
    /// </summary>
    public void SetField<T>(
        ref IEnumerable<T>? field,
        IEnumerable<T>? value)
    {
        // If references are equal ignore change.
        if (field == value)
            return;

        // If sequences are equal ignore changes.
        if (field is ICollection<T> fieldCollection &&
            value is ICollection<T> valueCollection &&
            fieldCollection.SequenceEqual(valueCollection))
            return;

        // Update value and mark things as modified.
        Interlocked.Exchange(ref field, value);
        Interlocked.Exchange(ref _isModified, true);
    }
}
