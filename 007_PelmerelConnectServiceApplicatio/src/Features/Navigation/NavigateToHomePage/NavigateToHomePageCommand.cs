using Pelmerel.Connect.Service.Application.Features.Analytics;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToHomePage;

/// <summary>
///     Command to navigate to the home page.
/// </summary>
/// <param name="ReplaceHistory">Whether to replace the history item instead of pushing a new one.</param>
public sealed record NavigateToHomePageCommand(bool ReplaceHistory = false) : AnalyticsCommand;
