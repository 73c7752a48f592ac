/*
 * Registers the notification manager as a singleton, so every consumer shares one notification set
 * and one event-hub subscription.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.NotificationManager;

internal static class ServiceCollectionExtension
{
    internal static IServiceCollection AddNotificationManager(this IServiceCollection services)
        => services.AddSingleton<INotificationManager, NotificationManager>();
}
