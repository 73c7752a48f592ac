namespace Pelmerel.API.REST.Models;

/// <summary>
///     Represents publisher information.
/// </summary>
public sealed class Publisher
{
    /// <summary>
    ///     Publisher ID.
    /// </summary>
    public required int Id { get; init; }

    /// <summary>
    ///     Publisher name.
    /// </summary>
    public required string Name { get; init; }

    /// <summary>
    ///     Company name.
    /// </summary>
    public string? Company { get; init; }
}
