/*
 * Records a product.viewed event for the shop item being opened, together with whether the user's
 * library already holds it.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics.NotificationHandler;

using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using MediatR;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

internal sealed class NavigatedToShopItemPageNotificationHandler(IAnalytics analytics, ILibraryManager libraryManager)
    : INotificationHandler<NavigateToShopItemPageNotification>
{
    public Task Handle(NavigateToShopItemPageNotification notification, CancellationToken cancellationToken)
    {
        // Ownership compares raw ID values against every library item, so viewing an item that is
        // in the library logs owned as true; an empty library always gives false.
        var owned = libraryManager.Items.Select(item => item.Id.Value).Contains(notification.Id.Value);

        analytics.AddEvent("product.viewed", builder => builder.AddParam(notification.Id, owned));

        return Task.CompletedTask;
    }
}
