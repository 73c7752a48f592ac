/*
 * The public surface of Analytics: queue events and screen views, keep the current referer, and
 * send the queue in batches while the mode allows it.
 */
using Pelmerel.Analytics.Types;

namespace Pelmerel.Analytics;

public interface IAnalytics
{
	AnalyticsMode Mode { get; set; }

	IAnalytics AddEvent(string name, Action<EventBuilder>? builder = null);

	IAnalytics BeginScreenView(string name, Action<EventBuilder>? builder = null);

	IAnalytics BeginReferer(Referer referer);

	IAnalytics EndReferer(Referer referer);

	IAnalytics EndReferer();

	bool TryPeekReferer(out Referer? referer);

	Task Send(CancellationToken cancellationToken = default);

	Task Flush();
}
