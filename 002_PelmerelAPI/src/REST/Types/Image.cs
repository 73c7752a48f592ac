/*
 * Describes an image as a type and a URL. A file-local converter reads the type from a JSON string
 * by enum member name and writes it back under the same name.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Types;

public sealed record Image
{
    /// <summary>
    /// The JSON name of Type comes from the property name and the serializer's naming policy.
    /// </summary>
    [JsonConverter(typeof(EnumJsonConverter))]
    public ImageType Type { get; init; }

    [JsonPropertyName("url")]
    public Uri Uri { get; init; }
}

file sealed class EnumJsonConverter : JsonConverter<ImageType>
{
    public override ImageType Read(
        ref Utf8JsonReader reader,
        Type typeToConvert,
        JsonSerializerOptions options)
    {
        // A token that is not a string raises ArgumentOutOfRangeException, not JsonException.
        if (reader.TokenType is not JsonTokenType.String)
            throw new ArgumentOutOfRangeException($"Unsupported {nameof(JsonTokenType)} '{reader.TokenType}'");

        // Enum.Parse matches names case-sensitively and also accepts numeric text such as "1"; an
        // unknown name throws ArgumentException.
        return Enum.Parse<ImageType>(reader.GetString() ?? string.Empty);
    }

    public override void Write(
        Utf8JsonWriter writer,
        ImageType value,
        JsonSerializerOptions options)
    {
        writer.WriteStringValue(value.ToString());
    }
}
