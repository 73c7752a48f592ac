/*
 * Mirrors a provider's library items into a local database, creating a new context from the
 * factory on each call. The bulk Write makes the provider's stored rows match the given list. Rows
 * absent from the list are deleted, matching rows are updated and new items are inserted for the
 * current user, all in one SaveChanges. The single-item Write updates one existing row. Load maps
 * stored rows back through a caller's callback without change tracking.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Authentication.Internals;
using Pelmerel.Connect.Service.Application.Database;
using CommunityToolkit.Diagnostics;
using Microsoft.EntityFrameworkCore;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Offline;

internal sealed class InternalOfflineStorage : IOfflineStorage
{
    private readonly IDbContextFactory<ConnectDbContext> _dbContextFactory;
    private readonly UserRepository _userRepository;

    public InternalOfflineStorage(IDbContextFactory<ConnectDbContext> dbContextFactory,
        UserRepository userRepository)
    {
        _dbContextFactory = dbContextFactory;
        _userRepository = userRepository;
    }

    public async Task Write<TLibraryItem>(LibraryProviderId providerId,
        IEnumerable<TLibraryItem> libraryItems,
        SetProperties<TLibraryItem>? setProperties = null, CancellationToken cancellationToken = default)
        where TLibraryItem : LibraryItem
    {
        var currentUser = await _userRepository.TryGetCurrentUser(cancellationToken).BackendAwait();
        // Throws when no user is signed in, before any database work; inserted rows need the
        // user's Id.
        Guard.IsNotNull(currentUser);

        await using var dbContext = await _dbContextFactory.CreateDbContextAsync(cancellationToken).BackendAwait();

        // ToDictionary throws on a duplicate Id, so each item must appear only once in the input.
        var libraryItemMap = libraryItems.ToDictionary(item => item.Id, item => item);
        var libraryItemIds = libraryItemMap.Select(item => item.Key).ToList();

        // Rows are selected by provider alone, so every row of this provider whose ItemId is not
        // in the input is removed below.
        var libraryItemDbs = await dbContext.LibraryItems
            .Where(item => item.ProviderId == providerId)
            .ToListAsync(cancellationToken).BackendAwait();

        // Example: stored {A, B} and input {B, C}: A is removed here, B is updated in the loop and
        // C is inserted after it.
        var askedToRemove = libraryItemDbs.ExceptBy(libraryItemIds, dbItem => dbItem.ItemId);
        dbContext.LibraryItems.RemoveRange(askedToRemove);

        foreach (var offlineItem in libraryItemDbs.IntersectBy(libraryItemIds,
                     dbItem => dbItem.ItemId))
        {
            var item = libraryItemMap[offlineItem.ItemId];
            item.AssignTo(offlineItem);

            // A row without Properties starts from an empty object; the hash is compared before
            // and after the callback to flag the column as modified, so in-place changes are
            // saved.
            var properties = offlineItem.Properties ?? new LibraryItemProperties();
            var oldHashCode = properties.GetHashCode();
            setProperties?.Invoke(item, properties);
            if (oldHashCode != properties.GetHashCode())
            {
                dbContext.Entry(offlineItem).Property(p => p.Properties).CurrentValue = properties;
                dbContext.Entry(offlineItem).Property(p => p.Properties).IsModified = true;
            }
        }

        // Input items that have no stored row; each new row gets properties that the callback
        // fills in, starting from empty.
        var outstandings = libraryItemMap.Values.ExceptBy(libraryItemDbs.Select(dbItem => dbItem.ItemId),
            item => item.Id);
        foreach (var outstanding in outstandings)
        {
            var properties = new LibraryItemProperties();
            setProperties?.Invoke(outstanding, properties);

            await dbContext.LibraryItems.AddAsync(new Database.LibraryItem
            {
                UserId = currentUser.Id,
                ProviderId = providerId,
                ItemId = outstanding.Id,
                Name = outstanding.Name,
                Poster = outstanding.Images.Poster?.Uri,
                Icon = outstanding.Images.Icon?.Uri,
                Logo = outstanding.Images.Logo?.Uri,
                Hero = outstanding.Images.Hero?.Uri,
                Properties = properties
            }, cancellationToken).BackendAwait();
        }

        // Removals, updates and inserts are saved together in one call.
        await dbContext.SaveChangesAsync(cancellationToken).BackendAwait();
    }

    /// <summary>
    /// SingleAsync throws if no row, or more than one, matches this provider and Id; only the
    /// fields set by AssignTo change, and Properties are left as they are.
    /// </summary>
    public async Task Write<TLibraryItem>(LibraryProviderId providerId, TLibraryItem libraryItem,
        SetProperties<TLibraryItem>? setProperties = null, CancellationToken cancellationToken = default)
        where TLibraryItem : LibraryItem
    {
        await using var dbContext = await _dbContextFactory.CreateDbContextAsync(cancellationToken).BackendAwait();
        var offlineItem = await dbContext.LibraryItems.Where(dbItem =>
                dbItem.ProviderId == providerId && dbItem.ItemId == libraryItem.Id)
            .SingleAsync(cancellationToken).BackendAwait();
        libraryItem.AssignTo(offlineItem);
        await dbContext.SaveChangesAsync(cancellationToken).BackendAwait();
    }

    public async ValueTask<IEnumerable<TLibraryItem>> Load<TLibraryItem>(
        LibraryProviderId providerId, LoadFromStorage<TLibraryItem> callback,
        CancellationToken cancellationToken = default)
        where TLibraryItem : LibraryItem
    {
        await using var dbContext = await _dbContextFactory.CreateDbContextAsync(cancellationToken).BackendAwait();
        // ToListAsync runs the query before the context is disposed on return; the callback runs
        // in the final Select projection, which EF Core evaluates on the client.
        return await dbContext.LibraryItems.AsNoTracking()
            .Where(dbItem => dbItem.ProviderId == providerId)
            .Select(dbItem => callback(dbItem)).ToListAsync(cancellationToken).BackendAwait();
    }
}
