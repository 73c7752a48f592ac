/*
 * Tells the gateway which client version sends the request (header X-Gateway-Client-Version).
 */
using Pelmerel.Connect.Service.Application.Service.Settings;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.GraphQL.Client.DelegatingHandler;

public sealed class GatewayVersionDelegatingHandler(IOptions<ServiceSettings> serviceSettings) : System.Net.Http.DelegatingHandler
{
    public const string HeaderName = "X-Gateway-Client-Version";

    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        request.Headers.Remove(HeaderName);
        request.Headers.Add(HeaderName, serviceSettings.Value.Version);
        return base.SendAsync(request, cancellationToken);
    }
}
