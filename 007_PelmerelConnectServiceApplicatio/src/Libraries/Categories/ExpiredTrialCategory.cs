/*
 * Category of library items holding at least one expired trial license. It is shown in the Library
 * scope only and sorted by a selectable order.
 */
using System.Collections.Frozen;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.Libraries.Categories;

internal sealed class ExpiredTrialCategory : FilteredLibraryCategory, IOrderedLibraryCategory
{
    public FrozenSet<Order> SupportedOrders { get; } = new List<Order>
    {
        Order.AlphabeticalAscending,
        Order.AlphabeticalDescending,
        Order.DateAddedDescending
    }.ToFrozenSet();

    /// <summary>
    /// Starts as AlphabeticalAscending, the first entry of the list.
    /// </summary>
    public Order CurrentOrder { get; set; } = Enumerable.First(new List<Order>
    {
        Order.AlphabeticalAscending,
        Order.AlphabeticalDescending,
        Order.DateAddedDescending
    });

    public ExpiredTrialCategory(LocalizedString name)
        : base(KnownCategoryIds.ExpiredTrial, new HashSet<CategoryScope> { CategoryScope.Library }, name)
    {
    }

    public override IEnumerable<LibraryItem> Filter(IEnumerable<LibraryItem> items)
    {
        // Items are first ordered by name, then kept only if a license is an expired trial, then
        // sorted again by CurrentOrder. Because LINQ ordering is stable, items with equal added
        // dates stay in name order.
        return ExpiredTrialOrderExtensions.Sort(items.OrderBy(static item => item.Name)
            .OfType<ILibraryItemLicenseFeature>()
            .Where(static item => item.Licenses.Any(static l => l is ITrialLicense { IsExpired: true }))
            .Cast<LibraryItem>(), CurrentOrder);
    }
}
