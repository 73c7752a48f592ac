/*
 * Category of items whose installation state is Installed (an item with an update stays Installed),
 * shown in both the Library and Toolbox scopes and sorted by CurrentOrder.
 */
using System.Collections.Frozen;
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.Libraries.Categories;

internal sealed class InstalledLibraryCategory : FilteredLibraryCategory, IOrderedLibraryCategory
{
	public Order CurrentOrder { get; set; } = Order.AlphabeticalAscending;

    public FrozenSet<Order> SupportedOrders { get; } = new List<Order>
    {
        Order.AlphabeticalAscending,
        Order.AlphabeticalDescending,
        Order.DateAddedDescending
    }.ToFrozenSet();

    public InstalledLibraryCategory(LocalizedString name)
        : base(KnownCategoryIds.Installed, [CategoryScope.Library, CategoryScope.Toolbox], name)
    {
    }

    public override IEnumerable<Items.LibraryItem> Filter(IEnumerable<Items.LibraryItem> items)
    {
        // Items without the installation feature fail the pattern and are dropped. Under
        // DateAddedDescending, the sort also drops installed items that lack the license feature.
        return InstalledOrderExtensions.Sort(items
            .Where(static item => item is ILibraryItemInstallationFeature
            {
                InstallationState: LibraryItemInstallationState.Installed
            }), CurrentOrder);
    }
}
