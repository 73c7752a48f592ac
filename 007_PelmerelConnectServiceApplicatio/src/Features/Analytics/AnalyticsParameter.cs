/*
 * Pairs a required referer with an optional source string for analytics calls.
 */
namespace Pelmerel.Connect.Service.Application.Features.Analytics;

using Pelmerel.Analytics.Types;

public sealed record AnalyticsParameter
{
    public required Referer Referer { get; init; }
    
    public string? Source { get; init; }
}
