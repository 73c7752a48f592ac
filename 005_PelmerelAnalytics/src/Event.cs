/*
 * Holds one usage event as a record whose properties map to snake_case JSON names through
 * System.Text.Json attributes. Only Name is required at initialization. The duration, amount,
 * parameters and screen name stay null when unset, and the constructor fixes the timestamp.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Pelmerel.Analytics;

/// <summary>
/// <para>One logical event which is sent with some additional parameters.</para>
///
/// <para>Technically, this object is returned from the <see cref="EventBuilder"/>
/// and is required for the <see cref="Analytics.SendAnalytics"/> method.</para>
/// 
/// </summary>
public sealed record Event
  {
  /// <summary>
  /// Timestamp has no setter, so the UTC value taken here at construction is the event's time, not
  /// the time it is serialized or sent. A with-expression copy keeps the original instant, because
  /// record copies carry the backing field along.
  /// </summary>
  public Event () =>
    Timestamp = DateTime.UtcNow;

  /// <summary>
  /// The exact occurrence date / time of the event.
  /// </summary>
  [JsonPropertyName ("timestamp")]
  public DateTime Timestamp { get; }

  /// <summary>
  /// The name of the event.<br />
  /// Should be in the form of "{context}.{eventName}".<br />
  /// E.g.:<br />
  /// - "product.downloaded"<br />
  /// - "downloadCenter.state.opened"
  /// </summary>
  [JsonPropertyName ("name")]
  public required string Name { get; set; }

  /// <summary>
  /// Contains the optional duration of the event.
  /// </summary>
  [JsonPropertyName ("duration_seconds")]
  public TimeSpan? Duration { get; set; }

  /// <summary>
  /// Contains an optional value that may need to be tracked/summarized.
  /// </summary>
  [JsonPropertyName ("amount")]
  public double? Amount { get; set; }

  /// <summary>
  /// Ad-hoc parameters may be added as required,
  /// as long as the key/value pairs are serializable.
  /// </summary>
  [JsonPropertyName ("params")]
  public IDictionary<string, object>? Params { get; set; }

  /// <summary>
  /// In case of navigation events, this contains the optional screen/page name
  /// the user has navigated to.
  /// </summary>
  [JsonPropertyName ("screen_name")]
  public string? ScreenName { get; set; }
  }
