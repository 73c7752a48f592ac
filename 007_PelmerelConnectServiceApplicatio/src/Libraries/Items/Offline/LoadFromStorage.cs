/*
 * Rebuilds a typed library item from its stored Database.LibraryItem record during offline
 * loading.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Offline;

public delegate TLibraryItem LoadFromStorage<out TLibraryItem>(Pelmerel.Connect.Service.Application.Database.LibraryItem item)
    where TLibraryItem : LibraryItem;
