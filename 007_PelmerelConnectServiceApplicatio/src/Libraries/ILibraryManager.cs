/*
 * Contract for one library that gathers items from every provider and exposes them as a single
 * read-only collection. Load fills that collection and keeps it maintained. The Reload overloads
 * refresh at three levels: everything, one item by LibraryItemId, or one provider by
 * LibraryProviderId. Each call is awaitable and can be cancelled.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;

namespace Pelmerel.Connect.Service.Application.Libraries;

public interface ILibraryManager
{
    /// <summary>
    /// Gets all library items from all providers.
    /// </summary>
    IReadOnlyCollection<LibraryItem> Items { get; }

    /// <summary>
    /// Loads and maintains the library items from all providers.
    /// </summary>
    Task Load(CancellationToken cancellationToken = default);

    /// <summary>
    /// Reloads all library items from all providers.
    /// </summary>
    Task Reload(CancellationToken cancellationToken = default);

    /// <summary>
    /// Reloads the library item with the given id.
    /// </summary>
    Task Reload(LibraryItemId id, CancellationToken cancellationToken = default);

    /// <summary>
    /// Reloads the library items from the given provider.
    /// </summary>
    Task Reload(LibraryProviderId id, CancellationToken cancellationToken = default);
}
