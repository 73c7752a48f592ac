/*
 * MediatR notification with no payload, delivered to every registered handler.
 */
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Notifications;

public record WindowHideNotification : INotification;
