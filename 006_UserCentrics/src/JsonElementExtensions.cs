/*
 * Reads a named string property from a JSON object and parses it into an enum, rejecting missing
 * or blank values with an ArgumentException.
 */
using System;
using System.Text.Json;

namespace UserCentrics;

internal static class JsonElementExtensions
{
    private static bool TryGetPropertyAsString(
        this JsonElement jsonElement,
        string propertyName,
        out string value)
    {
        value = string.Empty;

        if (!jsonElement.TryGetProperty(propertyName, out var propertyValue))
        {
            return false;
        }

        // A JSON null becomes empty and is rejected below; a non-string value such as a number
        // makes GetString throw instead of returning false.
        value = propertyValue.GetString() ?? string.Empty;
        return !string.IsNullOrWhiteSpace(value);
    }

    internal static TEnum GetPropertyAsEnum<TEnum>(
        this JsonElement jsonElement,
        string propertyName)
        where TEnum : struct, Enum
    {
        if (!jsonElement.TryGetPropertyAsString(propertyName, out var stringValue))
        {
            throw new ArgumentException($"Missing or invalid '{propertyName}' property in JSON object");
        }

        return Enum.Parse<TEnum>(stringValue, true);
    }
}
