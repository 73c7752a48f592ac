/*
 * MediatR notification that carries the Message produced when a password reset is requested.
 */
namespace Pelmerel.Connect.Service.Application.Features.Account.Notifications;

using Pelmerel.Connect.Service.Application.Types;

using MediatR;

internal sealed record ResetPasswordRequestedNotification( Message Message ) : INotification;
