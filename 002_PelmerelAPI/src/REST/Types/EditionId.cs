/*
 * Wraps an integer edition number. Its converter reads it only from a JSON number; writing always
 * throws NotSupportedException.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using Pelmerel.Connect.Shared.Json;
using CommunityToolkit.Diagnostics;

namespace Pelmerel.API.REST.Types;

[JsonConverter(typeof(EditionIdJsonConverter))]
public readonly record struct EditionId(
    int Value)
{
    /// <summary>
    /// Empty is the value 0, the same value as default(EditionId).
    /// </summary>
    public static readonly EditionId Empty = new(0);
}

internal sealed class EditionIdJsonConverter : JsonConverter<EditionId>
{
    public override EditionId Read(
        ref Utf8JsonReader reader,
        Type typeToConvert,
        JsonSerializerOptions options)
    {
        // The token must be a number before GetInt32 runs.
        InvalidTokenTypeJsonException.ThrowIfNot(reader.TokenType, JsonTokenType.Number);

        // GetInt32 throws FormatException for a number such as 1.5 or 3000000000 that does not fit
        // an int.
        var value = reader.GetInt32();

        Guard.IsNotNull(value, nameof(value));

        return new(value);
    }

    public override void Write(
        Utf8JsonWriter writer,
        EditionId value,
        JsonSerializerOptions options)
            => throw new NotSupportedException();
}
