/*
 * Orders installed-category items by name, ascending or descending, or by the added date of each
 * item's first license, newest first.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;

namespace Pelmerel.Connect.Service.Application.Libraries.Categories;

internal static class InstalledOrderExtensions
{
	public static IEnumerable<LibraryItem> Sort(IEnumerable<LibraryItem> items,
		Order order)
	{
		// Date order keeps only items with the license feature, so an installed item without it is
		// left out of that view.
		return order switch
		{
			Order.AlphabeticalAscending => items.OrderBy(static item => item.Name),

			Order.AlphabeticalDescending => items.OrderByDescending(static item => item.Name),
			
			Order.DateAddedDescending => items.OfType<ILibraryItemLicenseFeature>()
				.OrderByDescending(static item => item.Licenses
					.FirstOrDefault()?.AddedDate)
				.Cast<LibraryItem>(),

			_ => throw new ArgumentOutOfRangeException(nameof(order))
		};
	}
}
