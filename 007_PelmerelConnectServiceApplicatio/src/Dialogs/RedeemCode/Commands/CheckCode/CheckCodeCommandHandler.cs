/*
 * Checks a license key through the gateway's GraphQL CheckCode operation and maps the reply into a
 * CheckCodeResponse. Transport errors are thrown before the data is read. An error message from
 * the service returns early with no products and no action. Otherwise every product is validated
 * and converted, and the first returned action becomes the follow-up.
 */
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.GraphQL.Fragments.Actions;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Types;
using MessageType = Pelmerel.Connect.Service.Application.Types.MessageType;
using CommunityToolkit.Diagnostics;
using MediatR;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.Dialogs.RedeemCode.Commands.CheckCode;

internal sealed class
    CheckCodeCommandHandler : IRequestHandler<CheckCodeCommand, CheckCodeResponse>
{
    private readonly IServiceProvider _serviceProvider;
    private readonly IGatewayClient _gatewayClient;
    private readonly IStringLocalizer<App> _localizer;

    public CheckCodeCommandHandler(IGatewayClient gatewayClient, IServiceProvider serviceProvider,
        IStringLocalizer<App> localizer)
    {
        _gatewayClient = gatewayClient;
        _localizer = localizer;
        _serviceProvider = serviceProvider;
    }

    public async Task<CheckCodeResponse> Handle(CheckCodeCommand request, CancellationToken cancellationToken)
    {
        var response = await _gatewayClient.CheckCode.ExecuteAsync(request.LicenseKey.Value, cancellationToken);
        response.ThrowIfHasErrors(_localizer);

        Guard.IsNotNull(response.Data);

        var message = response.Data.CheckCode.Message.MapTo();

        if (message.Type == MessageType.Error)
            return new CheckCodeResponse { Message = message };

        // A non-error reply must list at least one product; Guard throws otherwise.
        Guard.IsNotEmpty(response.Data.CheckCode.Products);

        var products = new List<CheckCodeResponseProduct>(response.Data.CheckCode.Products.Count);

        foreach (var product in response.Data.CheckCode.Products)
        {
            Guard.IsNotNull(product);

            // Each product needs an icon address; a missing icon or uri throws rather than
            // producing a product without an image.
            Guard.IsNotNull(product.Icon?.Uri);

            products.Add(new CheckCodeResponseProduct
            {
                ShopItemId = ShopItemId.Parse(product.Id),
                ProductName = product.Name,
                IconImage = product.Icon.Uri
            });
        }

        // Only the first entry of Actions is converted; the indexer throws if the list is empty.
        return new CheckCodeResponse
        {
            Message = message,
            Action = response.Data.CheckCode.Actions[0].ToAction(_serviceProvider),
            Products = products
        };
    }
}
