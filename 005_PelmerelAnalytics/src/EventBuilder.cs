/*
 * Collects an event name, an optional screen name and key/value parameters, then turns them into
 * an Event through Create. The parameter methods write into one shared dictionary and return the
 * builder, so calls can be chained. A referer adds a fixed pair of keys and is also kept in the
 * Referer property. Create drops the parameter map when it is empty, and drops a screen name that
 * is null or whitespace, so both serialize as null rather than as empty values.
 */
using System.Collections.Specialized;
using Pelmerel.Analytics.Types;
using CommunityToolkit.Diagnostics;

namespace Pelmerel.Analytics;

/// <summary>
/// A builder that's used to build events from the bits and pieces that
/// either were gathered through usual function calls, or otherwise been
/// created using the library.
/// </summary>
public sealed class EventBuilder {

  private readonly string _eventName;
  private readonly string? _screenName;
  /// <summary>
  /// Create hands this same dictionary instance to the Event, so parameters added after Create also
  /// show up in events already created from this builder.
  /// </summary>
  private readonly Dictionary<string, object> _parameter = [];

  /// <summary>
  /// You <b>need</b> to add a valid event name. Events won't be sent
  /// otherwise.<br />
  /// Setting the screen name is optional and should only be filled
  /// when the event is attached to a specific view / page / whatever.
  /// </summary>
  /// <param name="eventName"></param>
  /// <param name="screenName"></param>
  public EventBuilder (
    string eventName,
    string? screenName = null)
    {
    // Both values are stored as given, with no check here; an empty or whitespace screen name only
    // becomes null later, in Create.
    _eventName = eventName;
    _screenName = screenName;
    }

  /// <summary>
  /// The referer may provide information about the context an event is sent.
  /// E.g. the <see cref="Pelmerel.Analytics.Types.Referer.ReferingApp"/>
  /// may contain information about which source of a connected product
  /// that issued an event comes from. For instance, this can be used to provide
  /// more context where the user actually clicked to download or buy.
  /// </summary>
  public Referer? Referer { get; private set; }

  /// <summary>
  /// Creates a new <see cref="Event"/> from the current <see cref="EventBuilder"/> state.
  /// The instance may then be used to actually send the event.
  /// <code>
  /// var e = new EventBuilder ("Hello World")
  ///  .AddParam ("Foo", "Bar")
  ///  .Create ();
  /// 
  /// _ = analytics.SendAnalytics (e);
  /// </code>
  /// </summary>
  /// <returns>An <see cref="Event"/> instance as result of the builder pattern.</returns>
  public Event Create () =>
    new ()
      {
      Name = _eventName,
      Params = _parameter.Count > 0 ? _parameter : null,
      ScreenName = !string.IsNullOrWhiteSpace (_screenName) ? _screenName : null
      };

  /// <summary>
  /// Adds a new param that will be stored in conjunction with the current <see cref="Event"/>.
  /// Params are simple key/value pairs that can carry arbitrary, serializable, information.
  /// </summary>
  /// <param name="key">The key to the stored value. Has to be unique.</param>
  /// <param name="value">The value to be stored.</param>
  /// <returns>The current instance.</returns>
  public EventBuilder AddParam (string key, string value)
    {
    // The indexer overwrites, so a second call with the same key replaces the first value. The
    // string and bool overloads share one key space, so either can replace a value set by the
    // other.
    _parameter[key] = value;

    return this;
    }

  /// <summary>
  /// Adds all parameters of the provided <see cref="NameValueCollection"/>.
  /// </summary>
  /// <param name="parameter">The parameters to add.</param>
  /// <returns>The current instance.</returns>
  public EventBuilder AddParams (NameValueCollection? parameter)
    {
    if (parameter == null)
      return this;

    // NameValueCollection allows a null key; it is skipped because the dictionary cannot hold one.
    foreach (var key in parameter.AllKeys)
      {
      if (key == null)
        continue;

      var values = parameter.GetValues (key);

      if (values == null || values.Length < 1)
        continue;

      // Every value is written to the same key, so only the last one remains: a key "tag" with
      // values "a" and "b" ends up stored as "b".
      foreach (var value in values)
        _parameter[key] = value;
      }

    return this;
    }

  /// <summary>
  /// Adds the <paramref name="referer"/> to the event using
  /// a pre-defined set of params.
  /// </summary>
  /// <param name="referer">The referer that has caused the event.</param>
  /// <returns>The current instance.</returns>
  public EventBuilder AddParams (Referer referer)
    {
    // The property is assigned before the null check, so passing null clears any referer set by an
    // earlier call while adding no parameters.
    Referer = referer;

    if (referer == null)
      return this;

    AddParam ("referer", referer.ToString ());

    AddParam (referer.EditionId);

    return this;
    }

  private void AddParam (EditionId editionId)
    {
    // An empty edition ID adds no key, so the referer string is then the only parameter the
    // referer contributes.
    if (editionId == EditionId.Empty)
      return;

    AddParam ("editionId", editionId.Value);
    }

  /// <summary>
  /// Adds a new boolean param that will be stored in conjunction with the current <see cref="Event"/>.
  /// Params are simple key/value pairs that can carry arbitrary, serializable, information.
  /// </summary>
  /// <param name="key">The key to the stored value. Has to be unique.</param>
  /// <param name="value">The value to be stored.</param>
  /// <returns>The current instance.</returns>
  public EventBuilder AddParam (string key, bool value)
    {
    _parameter[key] = value;

    return this;
    }

  }
