/*
 * Payload-free MediatR notification that marks a completed sign-out.
 */
namespace Pelmerel.Connect.Service.Application.Features.Account.Notifications;

using MediatR;

internal sealed record SignedOutNotification() : INotification;
