/*
 * Shop sort orders by release date, by name either way, or by rating either way.
 */
namespace Pelmerel.Connect.Service.Application.ViewModels.ShopPage;

public enum SortType
{
    ReleaseDateDescending,
    AlphabeticalAscending,
    AlphabeticalDescending,
    RatingDescending,
    RatingAscending
}
