/*
 * Saves library items per provider through the Database types and reads them back. Write accepts
 * one item or many, with an optional SetProperties callback that lets the caller fill the stored
 * properties of each item. Load is the reverse path: it passes each stored Database.LibraryItem
 * record to a LoadFromStorage callback, which rebuilds the caller's own item type.
 */
using Pelmerel.Connect.Service.Application.Database;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Offline;

public interface IOfflineStorage
{
    Task Write<TLibraryItem>(
        LibraryProviderId providerId,
        IEnumerable<TLibraryItem> libraryItems,
        SetProperties<TLibraryItem>? setProperties = null,
        CancellationToken cancellationToken = default)
        where TLibraryItem : LibraryItem;

    Task Write<TLibraryItem>(
        LibraryProviderId providerId,
        TLibraryItem libraryItem,
        SetProperties<TLibraryItem>? setProperties = null,
        CancellationToken cancellationToken = default)
        where TLibraryItem : LibraryItem;

    ValueTask<IEnumerable<TLibraryItem>> Load<TLibraryItem>(
        LibraryProviderId providerId,
        LoadFromStorage<TLibraryItem> callback,
        CancellationToken cancellationToken = default)
        where TLibraryItem : LibraryItem;
}
