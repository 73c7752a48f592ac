/*
 * Lets callers holding an optional referer begin or end it without a null check. A null referer
 * leaves the state unchanged.
 */
using Pelmerel.Analytics.Types;

namespace Pelmerel.Analytics;

/// <summary>
/// Provides extension methods for <see cref="IAnalytics"/> to simplify common operations.
/// </summary>
public static class AnalyticsExtensions
{
	/// <summary>
	/// Attempts to begin a new analytics referer if the provided referer is not <see langword="null"/>.
	/// </summary>
	/// <param name="analytics">The analytics instance to extend.</param>
	/// <param name="referer">The referer to use for tracking. If <see langword="null"/>, no referer is started.</param>
	/// <returns>The same <see cref="IAnalytics"/> instance for method chaining.</returns>
	public static IAnalytics TryBeginReferer(this IAnalytics analytics, Referer? referer)
	{
		if (referer is not null) return analytics.BeginReferer(referer);

		return analytics;
	}

	/// <summary>
	/// Attempts to end the specified analytics referer if the provided referer is not <see langword="null"/>.
	/// </summary>
	/// <param name="analytics">The analytics instance to extend.</param>
	/// <param name="referer">The referer to end. If <see langword="null"/>, no referer is ended.</param>
	/// <returns>The same <see cref="IAnalytics"/> instance for method chaining.</returns>
	public static IAnalytics TryEndReferer(this IAnalytics analytics, Referer? referer)
	{
		// EndReferer only clears a referer equal to the current one, so passing one that has since
		// been replaced changes nothing.
		if (referer is not null) return analytics.EndReferer(referer);

		return analytics;
	}
}
