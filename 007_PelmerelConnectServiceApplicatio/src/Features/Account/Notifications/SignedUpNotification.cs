/*
 * Carries the signed-up Email; Message is required, so the initializer default never survives and
 * callers must set it.
 */
namespace Pelmerel.Connect.Service.Application.Features.Account.Notifications;

using MediatR;

internal sealed record SignedUpNotification( string Email ) : INotification
{
	public required string Message { get; init; } = string.Empty;

} // SignedUpNotification
