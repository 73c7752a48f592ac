using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

/// <summary>
///     Represents product key log.
/// </summary>
public sealed class ProductKeyLog
{
    /// <summary>
    ///     Creation log.
    /// </summary>
    [JsonPropertyName("product_key_creation")]
    public ProductKeyCreation? ProductKeyCreation { get; init; }
}
