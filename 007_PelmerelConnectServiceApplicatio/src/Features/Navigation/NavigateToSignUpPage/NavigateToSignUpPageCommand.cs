using Pelmerel.Connect.Service.Application.Features.Analytics;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignUpPage;

/// <summary>
/// Command to navigate to the SignUp Page
/// </summary>
public sealed record NavigateToSignUpPageCommand(
    string? Email = null
) : AnalyticsCommand;
