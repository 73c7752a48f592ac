/*
 * Source of library items identified by a LibraryProviderId. Load fills Items using optional
 * LoadOptions, and Reload refreshes a single item by its id.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;

namespace Pelmerel.Connect.Service.Application.Libraries.LibraryProvider;

public interface ILibraryProvider
{
    LibraryProviderId Id { get; }

    IReadOnlyCollection<LibraryItem> Items { get; }

    Task Load(LoadOptions? loadOptions = default, CancellationToken cancellationToken = default);

    Task Reload(LibraryItemId id, CancellationToken cancellationToken = default);
}
