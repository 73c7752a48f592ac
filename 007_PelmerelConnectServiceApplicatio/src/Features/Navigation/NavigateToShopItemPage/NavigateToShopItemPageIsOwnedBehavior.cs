/*
 * Before calling next, sets IsOwned to true when any library item's Id equals the shop item's Id
 * parsed as a LibraryItemId, and to false when there is no match. An empty library gives false.
 */
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;

internal sealed class NavigateToShopItemPageIsOwnedBehavior(
    ILibraryManager libraryManager
) : IPipelineBehavior<NavigateToShopItemPageCommand, Unit>
{
    private readonly ILibraryManager _libraryManager = libraryManager;

    public Task<Unit> Handle(NavigateToShopItemPageCommand request, RequestHandlerDelegate<Unit> next, CancellationToken cancellationToken)
    {
        request.IsOwned = _libraryManager.Items.Any(item => item.Id == LibraryItemId.Parse(request.Id.Value));

        return next();
    }
}
