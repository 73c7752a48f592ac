/*
 * MediatR notification that carries a parsed deep link to its handlers.
 */
using MediatR;

namespace Pelmerel.Connect.Service.Application.DeepLinks.Notifications;

public sealed record DeepLinkReceivedNotification(
    DeepLink DeepLink
    ) : INotification;
