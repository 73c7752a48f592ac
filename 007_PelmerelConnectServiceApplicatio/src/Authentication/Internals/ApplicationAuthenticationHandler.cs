/*
 * Works out who the signed-in user is and handles sign-in, activation and sign-out against the
 * gateway, keeping tokens and the last known user in the repository. Authenticate returns the
 * in-memory user if there is one. Otherwise, when a token is stored, it fetches the profile, saves
 * it and caches it, and falls back to the stored user when offline or when the exception handler
 * accepts the error. Sign-in and activation store the returned tokens under the email, raise
 * StateChanged and publish notifications. SignOut reads the cached user's email, so it expects an
 * earlier Authenticate to have set that user.
 */
#region Using Directives

using System.Security.Authentication;
using System.Security.Claims;
using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.Features.Account.Notifications;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.GraphQL.Client.Exceptions;
using Pelmerel.Connect.Service.Application.Http;
using CommunityToolkit.Diagnostics;
using MediatR;
using Microsoft.AspNetCore.Authentication.BearerToken;

#endregion

namespace Pelmerel.Connect.Service.Application.Authentication.Internals;

internal sealed class ApplicationAuthenticationHandler : IApplicationAuthenticationSignUpHandler,
                                                         IApplicationAuthenticationSignInHandler,
                                                         IApplicationAuthenticationSignOutHandler,
                                                         IApplicationAuthenticationHandler
{
    private readonly IAnalytics _analytics;
    private readonly IPublisher _publisher;
    private readonly IGatewayClient _gatewayClient;
    private readonly ExceptionHandler _exceptionHandler;
    private readonly UserRepository _userRepository;

    /// <summary>
    /// In-memory cache of the signed-in user. Once it is set, Authenticate never calls the gateway
    /// again until SignOut clears it.
    /// </summary>
    private CurrentUser? _currentUser;

    public ApplicationAuthenticationHandler(IGatewayClient gatewayClient,
                                            IPublisher publisher,
                                            ExceptionHandler exceptionHandler,
                                            IAnalytics analytics,
                                            UserRepository userRepository)
    {
        _gatewayClient = gatewayClient;
        _publisher = publisher;
        _exceptionHandler = exceptionHandler;
        _analytics = analytics;
        _userRepository = userRepository;
    }

    public async ValueTask<ClaimsPrincipal?> Authenticate(CancellationToken cancellationToken = default)
    {
        if (_currentUser?.ClaimsPrincipal != null)
        {
            return _currentUser.ClaimsPrincipal;
        }

        // With no stored token the caller is anonymous, and no network call is made.
        if (!await _userRepository.HasAccessToken(cancellationToken))
        {
            return null;
        }

        try
        {
            var response = await _gatewayClient.GetUser.ExecuteAsync(cancellationToken);
            response.ThrowIfHasErrors();

            // A response without a user throws here, and the general catch below handles it.
            Guard.IsNotNull(response.Data?.User);

            var user = response.Data.User.MapTo();
            _currentUser = CurrentUser.CreateFrom(user);
            // The profile is saved so the offline branches can rebuild the principal later.
            await _userRepository.Update(user, cancellationToken);

            return _currentUser.ClaimsPrincipal;
        }
        catch (OfflineException)
        {
            var user = await LoadCurrentUser(cancellationToken);
            _currentUser = user;

            return _currentUser?.ClaimsPrincipal;
        }
        catch (GatewayException gatewayException)
        {
            // The gateway rejecting the token shows up as an AuthenticationException among the
            // inner exceptions. Removing every token makes the next call return null early, at the
            // token check. Other gateway errors fall through to the final null without touching
            // the tokens or the cache.
            var authenticationException = gatewayException
                                          .InnerExceptions
                                          .OfType<AuthenticationException>()
                                          .FirstOrDefault();

            if (authenticationException != null)
            {
                await _userRepository.RemoveAllAccessTokens(cancellationToken);
                return null;
            }
        }
        catch (Exception exception)
        {
            // Exceptions the handler does not accept clear all tokens and are rethrown. Accepted
            // ones use the stored user, as the offline case does.
            if (!_exceptionHandler.TryToHandle(exception))
            {
                await _userRepository.RemoveAllAccessTokens(cancellationToken);
                throw;
            }

            var user = await LoadCurrentUser(cancellationToken);
            _currentUser = user;

            return _currentUser?.ClaimsPrincipal;
        }

        return null;
    }

    /// <summary>
    /// Rebuilds the principal from the locally stored user. It returns null when none was saved.
    /// </summary>
    private async ValueTask<CurrentUser?> LoadCurrentUser(CancellationToken cancellationToken)
    {
        var user = await _userRepository.TryGetCurrentUser(cancellationToken);
        return user == null ? null : new CurrentUser(user.ToClaimsPrincipal(), user);
    }

    public event AuthenticationStateChanged? StateChanged;

    public async ValueTask SignOut(CancellationToken cancellationToken = default)
    {
        // SigningOut is published before the token and the cache are cleared, and SignedOut after,
        // so handlers see both states.
        await _publisher.Publish(new SigningOutNotification(), cancellationToken);

        // Only this user's token is removed, keyed by the cached email.
        await _userRepository.RemoveAccessToken(_currentUser!.User.Email, cancellationToken);

        _currentUser = null;

        // Subscribers such as the state provider call Authenticate again, which now finds no
        // cached user.
        OnAuthenticationStateChanged();

        await _publisher.Publish(new SignedOutNotification(), cancellationToken);
    }

    public async ValueTask SignIn(Types.Email email,
                                  Types.Password password,
                                  CancellationToken cancellationToken = default)
    {
        try
        {
            var response = await _gatewayClient.SignIn.ExecuteAsync(email.Value, password.Value, cancellationToken);
            var data = response.SafeGetData();
            var accessTokenResponse = data.MapTo();

            // The in-memory user is cleared here. The next Authenticate loads it with the newly
            // stored token.
            await _userRepository.AddOrUpdate(email, accessTokenResponse, cancellationToken);
            _currentUser = null;

            OnAuthenticationStateChanged();

            await _publisher.Publish(new SignedInNotification(), cancellationToken);
        }
        catch
        {
            // Every failure, including a cancelled call, publishes SignInFailed and then rethrows
            // to the caller.
            await _publisher.Publish(new SignInFailedNotification(), cancellationToken);
            throw;
        }
    }

    public async ValueTask Activate(Types.Email email, string code, CancellationToken cancellationToken = default)
    {
        try
        {
            //We remove all access tokens first to prevent an issue where it's expired.
            await _userRepository.RemoveAllAccessTokens(cancellationToken);

            var response = await _gatewayClient.ActivateAccount.ExecuteAsync(email.Value, code, cancellationToken);
            var data = response.SafeGetData();
            var accessTokenResponse = data.MapTo();

            await _userRepository.AddOrUpdate(email, accessTokenResponse, cancellationToken);
            _currentUser = null;

            OnAuthenticationStateChanged();

            await _publisher.Publish(new SignedInNotification(), cancellationToken);
            _analytics.AddEvent_Account_ConfirmationCodeSuccessful();
        }
        catch
        {
            // Clears any token already stored by this attempt, so a failed activation leaves
            // nothing behind.
            await _userRepository.RemoveAllAccessTokens(cancellationToken);
            await _publisher.Publish(new SignInFailedNotification(), cancellationToken);
            _analytics.AddEvent_Account_ConfirmationCodeFailed();
            throw;
        }
    }

    /// <summary>
    /// Raised with no arguments. Listeners must query Authenticate themselves to learn the new
    /// state.
    /// </summary>
    private void OnAuthenticationStateChanged() => StateChanged?.Invoke();

    private sealed record CurrentUser(ClaimsPrincipal ClaimsPrincipal, Database.User User)
    {
        public static CurrentUser CreateFrom(Database.User user) => new(user.ToClaimsPrincipal(), user);
    }
}
