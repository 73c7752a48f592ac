/*
 * Payload-free MediatR notification that marks the start of a sign-out.
 */
namespace Pelmerel.Connect.Service.Application.Features.Account.Notifications;

using MediatR;

internal sealed record SigningOutNotification() : INotification;
