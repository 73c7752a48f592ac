/*
 * Turns a consent event object from the browser into ConsentStatusEventArgs. Every boolean
 * property becomes a per-service consent flag, and the "action" and "type" strings are parsed into
 * EventAction and EventType. The JsonConverter attribute sends deserialization through the custom
 * converter, so JS interop can deliver the event without a fixed schema. Writing the type back to
 * JSON is refused.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace UserCentrics;

/// <summary>
///     Defines the types of events in relation to consent management.
/// </summary>
public enum EventType
{
    Implicit,
    Explicit
}

/// <summary>
///     Defines the actions taken in relation to consent management.
/// </summary>
public enum EventAction
{
    OnInitialPageLoad,
    OnAcceptAllServices,
    OnDenyAllServices,
    OnUpdateServices,
    OnSessionRestored
}

/// <summary>
///     Represents the status of consent events with detailed information about the consent type and services.
/// </summary>
[JsonConverter(typeof(ConsentStatusEventArgsConverter))]
public sealed class ConsentStatusEventArgs : EventArgs
{
    /// <summary>
    /// Holds only the boolean properties of the payload, keyed by their exact JSON names, so action
    /// and type never appear here.
    /// </summary>
    private IReadOnlyDictionary<string, bool> Services { get; }

    internal ConsentStatusEventArgs(IReadOnlyDictionary<string, bool> services)
    {
        Services = services;
    }

    public EventAction Action { get; internal set; }
    public EventType Type { get; internal set; }

    /// <summary>
    /// A service missing from the payload counts as not consented, and the lookup is
    /// case-sensitive; for example, {"Google Analytics": true} gives true for "Google Analytics"
    /// but false for "google analytics" or "YouTube Video".
    /// </summary>
    public bool HasConsent(string serviceName) => Services.TryGetValue(serviceName, out var value) && value;
}

/// <summary>
///     Deserializes ConsentStatusEventArgs objects from JSON.
///     Since the payload has an unknown structure, we cannot use the default serializer.
/// </summary>
internal sealed class ConsentStatusEventArgsConverter : JsonConverter<ConsentStatusEventArgs>
{
    // The events that are being sent from usercentrics have this structure:
    //  {
    //     "action": "onUpdateServices",
    //     "type": "explicit",
    //     "SERVICE 1": false,
    //     "SERVICE 2": true
    //  }

    public override ConsentStatusEventArgs Read(
        ref Utf8JsonReader reader,
        Type typeToConvert,
        JsonSerializerOptions options)
    {
        using var jsonDocument = JsonDocument.ParseValue(ref reader);
        var jsonElement = jsonDocument.RootElement;

        // Keeps only true and false values, so the action and type strings, numbers and nested
        // objects are skipped; a property name that appears twice makes ToDictionary throw.
        var services = jsonElement
            .EnumerateObject()
            .Where(child => child.Value.ValueKind is JsonValueKind.True or JsonValueKind.False)
            .ToDictionary(child => child.Name, child => child.Value.GetBoolean());

        // A missing or blank action or type throws ArgumentException, and an unrecognised name
        // throws from Enum.Parse; case is ignored, so "onUpdateServices" maps to OnUpdateServices.
        var eventArgs = new ConsentStatusEventArgs(services)
        {
            Action = jsonElement.GetPropertyAsEnum<EventAction>("action"),
            Type = jsonElement.GetPropertyAsEnum<EventType>("type")
        };

        return eventArgs;
    }

    public override void Write(
        Utf8JsonWriter writer,
        ConsentStatusEventArgs value,
        JsonSerializerOptions options)
    {
        throw new NotSupportedException("Serialization of consent events is not supported.");
    }
}
