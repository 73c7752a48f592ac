/*
 * Adds asynchronous sign-out to the base authentication contract, with optional cancellation.
 */
namespace Pelmerel.Connect.Service.Application.Authentication;

public interface IApplicationAuthenticationSignOutHandler : IApplicationAuthenticationHandler
{
    ValueTask SignOut(CancellationToken cancellationToken = default);
}
