/*
 * A MediatR request carrying a campaign id is handled by fetching that campaign through the
 * gateway client and mapping the response into a Campaign. Every product view model receives the
 * same cart service, so each add-to-cart check looks at one shared cart.
 */
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Services.ShoppingCart;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Service.Application.ViewModels.CampaignPage.Models;
using CommunityToolkit.Diagnostics;
using MediatR;

namespace Pelmerel.Connect.Service.Application.ViewModels.CampaignPage.Commands;

internal sealed record LoadCampaignCommand(CampaignId Id) : IRequest<Campaign>
{
}

internal sealed class LoadCampaignCommandHandler(IGatewayClient gatewayClient, ICartService cartService)
    : IRequestHandler<LoadCampaignCommand, Campaign>
{
    public async Task<Campaign> Handle(LoadCampaignCommand request, CancellationToken cancellationToken)
    {
        var campaignId = request.Id.ToString();

        var result = await gatewayClient.GetCampaignById.ExecuteAsync(campaignId, cancellationToken);
        // Guard.IsNotNull throws when the response carries no data, so callers get an exception
        // instead of a partly filled campaign.
        Guard.IsNotNull(result.Data);
        return result.Data.CampaignById.MapTo(cartService);
    }
}

internal static class LoadCampaignCommandHandlerExtension
{
    /// <summary>
    /// The id string is parsed back into a CampaignId with no format provider, and the image is
    /// kept only as its ToString text.
    /// </summary>
    internal static Campaign MapTo(this IGetCampaignById_CampaignById campaign, ICartService cartService) => new()
    {
        Id = CampaignId.Parse(campaign.Id, null),
        Name = campaign.Name,
        Image = campaign.Image.ToString(),
        CampaignProducts = campaign.CampaignProducts.MapTo(cartService)
    };

    /// <summary>
    /// Products with no acquire options are dropped before mapping, and the rest are sorted
    /// ascending by Order; for example, orders 3, 1, 2 come out as 1, 2, 3. A missing poster or
    /// claim becomes an empty string, and unknown ownership becomes false.
    /// </summary>
    private static List<CampaignProductViewModel> MapTo(
        this IEnumerable<IGetCampaignById_CampaignById_CampaignProducts> campaignProducts,
        ICartService cartService) => campaignProducts
        .Where(x => x.Product.AcquireOptions.Count != 0)
        .Select(
            campaignProduct => new CampaignProductViewModel(cartService, campaignProduct.Product.AcquireOptions.OfType<IAcquireOptionFragment>().ToList())
            {
                Id = ShopItemId.Parse(campaignProduct.Product.Id),
                Order = campaignProduct.Order,
                Name = campaignProduct.Product.Name,
                PosterImage = campaignProduct.Product.Poster?.Uri.ToString() ?? string.Empty,
                Claim = campaignProduct.Product.Claim ?? string.Empty,
                IsOwned = campaignProduct.Product.IsOwned ?? false,
            })
        .OrderBy(campaignProduct => campaignProduct.Order)
        .ToList();
}
