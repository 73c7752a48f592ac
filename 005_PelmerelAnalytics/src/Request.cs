using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Pelmerel.Analytics;

/// <summary>
/// A request to trigger analytics on the server site.
/// </summary>
public sealed record Request
  {
  /// <summary>
  /// Contains global information about this event
  /// which is true for all events sent along in <see cref="Events"/>.<br />
  /// Examples: <see cref="MetaInfo.AppKey"/>, <see cref="MetaInfo.AppVersion"/>, <see cref="MetaInfo.Locale"/>.
  /// </summary>
  [JsonPropertyName ("meta_info")]
  public MetaInfo? MetaInfo { get; init; }

  /// <summary>
  /// A list of events to be submitted. None of the events may be null.
  /// </summary>
  [JsonPropertyName ("events")]
  public IReadOnlyList<Event>? Events { get; init; }
  }
