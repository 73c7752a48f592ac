/*
 * Replaces a response's body with application/problem+json ProblemDetails, using the response's
 * status at call time and the given title, so callers must read the old body first.
 */
using System.Net.Http.Headers;
using System.Net.Http.Json;
using Refit;

namespace Pelmerel.API.REST.Middleware.ProblemDetailsConverter;

internal static class JsonContentExtensions
{
	internal static void ContentToProblemDetails(this HttpResponseMessage response, string title)
	{
		response.Content = JsonContent.Create(new ProblemDetails
		{
			Status = (int)response.StatusCode,
			Title = title
		}, mediaType: new MediaTypeHeaderValue("application/problem+json"));
	}
}
