/*
 * Payload-free MediatR notification that marks the start of a sign-up.
 */
namespace Pelmerel.Connect.Service.Application.Features.Account.Notifications;

using MediatR;

internal sealed record SigningUpNotification() : INotification;
