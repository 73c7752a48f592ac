/*
 * Handles a request to rate a library item: it sends the rating through the gateway client, shows
 * a localized confirmation snackbar and returns the rating the server reports back.
 */
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Snackbar;
using CommunityToolkit.Diagnostics;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service.Application.Pages.Shop.Item.Commands.RateProduct;

internal sealed record RateProductCommand(LibraryItemId Id, int Rating) : IRequest<int>;

internal sealed class RateProductCommandHandler : IRequestHandler<RateProductCommand, int>
{
    private readonly IGatewayClient _gatewayClient;
    private readonly SnackbarDispatcher _snackbarDispatcher;
    private readonly IStringLocalizer<App> _localizer;

    public RateProductCommandHandler(
        IGatewayClient gatewayClient,
        SnackbarDispatcher snackbarDispatcher,
        IStringLocalizer<App> localizer)
    {
        _gatewayClient = gatewayClient;
        _snackbarDispatcher = snackbarDispatcher;
        _localizer = localizer;
    }

    public async Task<int> Handle(RateProductCommand request, CancellationToken cancellationToken)
    {
        var result = await _gatewayClient.RateProduct.ExecuteAsync(
            request.Id.Value,
            request.Rating,
            cancellationToken);

        // Either guard throws when the server returns errors or no data, so the snackbar appears
        // only after a successful call and nothing is returned on failure.
        Guard.IsEmpty(result.Errors, nameof(result.Errors));
        Guard.IsNotNull(result.Data, nameof(result.Data));

        // The snackbar content is the localized Notification.RateProduct string, rendered with
        // sequence number 0.
        _snackbarDispatcher.Add(
            builder => builder.AddContent(0, _localizer["Notification.RateProduct"]),
            Severity.Normal,
            options =>
            {
                // Both snackbar transitions last 500 milliseconds.
                options.ShowTransitionDuration = 500;
                options.HideTransitionDuration = 500;
                options.Icon = @"<path d=""M12,17.27L18.18,21L16.54,13.97L22,9.24L14.81,8.62L12,2L9.19,8.62L2,9.24L7.45,13.97L5.82,21L12,17.27Z"" />";
            });

        // Returns the rating stored by the server rather than the requested value, so callers show
        // what the backend accepted.
        return result.Data.RateProduct.UserRating;
    }
}
