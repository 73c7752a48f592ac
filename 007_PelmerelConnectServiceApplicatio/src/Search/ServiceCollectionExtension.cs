/*
 * Registers the shop and library search providers as scoped services, and resolves ISearchProvider
 * to one AggregateSearchProvider built from both of them.
 */
using Microsoft.Extensions.DependencyInjection;


namespace Pelmerel.Connect.Service.Application.Search;

public static class ServiceCollectionExtension
{
	public static IServiceCollection AddSearchProvider(this IServiceCollection services) => services
		.AddScoped<ShopSearchProvider>()
		.AddScoped<LibrarySearchProvider>()
		.AddScoped<ISearchProvider, AggregateSearchProvider>(sp =>
			new AggregateSearchProvider(
				sp.GetRequiredService<ShopSearchProvider>(),
				sp.GetRequiredService<LibrarySearchProvider>()));
}
