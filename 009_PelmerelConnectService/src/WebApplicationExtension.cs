/*
 * Builds the request pipeline and endpoints for the running service and records its port once the
 * service starts. Middleware runs in this order: static files, routing, antiforgery, authorization
 * and WebSockets. Two SignalR hubs and the Razor component app are then mapped. A started-event
 * callback reads the server's first bound address and passes its port to the internal status
 * service and to ServiceStatus before marking the service ready.
 */
using Pelmerel.Connect.Service.Application.Features.NotificationManager;
using Pelmerel.Connect.Service.Features.ClientDesktopBridge;
using Pelmerel.Connect.Service.Features.DeepLink;
using Pelmerel.Connect.Service.Features.Service;
using Bromix.Blazor.BrowserAPI;
using Microsoft.AspNetCore.Hosting.Server;
using Microsoft.AspNetCore.Hosting.Server.Features;
using Microsoft.AspNetCore.Localization;
using static Pelmerel.Connect.Service.Application.Service.ServiceStatus;


namespace Pelmerel.Connect.Service;
public static class WebApplicationExtension
{
    public static WebApplication ConfigureWebApplication(this WebApplication webApplication)
    {
        webApplication
            .UseStaticFiles()
            .UseRouting()
            .UseAntiforgery()
            .UseAuthorization()
            .UseWebSockets();

        // These paths are the URLs that hub clients connect to, so changing a path changes the
        // address every client must use.
        webApplication.MapHub<DesktopClientBridgeEventHub>("/events");
        webApplication.MapHub<DeepLinkReceiverHub>("/deep-links");

        webApplication
            .ListenToLifetimeStartedEvent();

        // Resolving the notification manager here constructs it during startup instead of on first
        // use.
        webApplication.Services.GetService<INotificationManager>();

        webApplication
            .MapRazorComponents<App>()
            .AddInteractiveServerRenderMode();

        return webApplication;
    }

    private static WebApplication ListenToLifetimeStartedEvent(this WebApplication webApplication)
    {
        // Runs after the server has bound its addresses, which is when IServerAddressesFeature
        // lists the URLs actually being listened on.
        webApplication.Lifetime.ApplicationStarted.Register(() =>
        {
            var serviceProvider = webApplication.Services;
            var serviceUrl = GetServiceAddress(serviceProvider);
            ConfigureInternalServiceStatus(serviceProvider, serviceUrl);
        });

        return webApplication;
    }

    private static void ConfigureInternalServiceStatus(IServiceProvider serviceProvider, Uri address)
    {
        var internStatus = serviceProvider.GetRequiredService<InternalServiceStatusService>();
        internStatus.Port = address.Port;
        SetPort(address.Port);
        // Readiness is signalled last, after both port stores have been set.
        internStatus.TransitionToReady();
    }

    private static Uri GetServiceAddress(IServiceProvider serviceProvider)
    {
        var address = serviceProvider.GetRequiredService<IServer>().Features
            .Get<IServerAddressesFeature>()?.Addresses.First()
            ?? throw new InvalidOperationException("No addresses found for service.");

        return new Uri(address);
    }
}
