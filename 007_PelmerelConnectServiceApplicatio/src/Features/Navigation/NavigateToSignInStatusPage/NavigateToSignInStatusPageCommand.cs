/*
 * Carries no data of its own; Referer comes from the AnalyticsCommand base.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignInStatusPage;

public sealed record NavigateToSignInStatusPageCommand : AnalyticsCommand;
