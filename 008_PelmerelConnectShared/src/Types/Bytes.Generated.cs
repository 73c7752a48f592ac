/*
 * Wraps a signed 64-bit byte count in a value type. It has arithmetic and comparison operators and
 * unit factories that multiply by 1024 per step. A formatter picks Bytes, KB, MB, GB or TB by
 * size. Record equality compares Value, and ToString prints the value in record style.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using System;
using System.Text;
using Pelmerel.Connect.Shared.Json;

// HINT: This is a source code generated part of the Bytes class.

namespace Pelmerel.Connect.Shared.Types;

#nullable disable warnings

/// <summary>
/// A 64 bit signed integer represents a number of bytes.
/// </summary>
public readonly partial record struct Bytes
{
    /// <summary>
    /// Binary units: each boundary is 1024 times the previous one.
    /// </summary>
    private const long KiloByteBoundary = 1024L;
    private const long MegaByteBoundary = 1048576L;
    private const long GigaByteBoundary = 1073741824L;
    private const long TeraByteBoundary = 1099511627776L;

    public static readonly Bytes Zero = new(0L);

    /// <summary>
    /// The raw Value of the value object. You can use this in switch expressions but for per Value equality you have to call `Equals`.
    /// </summary>
    public long Value
    {
        get;
        init;
    }

    /// <summary>
    /// Creates a new value instance of Bytes.
    /// </summary>
    /// <param name="Value">The Value that will be encapsulated by this Value object.</param>
    public Bytes(long Value)
    {
        this.Value = Value;
    }

    public void Deconstruct(out long Value) => Value = this.Value;

    /// <summary>
    /// Arithmetic is unchecked by default, so a result beyond the long range wraps around instead
    /// of throwing.
    /// </summary>
    public static Bytes operator -(Bytes left, Bytes right) => new(left.Value - right.Value);

    public static Bytes operator +(Bytes left, Bytes right) => new(left.Value + right.Value);

    public static bool operator >(Bytes left, Bytes right) => left.Value > right.Value;

    public static bool operator <(Bytes left, Bytes right) => left.Value < right.Value;

    public static bool operator >=(Bytes left, Bytes right) => left.Value >= right.Value;

    public static bool operator <=(Bytes left, Bytes right) => left.Value <= right.Value;

    /// <summary>
    /// Zero is returned for 0; record equality makes it equal to new Bytes(0) anyway.
    /// </summary>
    public static Bytes FromBytes(long bytes) => bytes == 0 ? Zero : new Bytes(bytes);

    /// <summary>
    /// Factories chain through each other, so FromGigaBytes(2) is 2 × 1024 × 1024 × 1024 =
    /// 2147483648 bytes; very large inputs can overflow.
    /// </summary>
    public static Bytes FromKiloBytes(long kiloBytes) => FromBytes(kiloBytes * KiloByteBoundary);

    public static Bytes FromMegaBytes(long megaBytes) => FromKiloBytes(megaBytes * KiloByteBoundary);

    public static Bytes FromGigaBytes(long gigaBytes) => FromMegaBytes(gigaBytes * KiloByteBoundary);

    /// <summary>
    /// Returns a string of the bytes size with unit.
    /// </summary>
    /// <param name="precision">How many decimal digits should be shown in the string.</param>
    /// <param name="provider">The format that should be used for formatting bytes.</param>
    /// <returns>A nicely formatted string.</returns>
    public string ToString(int precision, IFormatProvider? provider = null)
    {
        // Counts below 1024 are printed raw and singular only for exactly 1, so negative values
        // also land here, for example "-5 Bytes".
        if (Value < KiloByteBoundary)
            return Value == 1 ? "1 Byte" : $"{Value} Bytes";

        // Units are tried from largest to smallest. With precision 1, 1536 gives 1536 / 1024 =
        // "1.5 KB", and 5242880 gives "5.0 MB". The decimal separator follows the provider.
        if (Value >= TeraByteBoundary)
            return (Value / (decimal)TeraByteBoundary).ToString("F" + precision, provider) + " TB";

        if (Value >= GigaByteBoundary)
            return (Value / (decimal)(GigaByteBoundary)).ToString("F" + precision, provider) + " GB";

        if (Value >= MegaByteBoundary)
            return (Value / (decimal)(MegaByteBoundary)).ToString("F" + precision, provider) + " MB";

        // Reached only for 1024 up to 1048575 bytes.
        return (Value / (decimal)(KiloByteBoundary)).ToString("F" + precision, provider) + " KB";
    }
    /// <summary>
    /// The generated `ToString` method adds a space at the beginning. To be consistent to all other `ToString` method we overwrite it.
    /// </summary>
    public override string ToString()
    {
        // Produces "Bytes { Value = 42 }" for a value of 42.
        StringBuilder stringBuilder = new StringBuilder();
        stringBuilder.Append("Bytes");
        stringBuilder.Append(" { ");
        if (PrintMembers(stringBuilder))
            stringBuilder.Append(' ');
        stringBuilder.Append('}');
        return stringBuilder.ToString();
    }

    /// <summary>
    /// Always returns true, so a space always comes before the closing brace.
    /// </summary>
    private bool PrintMembers(StringBuilder builder)
    {
        builder.Append("Value = ");
        builder.Append(Value.ToString());
        return true;
    }
}
