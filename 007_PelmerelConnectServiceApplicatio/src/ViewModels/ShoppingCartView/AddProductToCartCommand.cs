/*
 * Defines the request to add a quantity of a shop item to the cart, answered with the updated
 * Cart. A MediatR post-processor records a buy-intent analytics event after the handler returns.
 */
using System.Collections.Specialized;
using System.Web;
using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Domain.DTO;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using CommunityToolkit.Diagnostics;
using MediatR;
using MediatR.Pipeline;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Application.ViewModels.ShoppingCartView;

public sealed record AddProductToCartCommand(
    ShopItemId ShopItemId,
    int Quantity
) : IRequest<Cart>;

internal sealed class AddProductToCartCommandAnalyticsPostProcessor : IRequestPostProcessor<AddProductToCartCommand, Cart>
{
    private readonly IAnalytics _analytics;
    private readonly NavigationManager _navigationManager;

    public AddProductToCartCommandAnalyticsPostProcessor(IAnalytics analytics, NavigationManager navigationManager)
    {
        _analytics = analytics;
        _navigationManager = navigationManager;
    }

    /// <summary>
    /// Runs only after the handler finished without throwing, so a failed addition sends no event.
    /// The event carries the current page's query parameters, the shop item id and type "cart".
    /// </summary>
    public Task Process(AddProductToCartCommand request, Cart response, CancellationToken cancellationToken)
    {
        _analytics.AddEvent("product.buyIntent", builder =>
        {
            builder
                .AddParams(TryGetQueryParameter(_navigationManager))
                .AddParam(request.ShopItemId, false)
                .AddParam("type", "cart");
        });

        return Task.CompletedTask;
    }

    /// <summary>
    /// Parses the query of the current address. A page without a query yields an empty collection,
    /// so only the id and type are sent.
    /// </summary>
    private static NameValueCollection TryGetQueryParameter(NavigationManager navigationManager)
    {
        var uri = new Uri(navigationManager.Uri);

        return HttpUtility.ParseQueryString(uri.Query);
    }
}
