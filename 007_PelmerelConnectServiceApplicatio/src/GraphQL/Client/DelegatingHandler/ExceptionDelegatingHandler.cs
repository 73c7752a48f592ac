/*
 * Outermost gateway handler: a request that cannot reach the gateway (HttpRequestException or a
 * socket error) becomes an OfflineException, and a 401 answer becomes a GatewayException holding an
 * AuthenticationException, so that the refreshing-token pipeline and the callers can tell both apart.
 * Each outcome sets the app's connection status: offline when the gateway can't be reached, online
 * when it answers.
 */
using System.Net;
using System.Net.Sockets;
using System.Security.Authentication;
using Pelmerel.Connect.Service.Application.AppContext;
using Pelmerel.Connect.Service.Application.GraphQL.Client.Exceptions;
using Pelmerel.Connect.Service.Application.Http;

namespace Pelmerel.Connect.Service.Application.GraphQL.Client.DelegatingHandler;

public sealed class ExceptionDelegatingHandler(IConnectionStatusHandler connectionStatus) : System.Net.Http.DelegatingHandler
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
            connectionStatus.SetConnectionStatus(ConnectionStatus.Offline);
            throw new OfflineException(exception.Message, exception);
        }
        catch (SocketException exception)
        {
            connectionStatus.SetConnectionStatus(ConnectionStatus.Offline);
            throw new OfflineException(exception.Message, exception);
        }

        connectionStatus.SetConnectionStatus(ConnectionStatus.Online);

        if (response.StatusCode == HttpStatusCode.Unauthorized)
            throw new GatewayException(new AuthenticationException(response.ReasonPhrase ?? "Unauthorized"));

        return response;
    }
}
