/*
 * Wraps a string identifier that must not be blank. Both the constructor and the JSON reader check
 * this with Guard, which throws ArgumentNullException for null and ArgumentException for text such
 * as "  ". Writing always throws NotSupportedException.
 */
using System.Diagnostics.CodeAnalysis;
using System.Text.Json;
using System.Text.Json.Serialization;
using Pelmerel.Connect.Shared.Json;
using CommunityToolkit.Diagnostics;

namespace Pelmerel.API.REST.Types;

[JsonConverter(typeof(IdStringJsonConverter))]
public readonly record struct IdString
{
    public IdString(string value)
    {
        Guard.IsNotNullOrWhiteSpace(value, nameof(value));
        
        Value = value;
    }
    
    /// <summary>
    /// default(IdString) skips the constructor, so its Value is null.
    /// </summary>
    public string Value { get; }
}

internal sealed class IdStringJsonConverter : JsonConverter<IdString>
{
    public override IdString Read(
        ref Utf8JsonReader reader,
        Type typeToConvert,
        JsonSerializerOptions options)
    {
        // GetString throws InvalidOperationException on a number token and returns null on a JSON
        // null, which Guard then rejects.
        var value = reader.GetString();

        Guard.IsNotNullOrWhiteSpace(value, nameof(value));

        return new(value);
    }

    public override void Write(
        Utf8JsonWriter writer,
        IdString value,
        JsonSerializerOptions options)
            => throw new NotSupportedException();
}
