/*
 * Library category that lists items with at least one unexpired trial license, sorted by the
 * selected order. It is offered only in the library scope.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using Microsoft.Extensions.Localization;
using System.Collections.Frozen;
using System.Collections.Generic;
using System.Linq;

namespace Pelmerel.Connect.Service.Application.Libraries.Categories;

internal sealed class ActiveTrialCategory : FilteredLibraryCategory, IOrderedLibraryCategory
{
    public Order CurrentOrder { get; set; } = Order.AlphabeticalAscending;

    public FrozenSet<Order> SupportedOrders { get; } = new List<Order>
    {
        Order.AlphabeticalAscending,
        Order.AlphabeticalDescending,
        Order.DateAddedDescending,
    }.ToFrozenSet();

    public ActiveTrialCategory(LocalizedString name) : base(KnownCategoryIds.ActiveTrial,
        new HashSet<CategoryScope> { CategoryScope.Library }, name) { }

    public override IEnumerable<LibraryItem> Filter(IEnumerable<LibraryItem> items)
    {
        // Only items implementing ILibraryItemLicenseFeature are considered. An item with no
        // licenses, or with only expired or non-trial ones, is dropped. The cast back cannot fail
        // because every input is a LibraryItem.
        return Sorting.Sort(items
            .OfType<ILibraryItemLicenseFeature>()
            .Where(item => item.Licenses.Any(l => l is ITrialLicense { IsExpired: false }))
            .Cast<LibraryItem>(), CurrentOrder);
    }
}
