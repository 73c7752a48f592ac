/*
 * Options for loading a provider; the shared Default has NoCache false, so caching stays enabled.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.LibraryProvider;

/// <summary>
/// Defines options for loading a library provider.
/// </summary>
public sealed record LoadOptions
{
    public static readonly LoadOptions Default = new();

    /// <summary>
    /// Gets a value indicating whether to disable caching for the loaded library items.
    /// </summary>
    public bool NoCache { get; init; }
}
