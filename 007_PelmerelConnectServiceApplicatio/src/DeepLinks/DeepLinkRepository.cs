/*
 * Holds the most recently received link, announces it through a MediatR notification and forwards
 * it to at most one subscribed recipient. Consumers can later take or peek the stored link.
 */
using System.Collections.Concurrent;
using System.Diagnostics.CodeAnalysis;
using CommunityToolkit.Mvvm.Messaging;
using Pelmerel.Connect.Service.Application.DeepLinks.Notifications;
using MediatR;

namespace Pelmerel.Connect.Service.Application.DeepLinks;

public sealed class DeepLinkRepository
{
    private readonly IPublisher _publisher;
    private readonly ConcurrentBag<DeepLink> _deepLinks = new ();

    private IRecipient<DeepLink>? _recipient;

    public DeepLinkRepository(IPublisher publisher)
    {
        _publisher = publisher;
    }

    public async Task TryAddAsync(DeepLink deepLink, CancellationToken cancellationToken = default)
    {
        // Clearing first keeps at most the newest link stored, so an earlier link that was not yet
        // taken is replaced.
        _deepLinks.Clear();
        _deepLinks.Add(deepLink);

        await _publisher.Publish(new DeepLinkReceivedNotification(deepLink), cancellationToken);
        
        // Runs after the notification is published. Subscribe replaces any earlier recipient
        // rather than adding one.
        _recipient?.Receive(deepLink);
    }

    public bool TryTake([NotNullWhen(true)] out DeepLink? deepLink) => _deepLinks.TryTake(out deepLink);
    
    public bool TryPeek([NotNullWhen(true)] out DeepLink? deepLink) => _deepLinks.TryPeek(out deepLink);

    public void Subscribe(IRecipient<DeepLink> recipient)
    {
        _recipient = recipient;
    }

    public void Unsubscribe(IRecipient<DeepLink> recipient)
    {
        // Only the current recipient is removed; one that a newer page replaced stays.
        Interlocked.CompareExchange(ref _recipient, null, recipient);
    }
}
