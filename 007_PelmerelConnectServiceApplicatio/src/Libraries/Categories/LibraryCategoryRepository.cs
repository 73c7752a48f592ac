/*
 * Builds the library categories for a scope and keeps each user's view settings for them. Load
 * creates the known categories with their localized names, keeps those offered in the scope and
 * applies the signed-in user's stored row for each: expanded flag, sort order and, for ordered
 * categories, the chosen order. A category without a stored row is expanded and keeps its default
 * order; without a signed-in user every category keeps its defaults. Categories come back sorted
 * by their sort order. Update writes the category's expanded flag and order into the user's row,
 * creating the row on first use; without a signed-in user nothing is written.
 */
using Pelmerel.Connect.Service.Application.Database;
using Microsoft.EntityFrameworkCore;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.Libraries.Categories;

internal sealed class LibraryCategoryRepository : ILibraryCategoryRepository
{
    /// <summary>
    /// Position of a category when the user has not stored one.
    /// </summary>
    private static readonly LibraryCategoryId[] DefaultSortOrders =
    [
        KnownCategoryIds.All, KnownCategoryIds.Installed, KnownCategoryIds.ActiveTrial, KnownCategoryIds.ExpiredTrial
    ];

    private readonly IDbContextFactory<ConnectDbContext> _dbContextFactory;
    private readonly IStringLocalizer<App> _localizer;

    public LibraryCategoryRepository(IDbContextFactory<ConnectDbContext> dbContextFactory,
        IStringLocalizer<App> localizer)
    {
        _dbContextFactory = dbContextFactory;
        _localizer = localizer;
    }

    public async ValueTask<IEnumerable<LibraryCategory>> LoadAsync(CategoryScope scope,
        CancellationToken cancellationToken)
    {
        await using var dbContext = await _dbContextFactory.CreateDbContextAsync(cancellationToken).BackendAwait();

        var user = await dbContext.Users.AsNoTracking().HasAccessToken()
            .SingleOrDefaultAsync(cancellationToken).BackendAwait();
        var rows = user is null
            ? []
            : await UserRows(dbContext, user).AsNoTracking().ToListAsync(cancellationToken).BackendAwait();

        return Apply(CreateCategories(scope), rows);
    }

    public IEnumerable<LibraryCategory> Load(CategoryScope scope)
    {
        using var dbContext = _dbContextFactory.CreateDbContext();

        var user = dbContext.Users.AsNoTracking().HasAccessToken().SingleOrDefault();
        var rows = user is null ? [] : UserRows(dbContext, user).AsNoTracking().ToList();

        return Apply(CreateCategories(scope), rows);
    }

    public async ValueTask Update(LibraryCategory libraryCategory, CancellationToken cancellationToken)
    {
        await using var dbContext = await _dbContextFactory.CreateDbContextAsync(cancellationToken).BackendAwait();

        var user = await dbContext.Users.AsNoTracking().HasAccessToken()
            .SingleOrDefaultAsync(cancellationToken).BackendAwait();
        if (user is null)
        {
            return;
        }

        var existing = await UserRows(dbContext, user)
            .SingleOrDefaultAsync(row => row.CategoryId == libraryCategory.Id, cancellationToken).BackendAwait();

        Write(dbContext, existing, user, libraryCategory);

        await dbContext.SaveChangesAsync(cancellationToken).BackendAwait();
    }

    public void Update(LibraryCategory libraryCategory)
    {
        using var dbContext = _dbContextFactory.CreateDbContext();

        var user = dbContext.Users.AsNoTracking().HasAccessToken().SingleOrDefault();
        if (user is null)
        {
            return;
        }

        var existing = UserRows(dbContext, user).SingleOrDefault(row => row.CategoryId == libraryCategory.Id);

        Write(dbContext, existing, user, libraryCategory);

        dbContext.SaveChanges();
    }

    private static IQueryable<UserLibraryCategory> UserRows(ConnectDbContext dbContext, User user)
        => dbContext.UserLibraryCategories.Where(row => row.UserId == user.Id);

    /// <summary>
    /// The stored row is tracked, so its values are replaced in place; a new row is added.
    /// </summary>
    private static void Write(ConnectDbContext dbContext, UserLibraryCategory? existing, User user,
        LibraryCategory libraryCategory)
    {
        var row = new UserLibraryCategory
        {
            UserId = user.Id,
            CategoryId = libraryCategory.Id,
            Expanded = libraryCategory.Expanded,
            SortOrder = existing?.SortOrder ?? DefaultSortOrder(libraryCategory.Id),
            Order = libraryCategory is IOrderedLibraryCategory ordered
                ? ordered.CurrentOrder
                : existing?.Order ?? Order.DateAddedDescending
        };

        if (existing is null)
        {
            dbContext.UserLibraryCategories.Add(row);
        }
        else
        {
            dbContext.Entry(existing).CurrentValues.SetValues(row);
        }
    }

    private IEnumerable<LibraryCategory> CreateCategories(CategoryScope scope)
    {
        LibraryCategory[] categories =
        [
            new AllLibraryCategory(_localizer[KnownLocalizationIds.All]),
            new InstalledLibraryCategory(_localizer[KnownLocalizationIds.Installed]),
            new ActiveTrialCategory(_localizer[KnownLocalizationIds.ActiveTrial]),
            new ExpiredTrialCategory(_localizer[KnownLocalizationIds.ExpiredTrial])
        ];

        return categories.Where(category => category.Scopes.Contains(scope));
    }

    private static IEnumerable<LibraryCategory> Apply(IEnumerable<LibraryCategory> categories,
        IReadOnlyCollection<UserLibraryCategory> rows)
    {
        var result = new List<(int SortOrder, LibraryCategory Category)>();

        foreach (var category in categories)
        {
            var row = rows.SingleOrDefault(row => row.CategoryId == category.Id);

            category.Expanded = row?.Expanded ?? true;

            if (row is not null && category is IOrderedLibraryCategory ordered &&
                ordered.SupportedOrders.Contains(row.Order))
            {
                ordered.CurrentOrder = row.Order;
            }

            result.Add((row?.SortOrder ?? DefaultSortOrder(category.Id), category));
        }

        return result.OrderBy(entry => entry.SortOrder).Select(entry => entry.Category).ToList();
    }

    private static int DefaultSortOrder(LibraryCategoryId id)
        => Array.IndexOf(DefaultSortOrders, id);
}

internal static class ServiceCollectionExtension
{
    public static IServiceCollection AddLibraryCategoryRepository(this IServiceCollection services)
        => services.AddSingleton<ILibraryCategoryRepository, LibraryCategoryRepository>();
}
