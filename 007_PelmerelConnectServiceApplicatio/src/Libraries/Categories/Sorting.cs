/*
 * Sorts library items by a category order. Alphabetical orders compare Name with the default
 * string comparer, and an unknown order throws ArgumentOutOfRangeException as soon as Sort is
 * called.
 */
using Pelmerel.Connect.Service.Application.Libraries.Categories;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelmerel.Connect.Service.Application.Libraries.Categories;

internal static class Sorting
{
    public static IEnumerable<LibraryItem> Sort(IEnumerable<LibraryItem> items, Order order) => order switch
    {
        Order.AlphabeticalAscending => items.OrderBy(item => item.Name),
        Order.AlphabeticalDescending => items.OrderByDescending(item => item.Name),
        Order.DateAddedDescending => items
            .OfType<ILibraryItemLicenseFeature>()
            .OrderByDescending(item =>
                item
                    .Licenses
                    .FirstOrDefault(i => i is ITrialLicense { IsExpired: false })?
                    .AddedDate)
            .Cast<LibraryItem>(),
        _ => throw new ArgumentOutOfRangeException(nameof(order))
    };
}
