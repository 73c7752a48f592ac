namespace Pelmerel.API.REST.Models;

/// <summary>
///     Represents a language.
/// </summary>
public sealed record ProductLanguage
{
    /// <summary>
    ///     Language ID.
    /// </summary>
    public int Id { get; init; }

    /// <summary>
    ///     ISO language code in lower case.
    /// </summary>
    public string? Iso { get; init; }

    /// <summary>
    ///     Language locale. Usually Microsoft-style lower-case locale.
    /// </summary>
    public string? Locale { get; init; }

    /// <summary>
    ///     Native name of the language.
    /// </summary>
    public string? Name { get; init; }
}
