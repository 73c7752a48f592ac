/*
 * Models one sales campaign read by System.Text.Json, with JsonPropertyName mapping each
 * snake_case key. Any missing required key makes deserialization throw. A campaign carries an
 * optional campaign-wide Coupon and a list of SalesProduct entries, each of which can hold its own
 * Coupon.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Pelmerel.API.REST.SalesCampaigns;

public sealed record Sale
{
    [JsonPropertyName("id")]
    public required int Id { get; init; }

    [JsonPropertyName("name")]
    public required string Name { get; init; }

    [JsonPropertyName("slug")]
    public required string Slug { get; init; }

    /// <summary>
    /// Start and end dates are nullable, so an absent or null date is read as null.
    /// </summary>
    [JsonPropertyName("start_date")]
    public DateTime? StartDate { get; init; }

    [JsonPropertyName("end_date")]
    public DateTime? EndDate { get; init; }

    [JsonPropertyName("campaign_type")]
    public required string CampaignType { get; init; }

    [JsonPropertyName("max_products")]
    public required int MaxProducts { get; init; }

    [JsonPropertyName("max_prices_coupon_id")]
    public required int MaxPricesCouponId { get; init; }

    [JsonPropertyName("your_selection_cart_id")]
    public required int YourSelectionCartId { get; init; }

    /// <summary>
    /// These must be JSON true or false unless a converter that accepts other forms is registered.
    /// </summary>
    [JsonPropertyName("use_poster")]
    public required bool UsePoster { get; init; }

    [JsonPropertyName("countdown")]
    public required bool CountDown { get; init; }

    [JsonPropertyName("coupon")]
    public Coupon? Coupon { get; init; }

    [JsonPropertyName("header_text")]
    public string? HeaderText { get; init; }

    [JsonPropertyName("products")]
    public required List<SalesProduct> Products { get; init; }
}
