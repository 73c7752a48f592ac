/*
 * An ASP.NET Core authentication scheme that asks the application handler for the current
 * principal and turns the answer into a result. Because it passes no cancellation token,
 * Authenticate runs with the default.
 */
#region Using Directives

using System.Security.Claims;
using System.Text.Encodings.Web;
using Microsoft.AspNetCore.Authentication;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Options;

#endregion

namespace Pelmerel.Connect.Service.Application.Authentication.Internals;

public sealed class ConnectAuthenticationHandler : AuthenticationHandler<ConnectAuthenticationSchemeOptions>
{
    private readonly IApplicationAuthenticationHandler _authenticationHandler;

    public ConnectAuthenticationHandler(IOptionsMonitor<ConnectAuthenticationSchemeOptions> options,
                                        ILoggerFactory logger,
                                        UrlEncoder encoder,
                                        IApplicationAuthenticationHandler authenticationHandler)
        : base(options, logger, encoder)
    {
        _authenticationHandler = authenticationHandler;
    }

    protected override async Task<AuthenticateResult> HandleAuthenticateAsync()
    {
        var claimsPrincipal = await _authenticationHandler.Authenticate();

        // A null principal means no token or no stored user. NoResult lets other schemes or a
        // challenge decide, rather than failing the request.
        if (claimsPrincipal?.Identity == null)
        {
            return AuthenticateResult.NoResult();
        }

        // Principals from ToClaimsPrincipal always count as authenticated. An identity without an
        // authentication type fails.
        return claimsPrincipal.Identity?.IsAuthenticated == true
                   ? AuthenticateResult.Success(new AuthenticationTicket(claimsPrincipal, Scheme.Name))
                   : AuthenticateResult.Fail("Not Authenticated");
    }
}
