/*
 * Sends the current edition id (X-Edition-Id) with gateway requests when one is known.
 */
using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Features.Analytics;

namespace Pelmerel.Connect.Service.Application.GraphQL.Client.DelegatingHandler;

public sealed class EditionIdDelegatingHandler(EditionIdProvider editionIdProvider) : System.Net.Http.DelegatingHandler
{
    public const string HeaderName = "X-Edition-Id";

    protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var editionId = editionIdProvider.CurrentEditionId;
        if (!editionId.Equals(EditionId.Empty))
        {
            request.Headers.Remove(HeaderName);
            request.Headers.Add(HeaderName, editionId.ToString());
        }

        return base.SendAsync(request, cancellationToken);
    }
}
