/*
 * Runs as a hosted background service that asks IAnalytics to send its payload every five seconds,
 * but only while analytics mode is Enabled and the app context reports Online. Start and stop are
 * logged around the base implementations. When the host stops, the loop ends and Flush is awaited
 * once before ExecuteAsync returns.
 */
using System.Threading;
using Pelmerel.Analytics;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;

namespace Pelmerel.Connect.Service.Application.Features.Analytics;

internal sealed class AnalyticsBackgroundService : BackgroundService
{
	private readonly AppContext.IAppContext _appContext;
	private readonly IAnalytics _analytics;
	private readonly ILogger<AnalyticsBackgroundService> _logger;

	public AnalyticsBackgroundService(IAnalytics analytics, AppContext.IAppContext appContext,
		ILogger<AnalyticsBackgroundService> logger)
	{
		_logger = logger;
		_appContext = appContext;
		_analytics = analytics;
	}

	public override Task StartAsync(CancellationToken cancellationToken)
	{
		_logger.LogInformation("Analytics background service started");
		return base.StartAsync(cancellationToken);
	}

	public override Task StopAsync(CancellationToken cancellationToken)
	{
		_logger.LogInformation("Analytics background service stopped");
		return base.StopAsync(cancellationToken);
	}

	protected override async Task ExecuteAsync(CancellationToken stoppingToken)
	{
		var timer = new PeriodicTimer(TimeSpan.FromSeconds(5));

		try
		{
			while (await timer.WaitForNextTickAsync(stoppingToken))
			{
				// Ticks that fall while analytics is off or the app is not Online are skipped, not
				// deferred, so the next send waits for a later tick.
				if (_analytics.Mode != AnalyticsMode.Enabled ||
				    _appContext.ConnectionStatus != AppContext.ConnectionStatus.Online) continue;

				// A cancelled send is swallowed here; if the host is stopping, the next
				// WaitForNextTickAsync throws and the outer catch ends the loop.
				try
				{
					await _analytics.Send(stoppingToken);
				}
				catch (OperationCanceledException)
				{
					// Do nothing.
				}
				catch (Exception e)
				{
					_logger.LogError(e, "Could not send analytics payload {Message}", e.Message);
				}
			}
		}
		catch (OperationCanceledException)
		{
			// Host is stopping.
		}

		await _analytics.Flush();
	}
}
