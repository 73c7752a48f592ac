/*
 * Library category, offered in both the library and toolbox scopes, that lists items passing both
 * IsNotArchived and HasNoTrialLicense, sorted by the selected order.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Microsoft.Extensions.Localization;
using System.Collections.Frozen;
using System.Collections.Generic;
using System.Linq;

namespace Pelmerel.Connect.Service.Application.Libraries.Categories;

internal sealed class AllLibraryCategory : FilteredLibraryCategory, IOrderedLibraryCategory
{
    public Order CurrentOrder { get; set; } = Order.AlphabeticalAscending;

    public FrozenSet<Order> SupportedOrders { get; } =
        new List<Order>
        {
            Order.AlphabeticalAscending,
            Order.AlphabeticalDescending,
            Order.DateAddedDescending,
        }.ToFrozenSet();

    public AllLibraryCategory(LocalizedString name) : base(KnownCategoryIds.All,
        new HashSet<CategoryScope> { CategoryScope.Library, CategoryScope.Toolbox }, name) { }

    public override IEnumerable<LibraryItem> Filter(IEnumerable<LibraryItem> items)
    {
        // CurrentOrder is read when Filter is called. The filtering and sorting themselves are
        // deferred until the result is enumerated.
        return items
            .Where(item => item.IsNotArchived() && item.HasNoTrialLicense())
            .Sort(CurrentOrder);
    }
}
