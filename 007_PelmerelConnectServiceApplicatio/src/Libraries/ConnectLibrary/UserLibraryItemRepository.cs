/*
 * Returns the installation id stored for the current user and a library item, and creates and
 * saves one when the row or its id is missing; SetFavorite keeps the user's favourite mark of an
 * item in the same row, adding the row when there is none. Each call opens its own DbContext from the factory
 * and disposes it on return, so no tracked state carries over between calls.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Authentication.Internals;
using Pelmerel.Connect.Service.Application.Database;
using Pelmerel.Connect.Service.Application.Database.Types;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using CommunityToolkit.Diagnostics;
using Microsoft.EntityFrameworkCore;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;

internal sealed class UserLibraryItemRepository
{
    private readonly UserRepository _userRepository;
    private readonly IDbContextFactory<ConnectDbContext> _dbContextFactory;

    public UserLibraryItemRepository(IDbContextFactory<ConnectDbContext> dbContextFactory, UserRepository userRepository)
    {
        _dbContextFactory = dbContextFactory;
        _userRepository = userRepository;
    }
        
    public async Task<LibraryItemInstallationId> GetOrCreateInstallationId(LibraryItemId id, CancellationToken cancellationToken = default)
    {
        var currentUser = await _userRepository.TryGetCurrentUser(cancellationToken);
        
        // Guard throws when the user lookup gives null, so this method only works while a current
        // user is known.
        Guard.IsNotNull(currentUser);

        await using var dbContext = await _dbContextFactory.CreateDbContextAsync(cancellationToken);

        var dbItem = await dbContext.UserLibraryItems
            .Where(item => item.UserId == currentUser.Id && item.LibraryItemId == id)
            .SingleOrDefaultAsync(cancellationToken);

        if (dbItem is not null)
        {
            if (dbItem.InstallationId is not null)
            {
                // An existing id is returned without saving, so repeated calls give the same id.
                return dbItem.InstallationId.Value;
            }

            dbItem.InstallationId = LibraryItemInstallationId.CreateNew();
        }
        else
        {
            dbItem = new UserLibraryItem
            {
                UserId = currentUser.Id,
                LibraryItemId = id,
                InstallationId = LibraryItemInstallationId.CreateNew()
            };

            dbContext.UserLibraryItems.Add(dbItem);
        }
        
        await dbContext.SaveChangesAsync(cancellationToken);

        return dbItem.InstallationId.Value;
    }

    public async Task SetFavorite(LibraryItemId id, bool isFavorite, CancellationToken cancellationToken = default)
    {
        var currentUser = await _userRepository.TryGetCurrentUser(cancellationToken);
        Guard.IsNotNull(currentUser);

        await using var dbContext = await _dbContextFactory.CreateDbContextAsync(cancellationToken);

        var dbItem = await dbContext.UserLibraryItems
            .SingleOrDefaultAsync(item => item.UserId == currentUser.Id && item.LibraryItemId == id, cancellationToken);

        if (dbItem is null)
        {
            dbContext.UserLibraryItems.Add(new UserLibraryItem { UserId = currentUser.Id, LibraryItemId = id, IsFavorite = isFavorite });
        }
        else
        {
            dbItem.IsFavorite = isFavorite;
        }

        await dbContext.SaveChangesAsync(cancellationToken);
    }
}
