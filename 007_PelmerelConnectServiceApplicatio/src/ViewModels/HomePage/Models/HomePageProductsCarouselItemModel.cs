/*
 * Product carousel model; ShowVersionOnly defaults to false and is set only for the update slug.
 */
namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

public sealed class HomePageProductsCarouselItemModel : HomePageItemModelForAnalytics
{
    public required string Title { get; init; }

    public required IReadOnlyCollection<HomePageProductCarouselModel> Products { get; init; }

    public bool ShowVersionOnly { get; init; }
}
