/*
 * Passes the referer lookup through to IAnalytics.TryPeekReferer; the referer is non-null only
 * when it returns true.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics;

using Pelmerel.Analytics;
using Pelmerel.Analytics.Types;
using System.Diagnostics.CodeAnalysis;

public sealed class RefererProvider(IAnalytics analytics)
{
    public bool TryGet([NotNullWhen(true)] out Referer? referer) => analytics.TryPeekReferer(out referer);
}
