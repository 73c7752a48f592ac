/*
 * Registers the account view models (sign-in status, sign-in, sign-up, activation and password
 * reset) together with the account commands they send; the registrations themselves live with the
 * account feature.
 */
using Pelmerel.Connect.Service.Application.Features.Account;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Account;

internal static class ServiceCollectionExtension
{
    internal static IServiceCollection AddAccountViewModels(this IServiceCollection services) =>
        services.AddAccountFeatures();
}
