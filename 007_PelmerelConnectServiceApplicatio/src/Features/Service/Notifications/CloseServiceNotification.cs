/*
 * Carries no data; the notification type itself is the whole message.
 */
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Service.Notifications;

public sealed record CloseServiceNotification : INotification;
