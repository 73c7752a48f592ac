/*
 * Runs a received deep link at once, but only when the pending link is a ShowDeepLink. Links of
 * any other kind stay in the repository, where the account view can peek them.
 */
using Pelmerel.Connect.Service.Application.DeepLinks;
using Pelmerel.Connect.Service.Application.DeepLinks.Notifications;
using MediatR;

namespace Pelmerel.Connect.Service.Features.Account.NotificationHandler;

internal sealed class DeepLinkReceivedNotificationHandler : INotificationHandler<DeepLinkReceivedNotification>
{
	private readonly DeepLinkRepository _repository;
	private readonly IServiceProvider   _serviceProvider;

	public DeepLinkReceivedNotificationHandler(DeepLinkRepository repository, IServiceProvider serviceProvider)
	{
		_repository      = repository;
		_serviceProvider = serviceProvider;
	}

	public async Task Handle(DeepLinkReceivedNotification notification, CancellationToken cancellationToken)
	{
		// The type is checked on a peek first, so other links are not removed, and only then does
		// TryTake take out the link that is executed.
		if (_repository.TryPeek(out var deepLink) && deepLink is ShowDeepLink && _repository.TryTake(out var link))
			await link.ExecuteAsync(_serviceProvider, cancellationToken);
	}
}
