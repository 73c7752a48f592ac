/*
 * Turns user rows into bearer-token responses inside the query, so only the two token columns are
 * read from the database.
 */
using Pelmerel.Connect.Service.Application.Database;
using Microsoft.AspNetCore.Authentication.BearerToken;

namespace Pelmerel.Connect.Service.Application.Authentication.Internals
{
    internal static class UserQueryExtensions
    {
        public static IQueryable<AccessTokenResponse> ProjectToAccessTokenResponse(this IQueryable<User> users)
        {
            // No expiry is stored on the row, so ExpiresIn is always 0.
            return users.Select(u => new AccessTokenResponse
            {
                AccessToken = u.AccessToken,
                RefreshToken = u.RefreshToken,
                ExpiresIn = 0L
            });
        }
    }
}
