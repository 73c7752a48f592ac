/*
 * Turns any 401 response into problem details, titled with the body's message field, or with
 * "Unauthorized" when the body is JSON null or has no message.
 */
using System.Net;
using System.Text.Json;

namespace Pelmerel.API.REST.Middleware.ProblemDetailsConverter;

internal sealed class ProblemDetailsUnauthorized : IProblemDetailsConverter
{
	private static readonly JsonSerializerOptions JsonSerializerOptions = new()
	{
		PropertyNameCaseInsensitive = true
	};

	public async Task<bool> TryConvertAsync(HttpRequestMessage request, HttpResponseMessage response,
		CancellationToken cancellationToken = default)
	{
		if (response.StatusCode != HttpStatusCode.Unauthorized)
			return false;

		var responseString = await response.Content.ReadAsStringAsync(cancellationToken);
		ProblemDetailsUnauthorizedMessageResponse? messageResponse;
		try
		{
			messageResponse = JsonSerializer.Deserialize<ProblemDetailsUnauthorizedMessageResponse>(responseString, JsonSerializerOptions);
		}
		catch (JsonException)
		{
			messageResponse = null;
		}

		// Only null triggers the fallback; an empty message string yields an empty title.
		response.ContentToProblemDetails(messageResponse?.Message ?? "Unauthorized");

		return true;
	}

	private sealed class ProblemDetailsUnauthorizedMessageResponse
	{
		public string? Message { get; init; }
	}
}
