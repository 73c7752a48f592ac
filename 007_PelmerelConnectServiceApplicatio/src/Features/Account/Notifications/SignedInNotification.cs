/*
 * Payload-free MediatR notification that marks a completed sign-in.
 */
namespace Pelmerel.Connect.Service.Application.Features.Account.Notifications;

using MediatR;

internal sealed record SignedInNotification() : INotification;
