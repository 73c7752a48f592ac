/*
 * Turns a gateway campaign slide into a model with its title, its slug as Source, and a list
 * holding each campaign's parsed id, name and image text.
 */
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.Types;

namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

public sealed class CampaignSlide : HomePageItemModel
{
    public required string Source { get; init; }

    public required string Title { get; init; }

    public required IEnumerable<Campaign> Items { get; init; }
}

internal static class CampaignSlideExtension
{
    internal static CampaignSlide MapTo(this IGetHomeScreen_Home_Items_CampaignSlide campaignSlide)
    {
        return new CampaignSlide
        {
            Title = campaignSlide.Title,
            Items = campaignSlide.Campaigns.MapTo(),
            Source = campaignSlide.Slug
        };
    }

    /// <summary>
    /// Select is deferred, so CampaignId.Parse runs when Items is enumerated rather than during
    /// mapping, and it runs again on each enumeration.
    /// </summary>
    private static IEnumerable<Campaign> MapTo(this IEnumerable<IGetHomeScreen_Home_Items_Campaigns> campaigns)
    {
        return campaigns.Select(campaign => new Campaign
        {
            Id = CampaignId.Parse(campaign.Id, null),
            Name = campaign.Name,
            Image = campaign.Image.ToString()
        });
    }
}

public sealed class Campaign
{
    public required CampaignId Id { get; init; }

    public required string Name { get; init; }

    public required string Image { get; init; }
}
