/*
 * Stand-in for the StrawberryShake runtime: the property lookup the generated builders use on every
 * field of a response. GetPropertyOrNull answers null when the element is not an object, when the
 * property is absent, or when its value is JSON null, so the builders see one "no value" case.
 */
using System.Text.Json;

namespace StrawberryShake.Json;

public static class JsonElementExtensions
{
    public static JsonElement? GetPropertyOrNull(this JsonElement obj, string propertyName)
    {
        if (obj.ValueKind == JsonValueKind.Object
            && obj.TryGetProperty(propertyName, out JsonElement property)
            && property.ValueKind != JsonValueKind.Null)
        {
            return property;
        }

        return null;
    }

    public static JsonElement? GetPropertyOrNull(this JsonElement? obj, string propertyName) =>
        obj.HasValue ? obj.Value.GetPropertyOrNull(propertyName) : null;
}
