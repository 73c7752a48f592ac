/*
 * Email is optional; the handler leaves it out of the link when it is null or blank.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignInPage;

public sealed record NavigateToSignInPageCommand(string? Email = null) : AnalyticsCommand;
