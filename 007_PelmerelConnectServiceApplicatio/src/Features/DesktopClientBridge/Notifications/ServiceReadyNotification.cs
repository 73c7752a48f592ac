/*
 * Notification with no data; MediatR delivers it to every registered handler.
 */
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Notifications;

public sealed record ServiceReadyNotification : INotification;
