/*
 * Stand-in for the StrawberryShake runtime: the list comparison used by the Equals methods of the
 * generated result classes. Two sequences are equal when both are null, or when they have the same
 * length and equal items in the same order; items that are themselves lists are compared the same way.
 */
using System.Collections;

namespace StrawberryShake.Internal;

public static class ComparisonHelper
{
    public static bool SequenceEqual(IEnumerable? first, IEnumerable? second)
    {
        if (ReferenceEquals(first, second))
        {
            return true;
        }

        if (first is null || second is null)
        {
            return false;
        }

        IEnumerator left = first.GetEnumerator();
        IEnumerator right = second.GetEnumerator();
        while (true)
        {
            bool hasLeft = left.MoveNext();
            if (hasLeft != right.MoveNext())
            {
                return false;
            }

            if (!hasLeft)
            {
                return true;
            }

            bool same = left.Current is IEnumerable innerLeft and not string && right.Current is IEnumerable innerRight and not string
                ? SequenceEqual(innerLeft, innerRight)
                : Equals(left.Current, right.Current);
            if (!same)
            {
                return false;
            }
        }
    }
}
