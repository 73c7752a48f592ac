/*
 * Registers MediatR for the program. It scans this application assembly and the one the caller
 * passes (the service assembly) for request and notification handlers and pre- and post-processors.
 * Pipeline behaviors are not scanned; the features add them one request at a time.
 */
using System.Reflection;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.MediatR;

public static class ServiceCollectionExtension
{
    public static IServiceCollection AddMediator(this IServiceCollection services, Assembly assembly)
    {
        return services.AddMediatR(configuration =>
            configuration.RegisterServicesFromAssemblies(typeof(ServiceCollectionExtension).Assembly, assembly));
    }
}
