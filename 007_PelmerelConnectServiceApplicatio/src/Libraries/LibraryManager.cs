/*
 * The one library the app shows: it gathers the items of every registered library provider into a
 * single list. Load asks each provider to load with the default options; the full Reload asks each
 * one again with caching turned off. Reloading one item goes to the provider that lists it, and
 * reloading one provider loads only that provider afresh. Loads run one at a time, so two callers
 * never fill a provider's list at once. Items is copied from the providers' lists on every read, so
 * an item is found as soon as its provider holds it (the provider announces its actions while it is
 * still loading). The extensions resolve the manager from a service provider and look an item up by id.
 */
using System.Diagnostics.CodeAnalysis;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.LibraryProvider;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Libraries;

internal sealed class LibraryManager : ILibraryManager
{
    private static readonly LoadOptions NoCacheLoadOptions = new() { NoCache = true };

    private readonly IReadOnlyCollection<ILibraryProvider> _providers;
    private readonly SemaphoreSlim _loadLock = new(1, 1);

    public LibraryManager(IEnumerable<ILibraryProvider> providers)
    {
        _providers = providers.ToList();
    }

    public IReadOnlyCollection<LibraryItem> Items => _providers.SelectMany(provider => provider.Items).ToList().AsReadOnly();

    public Task Load(CancellationToken cancellationToken = default)
        => LoadProviders(_providers, LoadOptions.Default, cancellationToken);

    public Task Reload(CancellationToken cancellationToken = default)
        => LoadProviders(_providers, NoCacheLoadOptions, cancellationToken);

    public async Task Reload(LibraryItemId id, CancellationToken cancellationToken = default)
    {
        var provider = _providers.GetLibraryProviderByLibraryItemId(id);

        await _loadLock.WaitAsync(cancellationToken).BackendAwait();
        try
        {
            await provider.Reload(id, cancellationToken).BackendAwait();
        }
        finally
        {
            _loadLock.Release();
        }
    }

    public Task Reload(LibraryProviderId id, CancellationToken cancellationToken = default)
        => LoadProviders(_providers.Where(provider => provider.Id == id).ToList(), NoCacheLoadOptions,
            cancellationToken);

    private async Task LoadProviders(IReadOnlyCollection<ILibraryProvider> providers, LoadOptions loadOptions,
        CancellationToken cancellationToken)
    {
        await _loadLock.WaitAsync(cancellationToken).BackendAwait();
        try
        {
            foreach (var provider in providers)
            {
                await provider.Load(loadOptions, cancellationToken).BackendAwait();
            }
        }
        finally
        {
            _loadLock.Release();
        }
    }
}

public static class LibraryManagerExtension
{
    public static ILibraryManager GetLibraryManager(this IServiceProvider serviceProvider)
        => serviceProvider.GetRequiredService<ILibraryManager>();

    public static bool TryGetLibraryItem(this ILibraryManager libraryManager, LibraryItemId id,
        [NotNullWhen(true)] out LibraryItem? libraryItem)
    {
        libraryItem = libraryManager.Items.FirstOrDefault(item => item.Id == id);
        return libraryItem is not null;
    }
}
