/*
 * Registration hook for the sign-out pipeline that adds no services and returns the same
 * collection for chaining.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Account.Commands.SignOut;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddSignOutCommandPipeline(this IServiceCollection services)
    {
        return services;
    }
}
