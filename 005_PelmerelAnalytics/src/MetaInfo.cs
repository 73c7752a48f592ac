/*
 * Describes the sending app, device and locale as a record serialized alongside events, and
 * supplies the converter that turns a RegionInfo into a two-letter country code and back. AppKey
 * and AppName must be set at initialization. AppInstallationId defaults to Guid.Empty when not
 * set, and every other property is optional and nullable. The locale, the enum-typed platform,
 * device type and CPU architecture, and the country each go through a dedicated converter
 * attribute. The remaining properties serialize directly under their snake_case names.
 */
using System.Globalization;
using System.Text.Json.Serialization;
using Pelmerel.Analytics.Types;
using Pelmerel.Connect.Shared.Json;

namespace Pelmerel.Analytics;

/// <summary>
/// Maps RegionInfo to a JSON string holding only the country code; MetaInfo.CountryCode uses it.
/// </summary>
public sealed class RegionInfoJsonConverter : JsonConverter<RegionInfo>
  {
  public override RegionInfo? Read (
    ref System.Text.Json.Utf8JsonReader reader,
    Type typeToConvert,
    System.Text.Json.JsonSerializerOptions options)
    {
    // GetString throws when the current token is not a string. A JSON null normally never reaches
    // this method, because System.Text.Json returns null for reference types without calling the
    // converter.
    var code = reader.GetString ();

    // Empty or whitespace text reads as no country. Anything else goes to the RegionInfo
    // constructor, which accepts a code such as "DE" or a culture name such as "de-DE" and throws
    // ArgumentException for an unknown one.
    return !string.IsNullOrWhiteSpace (code) ? new (code) : null;
    }

  /// <summary>
  /// Only the two-letter code is written, so a region built from "de-DE" is written as "DE" and
  /// reads back from that code.
  /// </summary>
  public override void Write (
    System.Text.Json.Utf8JsonWriter writer,
    RegionInfo value,
    System.Text.Json.JsonSerializerOptions options) =>
    writer.WriteStringValue (value.TwoLetterISORegionName);
  }

/// <summary>
/// Contains meta information about the app that generated an <see cref="Event"/>.
/// </summary>
public sealed record MetaInfo
  {

  /// <summary>
  /// The unique identifier of the application on the
  /// Pelmerel "Connect" platform.
  /// </summary>
  [JsonPropertyName ("app_key")]
  public required string AppKey { get; init; } = string.Empty;

  /// <summary>
  /// The name of the application.
  /// </summary>
  [JsonPropertyName ("app_name")]
  public required string AppName { get; init; } = string.Empty;

  /// <summary>
  /// The installation ID of the current application, to be able to distinguish
  /// between different device designations of the app.
  /// </summary>
  [JsonPropertyName ("app_installation_id")]
  public Guid AppInstallationId { get; init; }

  /// <summary>
  /// The application "version" string. May contain the version string
  /// using dot syntax, or any other format the app may use.
  /// </summary>
  [JsonPropertyName ("app_version")]
  public string? AppVersion { get; set; }

  /// <summary>
  /// Contains the currently used locale of the app, e.g. 'en' or 'en-US'.
  /// </summary>
  [JsonPropertyName ("locale")]
  [JsonConverter (typeof (CultureInfoJsonConverter))]
  public CultureInfo? Locale { get; set; }

  /// <summary>
  /// The platform the app is running on.<br />
  /// E.g.: "Windows" or "macOS".
  /// </summary>
  [JsonPropertyName ("platform")]
  [JsonConverter (typeof (EnumMemberJsonConverter<Platform>))]
  public Platform? Platform { get; set; }

  /// <summary>
  /// The version string of the platform the app is running on.<br />
  /// E.g. "10.2.1" or "11.0.0".
  ///
  /// This property may be use value format information of <see cref="Environment.OSVersion"/>.
  /// </summary>
  [JsonPropertyName ("platform_version")]
  public string? PlatformVersion { get; set; }

  /// <summary>
  /// Contains the device name or something that sufficiently distinguishes
  /// one device from the other.<br />
  /// E.g.: <see cref="Environment.MachineName"/> on desktop operating systems.
  /// </summary>
  [JsonPropertyName ("device_name")]
  public string? DeviceName { get; set; }

  /// <summary>
  /// Contains more information about the device type the app runs on.
  /// </summary>
  [JsonPropertyName ("device_type")]
  [JsonConverter (typeof (EnumMemberJsonConverter<DeviceType>))]
  public DeviceType? DeviceType { get; set; }

  /// <summary>
  /// The processor architecture the app is running on.
  /// </summary>
  [JsonPropertyName ("cpu_architecture")]
  [JsonConverter (typeof (EnumMemberJsonConverter<ProcessorArchitecture>))]
  public ProcessorArchitecture? Architecture { get; set; }

  /// <summary>
  /// Possible information about how the display of the device is set up / configured.
  /// </summary>
  [JsonPropertyName ("display_info")]
  public DisplayInfo? DisplayInfo { get; set; }

  /// <summary>
  /// An optional country the user currently seems to be located in.<br />
  /// If this cannot be determined, it may frequently be taken from
  /// <see cref="Locale"/> as a backup (which might not be accurate due
  /// to translated UIs etc.).
  /// </summary>
  [JsonPropertyName ("country_code")]
  [JsonConverter (typeof (RegionInfoJsonConverter))]
  public RegionInfo? CountryCode { get; set; }

  /// <summary>
  /// An optional user ID may be provided if available.
  /// </summary>
  [JsonPropertyName ("user_id")]
  public string? UserId { get; set; }
  }
