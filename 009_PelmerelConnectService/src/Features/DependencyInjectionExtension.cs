/*
 * Registers the client desktop bridge, the clipboard command pipeline and the service status
 * service with one chained call, since each extension returns the same collection.
 */
using Pelmerel.Connect.Service.Features.Clipboard;
using Pelmerel.Connect.Service.Features.ClientDesktopBridge;
using Pelmerel.Connect.Service.Features.Service;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Features;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddFeatures(this IServiceCollection services) =>
        services
            // Client Desktop Bridge
            .AddClientDesktopBridge()
            // Clipboard
            .AddClipboardCommandPipeline()
            // Service
            .AddServiceStatusService();
}
