/*
 * Marks a library item as a favourite of the signed-in user or takes the mark away: the mark is kept
 * in the user's row of UserLibraryItems in pelmerel.db, set on the loaded item, and announced with
 * LibraryItemIsFavoredChangedEvent.
 */
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Libraries.Commands;

public sealed record SetLibraryItemFavoriteCommand(LibraryItemId Id, bool IsFavorite) : IRequest;

internal sealed class SetLibraryItemFavoriteCommandHandler(
    UserLibraryItemRepository userLibraryItemRepository,
    ILibraryManager libraryManager,
    IEventHub<LibraryItemEvent> libraryItemEventHub) : IRequestHandler<SetLibraryItemFavoriteCommand>
{
    public async Task Handle(SetLibraryItemFavoriteCommand request, CancellationToken cancellationToken)
    {
        await userLibraryItemRepository.SetFavorite(request.Id, request.IsFavorite, cancellationToken);

        if (libraryManager.TryGetLibraryItem(request.Id, out var item))
        {
            item.IsFavorite = request.IsFavorite;
        }

        await libraryItemEventHub.Send(new LibraryItemIsFavoredChangedEvent(request.Id), cancellationToken);
    }
}
