/*
 * Base for notifications: each instance gets a new random id on creation, needs a title, and
 * defines its action in Execute.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Application.Features.NotificationManager;

public abstract class Notification
{
    public NotificationId Id { get; } = NotificationId.CreateNew();

    public required string Title { get; init; }

    public abstract Task Execute(IServiceProvider serviceProvider, CancellationToken cancellationToken = default);
}
