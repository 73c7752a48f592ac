/*
 * Reads enum values from JSON strings while ignoring case, surrounding whitespace, underscores and
 * hyphens, and writes them back with ToString; any read failure is rethrown as a JsonException.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Pelmerel.Connect.Shared.Json;

public sealed class DefaultingStringEnumJsonConverter<TEnum> : JsonConverter<TEnum>
    where TEnum : struct, Enum
{
    public override TEnum Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        try
        {
            InvalidTokenTypeJsonException.ThrowIfNot(reader.TokenType, JsonTokenType.String);

            var enumString = reader.GetString();

            // Blank text maps to the first entry of Enum.GetValues, which is sorted by value; "
            // in_progress " is parsed as "inprogress" and so matches InProgress.
            return string.IsNullOrWhiteSpace(enumString)
                ? Enum.GetValues<TEnum>()[0]
                : Enum.Parse<TEnum>(
                    enumString.Trim().Replace("_", string.Empty).Replace("-", string.Empty), true);
        }
        catch (Exception exception)
        {
            throw new JsonException(exception.Message, path: null, lineNumber: null, bytePositionInLine: reader.TokenStartIndex);
        }
    }

    public override void Write(Utf8JsonWriter writer, TEnum value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.ToString());
}
