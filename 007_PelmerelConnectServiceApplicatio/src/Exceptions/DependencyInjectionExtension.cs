/*
 * Registers the exception handler as a singleton together with a recorder-backed processor, which
 * becomes one of the processors the handler receives and tries.
 */
using Microsoft.Extensions.DependencyInjection;
using Pelmerel.Connect.Service.Application.Exceptions.Internals;

namespace Pelmerel.Connect.Service.Application.Exceptions;

public static class DependencyInjectionExtension
{
    public static IServiceCollection AddExceptionHandler(this IServiceCollection services)
    {
        _ = services.AddSingleton<ExceptionHandler>();
        _ = services.AddSingleton<IExceptionHandler, ExceptionRecorderExceptionHandler>();

        return services;
    }
}
