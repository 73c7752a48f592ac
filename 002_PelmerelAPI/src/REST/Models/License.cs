/*
 * License data from JSON. Required members must be present or deserialization throws, while
 * expire_date and product_key_log may be absent and then stay null.
 */
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.Models;

public sealed class License
{
    public required int Id { get; init; }

    public required string RegKey { get; init; }

    public required string IdString { get; init; }

    public required int Activated { get; init; }

    [JsonPropertyName("validity_duration")]
    public required int ValidityDuration { get; init; }

    [JsonPropertyName("expire_date")]
    public DateTime? ExpireDate { get; init; } = null;

    [JsonPropertyName("product_key_log")]
    public ProductKeyLog? ProductKeyLog { get; init; } = null;
}
