/*
 * Command that opens the account activation page, carrying the required Email along with the
 * analytics fields it inherits from AnalyticsCommand.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToActivateAccountPage;

internal sealed record NavigateToActivateAccountPageCommand : AnalyticsCommand
{
	public required string Email { get; init; }
}
