/*
 * Entry points that register this layer in the dependency container, split into a view-model group
 * and a group for features, platform services, settings and the snackbar, plus MediatR. Each helper
 * returns the same collection, which lets the calls chain.
 */
using System.Reflection;
using Pelmerel.Connect.Platform;
using Pelmerel.Connect.Service.Application.Account;
using Pelmerel.Connect.Service.Application.Dialogs;
using Pelmerel.Connect.Service.Application.Features;
using Pelmerel.Connect.Service.Application.Libraries.Dialogs;
using Pelmerel.Connect.Service.Application.Service.Settings;
using Pelmerel.Connect.Service.Application.Services.DeviceId;
using Pelmerel.Connect.Service.Application.Services.ShoppingCart;
using Pelmerel.Connect.Service.Application.Snackbar;
using Pelmerel.Connect.Service.Application.ViewModels;
using Pelmerel.Connect.Service.Application.ViewModels.AuthorizedLayout;
using Pelmerel.Connect.Service.Application.ViewModels.CampaignPage;
using Pelmerel.Connect.Service.Application.ViewModels.HomePage;
using Pelmerel.Connect.Service.Application.ViewModels.NavigationMenu;
using Pelmerel.Connect.Service.Application.ViewModels.Settings;
using Pelmerel.Connect.Service.Application.ViewModels.ShopPage;
using Pelmerel.Connect.Service.Application.ViewModels.ToolboxPage;
using MediatR.Pipeline;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application;

public static class ServiceCollectionExtension
{
    /// <summary>
    /// Chains the application view-model registrations with those for dialogs and library dialogs,
    /// then returns the collection for further chaining.
    /// </summary>
    public static IServiceCollection AddViewModels(this IServiceCollection services)
    {
        return services.AddApplicationViewModels()
            .AddDialogsViewModels()
            .AddLibraryDialogsViewModels();
    }

    /// <summary>
    /// Registers the services other than view models; the view models are added separately through
    /// AddViewModels.
    /// </summary>
    public static IServiceCollection AddApplication(this IServiceCollection services)
    {
        return services
            .AddFeatures()
            .AddPlatformServices()
            .AddServiceSettings()
            .AddSnackbarProvider()
            .AddSingleton(DeviceIdProvider.Create)
            .AddScoped<ICartService, CartService>();
    }

    /// <summary>
    /// Registers MediatR with the handlers of this assembly and of the given one (the service's) and
    /// their request pre- and post-processors, together with MediatR's two behaviors that run those
    /// processors around every request (MediatR 12 registers neither unless asked). Other pipeline
    /// behaviors are not scanned; the features add them per request. This lives here rather than in
    /// an ...Application.MediatR namespace, which would hide the MediatR namespace from the usings
    /// placed inside this layer's namespaces.
    /// </summary>
    public static IServiceCollection AddMediator(this IServiceCollection services, Assembly assembly)
    {
        return services.AddMediatR(configuration =>
        {
            configuration.AutoRegisterRequestProcessors = true;
            configuration.RegisterServicesFromAssemblies(typeof(ServiceCollectionExtension).Assembly, assembly)
                .AddOpenBehavior(typeof(RequestPreProcessorBehavior<,>))
                .AddOpenBehavior(typeof(RequestPostProcessorBehavior<,>));
        });
    }
}
