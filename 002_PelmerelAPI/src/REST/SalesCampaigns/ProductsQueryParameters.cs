/*
 * Refit turns these properties into query-string parameters for the products request.
 */
using Refit;

namespace Pelmerel.API.REST.SalesCampaigns;

/// <summary>
/// An instance with no values set asks for online products shown in connect and the marketplace,
/// with discounts included.
/// </summary>
public sealed record ProductsQueryParameters
{
    [AliasAs("online")]
    public bool IsOnline { get; init; } = true;

    [AliasAs("connect")]
    public bool ShowInConnect { get; init; } = true;

    [AliasAs("show_in_marketplace")]
    public bool ShowInMarketplace { get; init; } = true;

    [AliasAs("with")]
    public string Attributes { get; init; } = "discounts";
}
