using Refit;
using Pelmerel.API.REST.Middleware.ProblemDetailsConverter;

namespace Pelmerel.API.REST.UserClient;

/// <summary>
/// Contains extension methods for <see cref="IServiceCollection"/> used to register API services 
/// related to user operations.
/// </summary>
internal static class DependencyInjectionExtension
{
    /// <summary>
    /// Registers the <see cref="IUserClient"/> service and configures the HTTP client 
    /// with default settings, including base address, refit settings, 
    /// and message handlers propagation.
    /// </summary>
    /// <param name="services">The service collection to add the <see cref="IUserClient"/> service to.</param>
    /// <returns>The updated <see cref="IServiceCollection"/> instance.</returns>
    internal static IServiceCollection AddUserClient(this IServiceCollection services)
        => services
            .AddRefitClient<IUserClient>(Defaults.Settings)
            .ConfigureHttpClient(httpClient => httpClient.BaseAddress = Defaults.BaseAddress)
            .AddHeaderPropagation()
            .AddHttpMessageHandler<ProblemDetailsDelegatingHandler>()
            .Services;
}
