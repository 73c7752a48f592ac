/*
 * Registers one AppContext singleton and exposes it as IAppContext, IConnectionStatus and
 * IConnectionStatusHandler. The factory lambdas make all three resolve to that same instance, so a
 * status set through the handler is the one the status readers see.
 */
using Pelmerel.Connect.Service.Application.AppContext;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.AppContext
{
    public static class ServiceCollectionExtension
    {
        public static IServiceCollection AddAppContext(this IServiceCollection services)
        {
            return services
                .AddSingleton<Internals.AppContext>()
                .AddSingleton<IAppContext>(sp => sp.GetRequiredService<Internals.AppContext>())
                .AddSingleton<IConnectionStatus>(sp => sp.GetRequiredService<Internals.AppContext>())
                .AddSingleton<IConnectionStatusHandler>(sp => sp.GetRequiredService<Internals.AppContext>());
        }
    }
}
