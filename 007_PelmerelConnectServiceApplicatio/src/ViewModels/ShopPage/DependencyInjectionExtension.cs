/*
 * Registers ShopPageViewModel as transient, so each resolution gets a new instance, and returns
 * the collection for chaining.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.ViewModels.ShopPage
{
    internal static class DependencyInjectionExtension
    {
        internal static IServiceCollection AddShopPageViewModel(this IServiceCollection services)
        {
            services.AddTransient<ShopPageViewModel>();
            return services;
        }
    }
}
