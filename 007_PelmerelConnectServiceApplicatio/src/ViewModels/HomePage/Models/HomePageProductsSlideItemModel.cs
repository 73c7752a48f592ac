/*
 * Titled home screen section that holds a collection of product slides and derives from the
 * analytics base model.
 */
namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

public sealed class HomePageProductsSlideItemModel : HomePageItemModelForAnalytics
{
    public required string Title { get; init; }

    public required IReadOnlyCollection<HomePageProductSlideModel> Products { get; init; }
}
