using Pelmerel.Connect.Service.Application.Features.Analytics;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToResetPasswordPage;

/// <summary>
///     Navigate to reset password page
/// </summary>
/// <param name="Email">Email of the user</param>
public sealed record NavigateToResetPasswordPageCommand(string? Email = null) : AnalyticsCommand;
