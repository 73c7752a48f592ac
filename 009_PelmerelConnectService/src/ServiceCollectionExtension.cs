/*
 * Registers every service the companion needs into one IServiceCollection and returns it for
 * chaining. Registration runs in groups: application context and feature flags, then the guided
 * tour with its three overlays along with data clients and view models. Next come Razor components
 * with interactive server rendering, browser API and localization, SignalR, and Blazor and
 * MudBlazor options. The Connect authentication scheme follows, and application, MediatR and
 * consent services come last.
 */
using Pelmerel.Connect.Blazor.Lottie;
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.ApiCallClient;
using Pelmerel.Connect.Service.Application.AppContext;
using Pelmerel.Connect.Service.Application.Authentication;
using Pelmerel.Connect.Service.Application.Database;
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.Libraries;
using Pelmerel.Connect.Service.Application.LicenseToken;
using Pelmerel.Connect.Service.Application.Pages;
using Pelmerel.Connect.Service.Application.Search;
using Pelmerel.Connect.Service.Components;
using Pelmerel.Connect.Service.Components.Tour;
using Pelmerel.Connect.Service.Dialogs.ErrorDialog;
using Pelmerel.Connect.Service.Features;
using Pelmerel.Connect.Service.Startup.ConfigureServices;
using Pelmerel.Connect.Shared.UI.Services.SnackbarPublisher;
using Pelmerel.Connect.Shared.UI.Tour;
using Bromix.Blazor.BrowserAPI;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Localization;
using Microsoft.FeatureManagement;
using MudBlazor.Services;
using System.Text.Json.Serialization;
using UserCentrics;

namespace Pelmerel.Connect.Service
{
    internal static class ServiceCollectionExtension
    {
        internal static IServiceCollection ConfigureServices(this IServiceCollection services)
        {
            services
                .AddAppContext()
                .AddFeatureManagement();

            services
                .AddAshTour(tourBuilder =>
                {
                    // Each overlay component is attached under a string key such as nav-account.
                    tourBuilder
                        .AddTourOverlay<TourPopupAccountPage>("nav-account")
                        .AddTourOverlay<TourPopupRedeemPage>("nav-redeem")
                        .AddTourOverlay<TourPopupCollection>("nav-collection");
                })
                .AddApiEndPointClient()
                .AddLibraries()
                .AddPageViewModels()
                .AddViewModels()
                .AddSearchProvider()
                .AddConnectDatabase()
                .AddConnectGatewayClient()
                .AddLicenseToken()
                .AddExceptionHandler();

            services.AddRazorComponents()
                .AddInteractiveServerComponents();

            services.AddSnackbarPublisher();

            services
                .ConfigureBrowserApi()
                .ConfigureLocalization();

            // SignalR backs the hubs that WebApplicationExtension maps at /events and /deep-links.
            services.AddSignalR();

            services
                .ConfigureBlazorServer()
                .ConfigureMudBlazor();

            services
                .AddAuthentication(options =>
                {
                    // Connect becomes the default scheme, so authentication that names no scheme
                    // uses the handler registered by AddConnect.
                    options.DefaultScheme = "Connect";
                })
                .AddConnect();

            // The cascading authentication state is what lets AuthorizeRouteView in Routes receive
            // the current user.
            services.AddCascadingAuthenticationState();

            services
                .AddApplication()
                .AddExceptionLocalizer()
                .AddFeatures()
                .AddMediator(typeof(Program).Assembly)
                .AddUserCentrics();

            return services;
        }
    }
}
