/*
 * JsonException for a converter factory asked for a type it does not handle; the message joins the
 * factory's ToString and the type.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace Pelmerel.Connect.Shared.Json;

public sealed class UnsupportedTypeJsonConverterFactoryException : JsonException
{
    public UnsupportedTypeJsonConverterFactoryException(JsonConverterFactory factory, Type typeToConvert)
        : base($"{factory}: Unsupported type '{typeToConvert}' to convert") { }
}
