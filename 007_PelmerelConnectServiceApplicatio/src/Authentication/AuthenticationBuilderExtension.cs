/*
 * Registers the Connect authentication scheme together with the services it relies on. AddConnect
 * first puts the application sign-in handler, the user repository and the authentication state
 * provider into the container, then adds the scheme named Connect. Each service is one singleton
 * that is exposed under several interfaces. Factory lambdas resolve the concrete type, so every
 * interface reaches the same shared object and its state.
 */
using Pelmerel.Connect.Service.Application.Authentication.Internals;
using Microsoft.AspNetCore.Authentication;
using Microsoft.AspNetCore.Components.Authorization;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Authentication;

public static class AuthenticationBuilderExtension
{
    public static AuthenticationBuilder AddConnect(this AuthenticationBuilder builder)
    {
        builder.Services.AddApplicationAuthentication()
            .AddSecurityTokenRepository()
            .AddAuthenticationStateProvider();
        
        return builder.AddConnectAuthentication();
    }

    private static IServiceCollection AddAuthenticationStateProvider(this IServiceCollection services)
    {
        services.AddSingleton<ConnectAuthenticationStateProvider>();
        // Resolving the concrete registration keeps Blazor's AuthenticationStateProvider and
        // direct users of ConnectAuthenticationStateProvider on one instance. Registering the type
        // twice would create two instances, and state changes made through one would not reach the
        // other.
        services.AddSingleton<AuthenticationStateProvider>(sp => sp.GetRequiredService<ConnectAuthenticationStateProvider>());

        return services;
    }
    
    private static AuthenticationBuilder AddConnectAuthentication(this AuthenticationBuilder builder)
    {
        // The scheme needs no option values, so the configure delegate does nothing.
        return builder.AddScheme<ConnectAuthenticationSchemeOptions, Internals.ConnectAuthenticationHandler>("Connect", _ =>
        {
            // Noop
        });
    }

    private static IServiceCollection AddSecurityTokenRepository(this IServiceCollection services)
    {
        services.AddSingleton<UserRepository>();
        // Callers asking for IAccessTokenProvider receive the UserRepository singleton.
        services.AddSingleton<IAccessTokenProvider>(sp => sp.GetRequiredService<UserRepository>());

        return services;
    }

    private static IServiceCollection AddApplicationAuthentication(this IServiceCollection services)
    {
        services.AddSingleton<ApplicationAuthenticationHandler>();

        services.AddSingleton<IApplicationAuthenticationHandler>(sp => sp.GetRequiredService<ApplicationAuthenticationHandler>());
        services.AddSingleton<IApplicationAuthenticationSignInHandler>(sp => sp.GetRequiredService<ApplicationAuthenticationHandler>());
        services.AddSingleton<IApplicationAuthenticationSignOutHandler>(sp => sp.GetRequiredService<ApplicationAuthenticationHandler>());
        services.AddSingleton<IApplicationAuthenticationSignUpHandler>(sp => sp.GetRequiredService<ApplicationAuthenticationHandler>());
        
        return services;
    }
}

public sealed class ConnectAuthenticationSchemeOptions : AuthenticationSchemeOptions;
