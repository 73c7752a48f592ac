/*
 * Supplies Blazor with the login state by asking the application handler each time. It subscribes
 * to StateChanged in the constructor so that sign-in and sign-out refresh the UI, and it
 * unsubscribes on Dispose.
 */
#region Using Directives

using System.Security.Claims;
using Microsoft.AspNetCore.Components.Authorization;

#endregion

namespace Pelmerel.Connect.Service.Application.Authentication.Internals;

internal sealed class ConnectAuthenticationStateProvider : AuthenticationStateProvider, IDisposable
{
    private readonly IApplicationAuthenticationHandler _applicationAuthenticationHandler;
    /// <summary>
    /// An identity with no authentication type is unauthenticated, so this principal stands for an
    /// anonymous visitor.
    /// </summary>
    private static readonly ClaimsPrincipal Anonymous = new(new ClaimsIdentity());

    public ConnectAuthenticationStateProvider(IApplicationAuthenticationHandler applicationAuthenticationHandler)
    {
        _applicationAuthenticationHandler = applicationAuthenticationHandler;
        _applicationAuthenticationHandler.StateChanged += ApplicationAuthenticationHandlerOnStateChanged;
    }

    private void ApplicationAuthenticationHandlerOnStateChanged()
    {
        // The pending task is handed over without being awaited. Blazor awaits it, which runs
        // Authenticate again after the change.
        NotifyAuthenticationStateChanged(GetAuthenticationStateAsync());
    }

    public override async Task<AuthenticationState> GetAuthenticationStateAsync()
    {
        // A null result from Authenticate becomes the shared anonymous principal.
        return new AuthenticationState(await _applicationAuthenticationHandler.Authenticate() ?? Anonymous);
    }

    public void Dispose() =>
        _applicationAuthenticationHandler.StateChanged -= ApplicationAuthenticationHandlerOnStateChanged;
}
