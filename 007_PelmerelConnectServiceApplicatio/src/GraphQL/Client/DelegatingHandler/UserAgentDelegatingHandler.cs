/*
 * Names the service and its version in the User-Agent header of every gateway request.
 */
using Pelmerel.Connect.Service.Application.Service.Settings;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.GraphQL.Client.DelegatingHandler;

public sealed class UserAgentDelegatingHandler(IOptions<ServiceSettings> serviceSettings) : System.Net.Http.DelegatingHandler
{
    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        request.Headers.UserAgent.Clear();
        request.Headers.UserAgent.ParseAdd($"PelmerelConnect/{serviceSettings.Value.Version}");
        return base.SendAsync(request, cancellationToken);
    }
}
