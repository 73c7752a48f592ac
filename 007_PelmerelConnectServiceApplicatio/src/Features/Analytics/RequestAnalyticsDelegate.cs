/*
 * Callback that records analytics for one request, given the service provider and an analytics
 * instance.
 */
using Pelmerel.Analytics;

namespace Pelmerel.Connect.Service.Application.Features.Analytics;

internal delegate void RequestAnalyticsDelegate<in TRequest>(IServiceProvider serviceProvider, TRequest request, IAnalytics analytics);
