/*
 * Sends the analytics referer that is currently open (the place the user came from) as the
 * Referer header of gateway requests.
 */
using Pelmerel.Analytics;

namespace Pelmerel.Connect.Service.Application.GraphQL.Client.DelegatingHandler;

public sealed class RefererDelegatingHandler(IAnalytics analytics) : System.Net.Http.DelegatingHandler
{
    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        if (analytics.TryPeekReferer(out var referer) && referer is not null
            && Uri.TryCreate(referer.ToString(), UriKind.Absolute, out var refererUri))
            request.Headers.Referrer = refererUri;

        return base.SendAsync(request, cancellationToken);
    }
}
