/*
 * Registers one singleton hub per event type, so every sender and subscriber of that type shares
 * one channel and loop.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Events;

public static class ServiceCollectionExtension
{
    public static IServiceCollection AddEventHub<TEvent>(this IServiceCollection services)
    {
        _ = services.AddSingleton<IEventHub<TEvent>, EventHub<TEvent>>();

        return services;
    }
}
