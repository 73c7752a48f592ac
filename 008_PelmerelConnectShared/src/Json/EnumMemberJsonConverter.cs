/*
 * Writes an enum value as the name given by its [EnumMember(Value = ...)] attribute, or its member
 * name where it has none, and reads either form back, ignoring case.
 */
using System.Reflection;
using System.Runtime.Serialization;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Pelmerel.Connect.Shared.Json;

public sealed class EnumMemberJsonConverter<TEnum> : JsonConverter<TEnum>
    where TEnum : struct, Enum
{
    private static string NameOf(TEnum value)
    {
        var name = value.ToString();
        return typeof(TEnum).GetField(name)?.GetCustomAttribute<EnumMemberAttribute>()?.Value ?? name;
    }

    public override TEnum Read(ref Utf8JsonReader reader, Type typeToConvert, JsonSerializerOptions options)
    {
        InvalidTokenTypeJsonException.ThrowIfNot(reader.TokenType, JsonTokenType.String);
        var text = reader.GetString();

        foreach (var value in Enum.GetValues<TEnum>())
        {
            if (string.Equals(NameOf(value), text, StringComparison.OrdinalIgnoreCase)) return value;
        }

        return Enum.TryParse<TEnum>(text, true, out var parsed)
            ? parsed
            : throw new JsonException($"'{text}' is no value of {typeof(TEnum).Name}");
    }

    public override void Write(Utf8JsonWriter writer, TEnum value, JsonSerializerOptions options) =>
        writer.WriteStringValue(NameOf(value));
}
