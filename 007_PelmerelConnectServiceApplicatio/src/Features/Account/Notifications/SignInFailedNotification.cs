/*
 * Payload-free MediatR notification that marks a failed sign-in attempt.
 */
namespace Pelmerel.Connect.Service.Application.Features.Account.Notifications;

using MediatR;

internal sealed record SignInFailedNotification() : INotification;
