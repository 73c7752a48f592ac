/*
 * Reads and writes CultureInfo values and sequences as IETF language tag strings. The factory
 * claims any type assignable to CultureInfo and the IEnumerable<CultureInfo> type itself, and
 * gives the serializer one of two file-local converters. Reading a single value needs a non-blank
 * string token. Reading a sequence needs an array made only of such strings, and
 * CultureInfo.GetCultureInfo turns each one into a culture.
 */
using System.Globalization;
using System.Text.Json;
using System.Text.Json.Serialization;
using CommunityToolkit.Diagnostics;

namespace Pelmerel.Connect.Shared.Json;

public sealed class CultureInfoJsonConverter : JsonConverterFactory
{
    private static readonly Type CultureInfoType = typeof(CultureInfo);
    private static readonly Type EnumerableCultureInfoType = typeof(IEnumerable<CultureInfo>);

    public override bool CanConvert(Type typeToConvert) =>
        IsCultureInfo(typeToConvert) ||
        IsEnumerableCultureInfo(typeToConvert);

    private static bool IsEnumerableCultureInfo(Type typeToConvert) =>
        typeToConvert == EnumerableCultureInfoType;

    private static bool IsCultureInfo(Type typeToConvert) =>
        typeToConvert.IsAssignableTo(CultureInfoType);

    /// <summary>
    /// The CultureInfo test runs first; the throw is reached only for a type that CanConvert would
    /// have rejected.
    /// </summary>
    public override JsonConverter? CreateConverter(Type typeToConvert, JsonSerializerOptions options) =>
        IsCultureInfo(typeToConvert) ? new CultureInfoStringJsonConverter() :
        IsEnumerableCultureInfo(typeToConvert) ? new CultureInfoEnumerableJsonConverter() :
        throw new UnsupportedTypeJsonConverterFactoryException(this, typeToConvert);
}

file sealed class CultureInfoStringJsonConverter : JsonConverter<CultureInfo>
{
    public override CultureInfo Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        InvalidTokenTypeJsonException.ThrowIfNot(reader.TokenType, JsonTokenType.String);

        var value = reader.GetString();

        // Null, empty or whitespace text throws before any culture lookup; GetCultureInfo returns
        // a cached, read-only instance.
        Guard.IsNotNullOrWhiteSpace(value);

        return CultureInfo.GetCultureInfo(value);
    }

    /// <summary>
    /// Written as IetfLanguageTag, for example "en-US".
    /// </summary>
    public override void Write(Utf8JsonWriter writer, CultureInfo value, JsonSerializerOptions options) =>
        writer.WriteStringValue(value.IetfLanguageTag);
}

file sealed class CultureInfoEnumerableJsonConverter : JsonConverter<IEnumerable<CultureInfo>>
{
    public override IEnumerable<CultureInfo> Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        List<CultureInfo> cultures = [];

        InvalidTokenTypeJsonException.ThrowIfNot(reader.TokenType, JsonTokenType.StartArray);

        // Read moves past StartArray; the loop also stops if the reader runs out of data, and the
        // check after the loop turns that into an error.
        while (reader.Read() && reader.TokenType != JsonTokenType.EndArray)
        {
            InvalidTokenTypeJsonException.ThrowIfNot(reader.TokenType, JsonTokenType.String);

            var value = reader.GetString();

            Guard.IsNotNullOrWhiteSpace(value);

            cultures.Add(CultureInfo.GetCultureInfo(value));
        }

        // Reached with EndArray on a complete array: ["de-DE","fr-FR"] yields two cultures and []
        // yields an empty list.
        InvalidTokenTypeJsonException.ThrowIfNot(reader.TokenType, JsonTokenType.EndArray);

        return cultures;
    }

    public override void Write(Utf8JsonWriter writer, IEnumerable<CultureInfo> value, JsonSerializerOptions options)
    {
        writer.WriteStartArray();

        foreach (var cultureInfo in value)
        {
            writer.WriteStringValue(cultureInfo.IetfLanguageTag);
        }

        writer.WriteEndArray();
    }
}
