/*
 * Maps Bytes to and from a bare JSON number. The JsonConverter attribute on the type makes
 * System.Text.Json use it wherever Bytes is serialized.
 */
using System;
using System.Text.Json;
using System.Text.Json.Serialization;
using Pelmerel.Connect.Shared.Json;

namespace Pelmerel.Connect.Shared.Types;

/// <summary>
/// A 64 bit signed integer represents a number of bytes.
/// </summary>
[JsonConverter(typeof(BytesJsonConverter))]
public readonly partial record struct Bytes
{
}

/// <summary>
/// The JSON serializer for Bytes
/// </summary>
internal sealed class BytesJsonConverter : JsonConverter<Bytes>
{
    /// <summary>
    /// Deserialize a Bytes from a JSON containing a long.
    /// </summary>
    public override Bytes Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // Checks that the current token is a Number before reading, so strings and null are
        // rejected here.
        InvalidTokenTypeJsonException.ThrowIfNot(reader.TokenType, JsonTokenType.Number);

        // GetInt64 throws when the number has a fraction or lies outside the long range, for
        // example 1.5.
        var value = reader.GetInt64();

        return new Bytes(value);
    }

    /// <summary>
    /// Serializes a Bytes into a JSON.
    /// </summary>
    public override void Write(Utf8JsonWriter writer, Bytes value, JsonSerializerOptions options) => writer.WriteNumberValue(value.Value);
}
