/*
 * Turns any 429 response into problem details with a fixed English title, whatever the endpoint.
 * Being registered first, it claims rate-limit responses before any endpoint-specific converter.
 */
using System.Net;

namespace Pelmerel.API.REST.Middleware.ProblemDetailsConverter;

internal sealed class ProblemDetailsTooManyAttempts : IProblemDetailsConverter
{
	public Task<bool> TryConvertAsync(HttpRequestMessage request, HttpResponseMessage response,
		CancellationToken cancellationToken = default)
	{
		if (response.StatusCode != HttpStatusCode.TooManyRequests)
			return Task.FromResult(false);

		response.ContentToProblemDetails("Too many attempts.");

		return Task.FromResult(true);
	}
}
