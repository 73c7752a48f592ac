/*
 * Registers the recorder as a singleton, so every consumer shares one first-exception slot and the
 * same middleware list.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Shared.ExceptionHandling
{
    public static class DependencyInjectionExtension
    {
        public static IServiceCollection AddExceptionRecorder(this IServiceCollection services)
        {
            return services.AddSingleton<IExceptionRecorder, DefaultExceptionRecorder>();
        }
    }
}
