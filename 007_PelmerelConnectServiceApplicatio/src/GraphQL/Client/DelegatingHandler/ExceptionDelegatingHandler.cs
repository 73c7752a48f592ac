/*
 * Outermost gateway handler: a request that cannot reach the gateway (HttpRequestException or a
 * socket error) becomes an OfflineException, and a 401 answer becomes a GatewayException holding an
 * AuthenticationException, so that the refreshing-token pipeline and the callers can tell both apart.
 */
using System.Net;
using System.Net.Sockets;
using System.Security.Authentication;
using Pelmerel.Connect.Service.Application.GraphQL.Client.Exceptions;
using Pelmerel.Connect.Service.Application.Http;

namespace Pelmerel.Connect.Service.Application.GraphQL.Client.DelegatingHandler;

public sealed class ExceptionDelegatingHandler : System.Net.Http.DelegatingHandler
{
    protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
    {
        HttpResponseMessage response;
        try
        {
            response = await base.SendAsync(request, cancellationToken);
        }
        catch (HttpRequestException exception)
        {
            throw new OfflineException(exception.Message, exception);
        }
        catch (SocketException exception)
        {
            throw new OfflineException(exception.Message, exception);
        }

        if (response.StatusCode == HttpStatusCode.Unauthorized)
            throw new GatewayException(new AuthenticationException(response.ReasonPhrase ?? "Unauthorized"));

        return response;
    }
}
