/*
 * Maps a gateway mobile banner to a model with no data, which only marks where the banner sits in
 * the list.
 */
using Pelmerel.Connect.Service.Application.GraphQL;

namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

public sealed class HomePageMobileBannerModel : HomePageItemModel;

internal static class HomePageMobileBannerMapper
{
    public static HomePageMobileBannerModel MapTo(this IGetHomeScreen_Home_Items_HomePageMobileBanner item)
    {
        return new HomePageMobileBannerModel();
    }
}
