/*
 * Adds "Cache-Control: no-cache" to gateway requests while HttpCacheControl.NoCache is set.
 */
using System.Net.Http.Headers;
using Pelmerel.Connect.Service.Application.Http;

namespace Pelmerel.Connect.Service.Application.GraphQL.Client.DelegatingHandler;

public sealed class CacheControlDelegatingHandler(HttpCacheControl httpCacheControl) : System.Net.Http.DelegatingHandler
{
    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        if (httpCacheControl.NoCache)
            request.Headers.CacheControl = new CacheControlHeaderValue { NoCache = true };

        return base.SendAsync(request, cancellationToken);
    }
}
