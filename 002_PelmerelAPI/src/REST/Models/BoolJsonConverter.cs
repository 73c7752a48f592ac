/*
 * Reads a boolean from JSON that may be sent as a literal, a string or a number, and always writes
 * it back as a plain true or false literal.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

internal class BoolJsonConverter : JsonConverter<bool>
{
    /// <inheritdoc />
    public override bool Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        // A null string counts as false; "1" throws FormatException. Any number but 1 is false, so
        // 2 gives false, and 1.5 throws.
        return reader.TokenType switch
        {
            JsonTokenType.True => true,
            JsonTokenType.False => false,
            JsonTokenType.String => bool.Parse(reader.GetString() ?? "false"),
            JsonTokenType.Number => reader.GetInt32() == 1,
            _ => throw new InvalidOperationException("Invalid JSON Token Type for BoolJsonConverter")
        };
    }

    /// <inheritdoc />
    public override void Write(Utf8JsonWriter writer, bool value, JsonSerializerOptions options)
    {
        writer.WriteBooleanValue(value);
    }
}
