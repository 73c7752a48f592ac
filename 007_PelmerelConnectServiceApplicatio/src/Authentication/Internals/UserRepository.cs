/*
 * Stores users and their access and refresh tokens in the database, opening a fresh short-lived
 * context from the factory for every operation so no context is shared between calls. The current
 * user is the single row matched by HasAccessToken, and TryGetAccessToken keeps that row's token
 * pair in _currentToken. Every method that changes stored tokens sets the cache back to null so
 * the next read reloads it. A refresh is bracketed by BeginRefreshingAccessToken and
 * EndRefreshingToken, which writes the new pair to the database.
 */
using CommunityToolkit.Diagnostics;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.Logging;
using Pelmerel.Connect.Service.Application.Authentication.Types;
using Pelmerel.Connect.Service.Application.Database;
using Microsoft.AspNetCore.Authentication.BearerToken;
using Pelmerel.Connect.Service.Application.Authentication;

namespace Pelmerel.Connect.Service.Application.Authentication.Internals
{
    internal sealed class UserRepository : IAccessTokenProvider
    {
        /// <summary>
        /// Holds the last token pair loaded from the database; null means none has been loaded yet
        /// or the cached pair was invalidated by a write.
        /// </summary>
        private AccessTokenResponse? _currentToken;

        private readonly ILogger<UserRepository> _logger;

        private readonly IDbContextFactory<ConnectDbContext> _dbContextFactory;

        public UserRepository(IDbContextFactory<ConnectDbContext> dbContextFactory, ILogger<UserRepository> logger)
        {
            _dbContextFactory = dbContextFactory;
            _logger = logger;
        }

        /// <summary>
        /// Returns false when a user with this email already exists; otherwise it inserts one with
        /// no tokens and returns true. SingleOrDefaultAsync throws if more than one row shares the
        /// email.
        /// </summary>
        public async ValueTask<bool> TryAdd(Email email, CancellationToken cancellationToken)
        {
            await using ConnectDbContext dbContext = await _dbContextFactory.CreateDbContextAsync(cancellationToken);

            User? user = await dbContext.Users.Where(user => user.Email == email).SingleOrDefaultAsync(cancellationToken);
            if (user != null)
            {
                return false;
            }

            dbContext.Users.Add(new User { Email = email });

            await dbContext.SaveChangesAsync(cancellationToken);

            return true;
        }

        public async Task AddOrUpdate(Email email, AccessTokenResponse accessToken, CancellationToken cancellationToken)
        {
            await using ConnectDbContext dbContext = await _dbContextFactory.CreateDbContextAsync(cancellationToken);

            User? user = await dbContext.Users.Where(user => user.Email == email).SingleOrDefaultAsync(cancellationToken);
            if (user != null)
            {
                user.AccessToken = accessToken.AccessToken;
                user.RefreshToken = accessToken.RefreshToken;

                // The stored pair has changed, so the cached copy is dropped and the next
                // TryGetAccessToken reloads it.
                _currentToken = null;
            }
            else
            {
                dbContext.Users.Add(new User { Email = email, AccessToken = accessToken.AccessToken, RefreshToken = accessToken.RefreshToken});
            }

            await dbContext.SaveChangesAsync(cancellationToken);
        }

        /// <summary>
        /// Does nothing for an unknown email. For a known one the row is kept and both tokens are
        /// blanked to empty strings, so the user stays registered but is no longer matched by
        /// HasAccessToken.
        /// </summary>
        public async Task RemoveAccessToken(Email email, CancellationToken cancellationToken)
        {
            await using ConnectDbContext dbContext = await _dbContextFactory.CreateDbContextAsync(cancellationToken);

            User? user = await dbContext.Users.Where(user => user.Email == email).SingleOrDefaultAsync(cancellationToken);
            if (user == null)
            {
                return;
            }

            _currentToken = null;
            user.AccessToken = string.Empty;
            user.RefreshToken = string.Empty;

            await dbContext.SaveChangesAsync(cancellationToken);
        }

        public async Task RemoveAllAccessTokens(CancellationToken cancellationToken)
        {
            await using ConnectDbContext dbContext = await _dbContextFactory.CreateDbContextAsync(cancellationToken);

            // ExecuteUpdateAsync runs directly against the database for every row, with no change
            // tracking and no SaveChanges. The two columns are cleared by separate statements, so
            // a failure after the first leaves the refresh tokens in place.
            await dbContext.Users.ExecuteUpdateAsync(user => user.SetProperty(u => u.AccessToken, string.Empty), cancellationToken);

            await dbContext.Users.ExecuteUpdateAsync(user => user.SetProperty(u => u.RefreshToken, string.Empty), cancellationToken);

            _currentToken = null;
        }

