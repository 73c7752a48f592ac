using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Types;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToCampaignPage;

/// <summary>
///     Command to navigate to the campaign page.
/// </summary>
/// <param name="CampaignId">Id of the campaign.</param>
public sealed record NavigateToCampaignPageCommand(CampaignId CampaignId) : AnalyticsCommand;
