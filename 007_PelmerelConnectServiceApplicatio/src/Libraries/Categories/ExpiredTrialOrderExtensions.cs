/*
 * Orders expired-trial items by name, ascending or descending, or by the added date of each item's
 * first expired trial license, newest first.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;

namespace Pelmerel.Connect.Service.Application.Libraries.Categories;

internal static class ExpiredTrialOrderExtensions
{
    public static IEnumerable<LibraryItem> Sort(IEnumerable<LibraryItem> items,
        Order order)
    {
        // Example: an item holding a paid license and then an expired trial sorts by the trial's
        // date, not the paid license's date. An item with no expired trial gets a null key and
        // sorts last.
        return order switch
        {
            Order.AlphabeticalAscending => items.OrderBy(static item => item.Name),

            Order.AlphabeticalDescending => items.OrderByDescending(static item => item.Name),

            Order.DateAddedDescending => items.OfType<ILibraryItemLicenseFeature>()
                .OrderByDescending(static item => item.Licenses
                    .FirstOrDefault(static i => i is ITrialLicense { IsExpired: true })?.AddedDate)
                .Cast<LibraryItem>(),

            _ => throw new ArgumentOutOfRangeException(nameof(order))
        };
    }
}