        /// <summary>
        /// Synchronous. Guard.IsNotNull throws when no row has a token, and SingleOrDefault throws
        /// when more than one does.
        /// </summary>
        public User GetCurrentUser()
        {
            using ConnectDbContext dbContext = _dbContextFactory.CreateDbContext();

            User? user = dbContext.Users.AsNoTracking().HasAccessToken().SingleOrDefault();
            Guard.IsNotNull(user, "user");

            return user;
        }

        /// <summary>
        /// Same query as GetCurrentUser, but returns null instead of throwing when no row has a
        /// token.
        /// </summary>
        public async ValueTask<User?> TryGetCurrentUser(CancellationToken cancellationToken)
        {
            await using ConnectDbContext dbContext = await _dbContextFactory.CreateDbContextAsync(cancellationToken);

            return await dbContext.Users.AsNoTracking().HasAccessToken().SingleOrDefaultAsync(cancellationToken);
        }

        /// <summary>
        /// Looks up the stored row by Email (the user mapped from the gateway has no local Id) and
        /// copies only the listed fields onto it, keeping its tokens. Guard throws when the Email is
        /// not in the database.
        /// </summary>
        public async Task Update(User user, CancellationToken cancellationToken)
        {
            await using ConnectDbContext dbContext = await _dbContextFactory.CreateDbContextAsync(cancellationToken);

            User? existingUser = await dbContext.Users.Where(u => u.Email == user.Email).SingleOrDefaultAsync(cancellationToken);
            Guard.IsNotNull(existingUser, "existingUser");

            existingUser.Email = user.Email;

            existingUser.ApiLevel = user.ApiLevel;
            existingUser.MessageLevel = user.MessageLevel;
            existingUser.NotificationLevel = user.NotificationLevel;

            await dbContext.SaveChangesAsync(cancellationToken);
        }

        public bool IsRefreshingAccessToken { get; private set; }

        /// <summary>
        /// Only sets the flag; nothing in this class waits on it or checks it.
        /// </summary>
        public void BeginRefreshingAccessToken() => IsRefreshingAccessToken = true;

        public async Task EndRefreshingToken(AccessTokenResponse accessTokenResponse, CancellationToken cancellationToken)
        {
            await using ConnectDbContext dbContext = await _dbContextFactory.CreateDbContextAsync(cancellationToken);

            IsRefreshingAccessToken = false;
            _currentToken = null;

            // Both statements update only the current user's row (the one holding a token), so other
            // accounts stored here stay signed out. The flag and the cache are reset before these
            // writes run.
            int result = await dbContext.Users.HasAccessToken().ExecuteUpdateAsync(user => user.SetProperty(u => u.AccessToken, accessTokenResponse.AccessToken), cancellationToken);
            result += await dbContext.Users.HasAccessToken().ExecuteUpdateAsync(user => user.SetProperty(u => u.RefreshToken, accessTokenResponse.RefreshToken), cancellationToken);

        }


        /// <summary>
        /// ??= stores only non-null results, so while no token exists every call queries the
        /// database again. Once a token is found, it is served from memory until a write
        /// invalidates it.
        /// </summary>
        public async ValueTask<AccessTokenResponse?> TryGetAccessToken(CancellationToken cancellationToken = default)
        {
            // Load from Database or get the cached token...
            _currentToken ??= await InternalTryGetAccessToken(cancellationToken);

            return _currentToken;
        }

        private async ValueTask<AccessTokenResponse?> InternalTryGetAccessToken(CancellationToken cancellationToken)
        {
            try
            {
                await using ConnectDbContext dbContext = await _dbContextFactory.CreateDbContextAsync(cancellationToken);

                return await dbContext.Users
                    .AsNoTracking()
                    .HasAccessToken()
                    .ProjectToAccessTokenResponse()
                    .SingleOrDefaultAsync(cancellationToken);
            }
            catch (Exception e)
            {
                _logger.LogError(e, "Failed to load the current access token");
                // Any load failure, including more than one row with a token, clears every stored
                // token so the service falls back to a signed-out state. The method then reports
                // null.
                await RemoveAllAccessTokens(cancellationToken);

                return null;
            }
        }

        /// <summary>
        /// Uses the same cached path as TryGetAccessToken, so a repeated check after a successful
        /// load costs no database query.
        /// </summary>
        public async ValueTask<bool> HasAccessToken(CancellationToken cancellationToken = default)
        {
            return await TryGetAccessToken(cancellationToken) != null;
        }
    }
}
