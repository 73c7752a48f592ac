/*
 * Turns the gateway's rating fragment of a product into the shop item page's rating summary, with
 * one group per rating value.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using ShopItemRating = Pelmerel.Connect.Service.Application.Pages.Shop.Item.Rating;

namespace Pelmerel.Connect.Service.Application.GraphQL.Fragments.Rating;

internal static class RatingFragmentExtension
{
    public static ShopItemRating MapTo(this IRatingFragment? rating) => rating is null
        ? ShopItemRating.Empty
        : new ShopItemRating
        {
            Average = rating.Average,
            Total = rating.Amount,
            Grouped = rating.Grouped.Select(g => new GroupedRatings { Value = g.Value, Amount = g.Amount }).ToList(),
            ShouldDisplay = rating.ShouldDisplay,
            FirstRating = rating.FirstRating,
        };
}
