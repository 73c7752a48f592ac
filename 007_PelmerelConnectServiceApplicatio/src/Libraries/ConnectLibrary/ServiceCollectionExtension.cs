/*
 * Registers the library item repository and the Connect library provider as singletons; consumers
 * resolve the provider only through ILibraryProvider.
 */
using Pelmerel.Connect.Service.Application.Libraries.LibraryProvider;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;

internal static class ServiceCollectionExtension
{
    public static IServiceCollection AddConnectLibraryProvider(this IServiceCollection services)
    {
        return services
            .AddSingleton<UserLibraryItemRepository>()
            .AddSingleton<ILibraryProvider, ConnectLibraryProvider>();
    }
}
