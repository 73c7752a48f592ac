using System.Text.Json;
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

/// <summary>
///     Represents product intro information.
/// </summary>
[method: JsonConstructor]
public sealed record ProductIntro
{
    /// <summary>
    ///     Product claim.
    /// </summary>
    public string? Claim { get; init; }

    /// <summary>
    ///     Localized call to action message.
    /// </summary>
    [JsonConverter(typeof(StringJsonConverter))]
    public string? Info { get; init; }
}
