/*
 * Executes a navigate/shop link by bringing the window forward and then opening the shop page. The
 * query parameters are kept on the link but not read here.
 */
using System.Collections.Specialized;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopPage;
using MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

/// <summary>
/// <code>
/// pelmerelconnect://navigate/shop
/// </code>
/// </summary>
internal sealed partial class NavigateToShopDeepLink : NavigateDeepLink, IParsable<NavigateToShopDeepLink>
{
    private NavigateToShopDeepLink(NameValueCollection parameter) : base(parameter)
    {
    }

    public override async Task ExecuteAsync(IServiceProvider serviceProvider,
        CancellationToken cancellationToken = default)
    {
        var sender = serviceProvider.GetRequiredService<ISender>();

        await sender.Send(new ShowCommand(), cancellationToken);
        // Awaited in order, so the shop command is sent only after ShowCommand has completed;
        // ReplaceHistory is passed as false.
        await sender.Send(new NavigateToShopPageCommand(ReplaceHistory: false), cancellationToken);
    }
}
