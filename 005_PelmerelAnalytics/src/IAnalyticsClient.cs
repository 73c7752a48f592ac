/*
 * The HTTP endpoints that receive analytics: a batch of events, and a single user submission such
 * as a product installation rating. Each answers with a Response.
 */
using Refit;

namespace Pelmerel.Analytics;

public interface IAnalyticsClient
{
	[Post("/v1/events")]
	Task<Response> SubmitEventsAsync([Body] Request request, CancellationToken cancellationToken);
}

public interface ISubmissionsClient
{
	[Post("/v1/submissions")]
	Task<Response> SubmitEventAsync([Body] Request request, CancellationToken cancellationToken);
}

public sealed record Response
{
	[System.Text.Json.Serialization.JsonPropertyName("errors")]
	public IReadOnlyList<ResponseError>? Errors { get; init; }
}
