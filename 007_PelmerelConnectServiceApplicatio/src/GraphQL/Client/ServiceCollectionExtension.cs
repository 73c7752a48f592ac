/*
 * Registers the gateway client. It registers the delegating handlers, a named HttpClient whose
 * base address comes from ServiceSettings, an optional resilience pipeline, and the
 * StrawberryShake client with network-only execution. The options, built once from the callback,
 * decide whether the edition-id handler, the referer handler and the resilience pipeline are
 * added. Each optional handler's container registration and its place in the chain depend on the
 * same flag, because AddHttpMessageHandler resolves the handler type from the container when a
 * client is built.
 */
using Pelmerel.Connect.Service.Application.GraphQL.Client.DelegatingHandler;
using Pelmerel.Connect.Service.Application.GraphQL.Client.ResilientHandler;
using Pelmerel.Connect.Service.Application.Http;
using Pelmerel.Connect.Service.Application.Service.Settings;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.DependencyInjection.Extensions;
using Microsoft.Extensions.Options;
using StrawberryShake;

namespace Pelmerel.Connect.Service.Application.GraphQL.Client;

public static class ServiceCollectionExtension
{
    public static IServiceCollection AddConnectGatewayClient(
        this IServiceCollection services,
        Action<ConnectGatewayClientOptions>? configureOptions = null
    )
    {
        var options = new ConnectGatewayClientOptions();
        configureOptions?.Invoke(options);

        // TryAdd leaves any earlier registration of the same type in place, so a caller can supply
        // its own handler by registering it first.
        services.TryAddTransient<ExceptionDelegatingHandler>();
        services.TryAddTransient<UserAgentDelegatingHandler>();
        services.TryAddTransient<GatewayVersionDelegatingHandler>();
        services.TryAddTransient<CacheControlDelegatingHandler>();
        services.TryAddTransientIf<EditionIdDelegatingHandler>(options.AddEditionIdDelegatingHandler);
        services.TryAddTransientIf<RefererDelegatingHandler>(options.AddRefererDelegatingHandler);
        services.TryAddTransient<AuthenticationDelegatingHandler>();
        services.TryAddTransient<LocalizationDelegatingHandler>();

        var httpClientBuilder = services.AddHttpClient(
            GatewayClient.ClientName,
            (serviceProvider, httpClient) =>
            {
                // IOptions gives one value for the app's lifetime, so the base address does not
                // follow later settings changes.
                var serviceSettings = serviceProvider.GetRequiredService<IOptions<ServiceSettings>>().Value;
                httpClient.BaseAddress = serviceSettings.Gateway;
            }
        );

        // The resilience handler is added before the delegating handlers, which makes it the
        // outermost handler. Every retry therefore runs the whole chain again, including
        // authentication.
        if (options.AddResilienceHandler)
        {
            httpClientBuilder
                .AddResilienceHandler(
                    "Retry",
                    (pipelineBuilder, context) =>
                    {
                        pipelineBuilder.AddRefreshingToken(context);
                    }
                );
        }

        // Handlers wrap in the order added. The exception handler is the outermost of these, and
        // localization is the innermost, nearest the transport.
        httpClientBuilder
            .AddHttpMessageHandler<ExceptionDelegatingHandler>()
            .AddHttpMessageHandler<UserAgentDelegatingHandler>()
            .AddHttpMessageHandler<GatewayVersionDelegatingHandler>()
            .AddHttpMessageHandler<CacheControlDelegatingHandler>()
            .AddHttpMessageHandlerIf<EditionIdDelegatingHandler>(options.AddEditionIdDelegatingHandler)
            .AddHttpMessageHandlerIf<RefererDelegatingHandler>(options.AddRefererDelegatingHandler)
            .AddHttpMessageHandler<AuthenticationDelegatingHandler>()
            .AddHttpMessageHandler<LocalizationDelegatingHandler>();

        services.AddSingleton<HttpCacheControl>();

        // NetworkOnly sends every operation to the gateway instead of answering from
        // StrawberryShake's local store.
        services
            .AddGatewayClient(ExecutionStrategy.NetworkOnly);

        return services;
    }
}

internal static class ConditionalRegistrationExtensions
{
    public static IServiceCollection TryAddTransientIf<TService>(
        this IServiceCollection services,
        bool add
    )
        where TService : class
    {
        // With add false nothing is registered, matching AddHttpMessageHandlerIf leaving the
        // handler out of the chain.
        if (!add)
            return services;

        services.TryAddTransient<TService>();
        return services;
    }

    public static IHttpClientBuilder AddHttpMessageHandlerIf<THandler>(
        this IHttpClientBuilder builder,
        bool add
    )
        where THandler : System.Net.Http.DelegatingHandler
    {
        return add
            ? builder.AddHttpMessageHandler<THandler>()
            : builder;
    }
}
