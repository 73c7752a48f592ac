/*
 * Registers every local HTTP endpoint of the service on one route builder and returns it for
 * chaining.
 */
using Pelmerel.Connect.Service.Application.ApiEndPoints.LibraryCache;
using Microsoft.AspNetCore.Routing;

namespace Pelmerel.Connect.Service.Application.ApiEndPoints
{
    public static class EndpointRouteBuilderExtension
    {
        public static IEndpointRouteBuilder MapApiEndPoints(this IEndpointRouteBuilder endpointRouteBuilder)
        {
            DeepLink.Register(endpointRouteBuilder);
            LibraryCache.LibraryCache.Register(endpointRouteBuilder);

            return endpointRouteBuilder;
        }
    }
}
