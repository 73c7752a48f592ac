/*
 * Registers one parser per link type, plus the factory and the repository, as singletons. The
 * registration order is the order in which DeepLinkFactory tries parsers, because it takes them as
 * an enumerable and returns the first match.
 */
using Pelmerel.Connect.Service.Application.DeepLinks.Exceptions;
using Microsoft.Extensions.DependencyInjection;
using System.Diagnostics.CodeAnalysis;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

public static class ServiceCollectionExtension
{
    public static IServiceCollection AddDeepLinks(this IServiceCollection services)
    {
        services
            .RegisterDeepLink<StartDeepLink>()
            .RegisterDeepLink<InstallDeepLink>()
            .RegisterDeepLink<ShowDeepLink>()
            .RegisterDeepLink<RemoveLibraryItemDeepLink>()
            .RegisterDeepLink<NavigateToShopItemPageDeepLink>()
            .RegisterDeepLink<SuccessorDeepLink>()
            .RegisterDeepLink<RateDeepLink>()
            .RegisterDeepLink<NavigateToLibraryDeepLink>()
            .RegisterDeepLink<NavigateToShopDeepLink>();
        
        services.AddSingleton<DeepLinkFactory>();
        services.AddSingleton<DeepLinkRepository>();
        return services;
    }
    
    private static IServiceCollection RegisterDeepLink<TDeepLink>(this IServiceCollection services) where TDeepLink : DeepLink, IParsable<TDeepLink>
    {
        services.AddSingleton<IDeepLinkParser>(new Parser<TDeepLink>());
        return services;
    }
}

/// <summary>
/// The constraint requires each link type to derive from DeepLink and to provide static Parse and
/// TryParse through IParsable, so its parsing is reachable from generic code.
/// </summary>
internal sealed class Parser<TDeepLink> : IDeepLinkParser where TDeepLink : DeepLink, IParsable<TDeepLink>
{
    public bool TryParse(string s, [NotNullWhen(true)] out DeepLink? deepLink)
    {
        var parsed = TDeepLink.TryParse(s, null, out var result);
        deepLink = result;
        return parsed;
    }
}
