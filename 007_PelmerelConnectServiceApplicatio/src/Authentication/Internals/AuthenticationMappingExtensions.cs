/*
 * Converts gateway results into token responses and stored users, and builds the claims principal
 * that the authentication handlers return. Sign-in and refresh results carry both tokens.
 * Activation yields only an access token, and ExpiresIn is always left at its default.
 */
#region Using Directives

using System.Security.Claims;
using Pelmerel.Connect.Service.Application.Authentication.Types;
using Pelmerel.Connect.Service.Application.Database;
using Pelmerel.Connect.Service.Application.Database.Types;
using Pelmerel.Connect.Service.Application.GraphQL;
using Microsoft.AspNetCore.Authentication.BearerToken;

#endregion

namespace Pelmerel.Connect.Service.Application.Authentication.Internals;

internal static class AuthenticationMappingExtensions
{
    public static AccessTokenResponse MapTo(this ISignInResult signInResult) => MapTo(signInResult.SignIn);

    private static AccessTokenResponse MapTo(this ISignIn_SignIn signIn)
    {
        return new AccessTokenResponse
               {
                   AccessToken = signIn.AccessToken,
                   RefreshToken = signIn.RefreshToken,
                   ExpiresIn = default
               };
    }

    /// <summary>
    /// The activation result has no refresh token, so an empty string is stored in its place.
    /// </summary>
    public static AccessTokenResponse MapTo(this IActivateAccountResult activateAccountResult)
    {
        return new AccessTokenResponse
               {
                   AccessToken = activateAccountResult.ActivateAccount.AccessToken,
                   RefreshToken = string.Empty,
                   ExpiresIn = default
               };
    }

    public static AccessTokenResponse MapTo(this IRefreshTokenResult refreshTokenResult)
    {
        return new AccessTokenResponse
               {
                   AccessToken = refreshTokenResult.RefreshToken.AccessToken,
                   RefreshToken = refreshTokenResult.RefreshToken.RefreshToken,
                   ExpiresIn = default
               };
    }

    public static User MapTo(this IGetUser_User user)
    {
        return new User
               {
                   InternalUserId = new InternalUserId(user.Id),
                   Email = new Email(user.Email),
                   FirstName = user.Firstname,
                   LastName = user.Lastname
               };
    }

    /// <summary>
    /// The Name claim is filled from the first name. NameIdentifier needs InternalUserId to be set.
    /// </summary>
    public static ClaimsPrincipal ToClaimsPrincipal(this User user)
    {
        var claims = new[]
                     {
                         new Claim(ClaimTypes.Email, user.Email.Value),
                         new Claim(ClaimTypes.Name, user.FirstName),
                         new Claim(ClaimTypes.GivenName, user.FirstName),
                         new Claim(ClaimTypes.Surname, user.LastName),
                         new Claim(ClaimTypes.Role, "user"),
                         new Claim(ClaimTypes.NameIdentifier, user.InternalUserId!.Value)
                     };

        // A non-empty authentication type makes Identity.IsAuthenticated true, which the scheme
        // handler's success check depends on.
        return new ClaimsPrincipal(new ClaimsIdentity(claims, "password"));
    }
}
