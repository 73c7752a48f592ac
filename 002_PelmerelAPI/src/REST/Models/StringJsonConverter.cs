/*
 * Reads a JSON value as its text when the token is a string and as null for any other token, and
 * writes strings straight back; ProductIntro uses it for Info.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

/// <summary>
///     A JSON converter for objects that might as well be strings.
/// </summary>
internal sealed class StringJsonConverter : JsonConverter<string?>
{
    public override string? Read(
        ref Utf8JsonReader reader,
        Type typeToConvert,
        JsonSerializerOptions options
    )
    {
        if (reader.TokenType == JsonTokenType.String)
        {
            return reader.GetString();
        }
        else
        {
            // A number or boolean here, for example, gives null rather than a conversion error.
            reader.Skip();
            return null; // Coerce any else to null.
        }
    }

    public override void Write(
        Utf8JsonWriter writer,
        string? value,
        JsonSerializerOptions options
    )
    {
        writer.WriteStringValue(value);
    }
}
