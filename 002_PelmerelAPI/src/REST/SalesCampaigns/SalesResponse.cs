/*
 * Top-level sales payload, where the required data array becomes the Sales list.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.SalesCampaigns;

public sealed record SalesResponse
{

    [JsonPropertyName("data")]
    public required List<Sale> Sales { get; init; }
}
