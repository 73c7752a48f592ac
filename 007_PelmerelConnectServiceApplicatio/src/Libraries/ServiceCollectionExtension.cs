/*
 * Registers the library services in one call: the connect library provider, the category
 * repository, one event hub each for item and library events, the item queue, the library manager
 * and offline storage. It returns the same collection so calls can chain.
 */
using Pelmerel.Connect.Service.Application.Events;
using Pelmerel.Connect.Service.Application.Libraries.Categories;
using Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;
using Pelmerel.Connect.Service.Application.Libraries.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items.Events;
using Pelmerel.Connect.Service.Application.Libraries.Items.Offline;
using Pelmerel.Connect.Service.Application.Libraries.Items.Queue;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Libraries;

public static class ServiceCollectionExtension
{
    public static IServiceCollection AddLibraries( this IServiceCollection services )
    {
        return services
              .AddConnectLibraryProvider()
              .AddLibraryCategoryRepository()
              .AddEventHub<LibraryItemEvent>()
              .AddEventHub<LibraryEvent>()
              .AddLibraryItemQueue()
              .AddLibraryManager()
              .AddOfflineStorage();
    }

    /// <summary>
    /// LibraryManager is a singleton, so every consumer of ILibraryManager shares one instance for
    /// the container's lifetime.
    /// </summary>
    private static IServiceCollection AddLibraryManager( this IServiceCollection services )
    {
        return services.AddSingleton<ILibraryManager, LibraryManager>();
    }
}
