/*
 * Adds the stored access token of the signed-in user as a bearer token to gateway requests;
 * without a stored token the request goes out anonymously.
 */
using System.Net.Http.Headers;
using Pelmerel.Connect.Service.Application.Authentication;

namespace Pelmerel.Connect.Service.Application.GraphQL.Client.DelegatingHandler;

public sealed class AuthenticationDelegatingHandler(IAccessTokenProvider accessTokenProvider) : System.Net.Http.DelegatingHandler
{
    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        var token = await accessTokenProvider.TryGetAccessToken(cancellationToken);
        if (!string.IsNullOrEmpty(token?.AccessToken))
            request.Headers.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);

        return await base.SendAsync(request, cancellationToken);
    }
}
