/*
 * Claims every 500 from the registration endpoint and titles it with the server's message. A body
 * with code 601 is reported as 409 Conflict instead.
 */
using System.Net;
using System.Text.Json;

namespace Pelmerel.API.REST.Middleware.ProblemDetailsConverter.Register;

internal sealed class ProblemDetailsRegisterReturns500Converter : IProblemDetailsConverter
{
	private static readonly JsonSerializerOptions JsonSerializerOptions = new()
	{
		PropertyNameCaseInsensitive = true
	};

	public async Task<bool> TryConvertAsync(HttpRequestMessage request, HttpResponseMessage response,
		CancellationToken cancellationToken = default)
	{
		if (request.RequestUri?.AbsolutePath != "/api/v1/register")
			return false;

		if (response.StatusCode != HttpStatusCode.InternalServerError)
			return false;

		var responseString = await response.Content.ReadAsStringAsync(cancellationToken);
		var messageResponse = JsonSerializer.Deserialize<ProblemDetailsRegisterMessageResponse>(responseString, JsonSerializerOptions);

		// With no message the response is still claimed, so no later converter sees it and the
		// original body is kept.
		if (string.IsNullOrWhiteSpace(messageResponse?.Message))
			return true;

		// This is set before the body is built, so {"code":601} yields 409 both on the response
		// and in the problem details.
		if (messageResponse.Code == 601)
			response.StatusCode = HttpStatusCode.Conflict;

		response.ContentToProblemDetails(messageResponse.Message);

		return true;
	}

	private sealed class ProblemDetailsRegisterMessageResponse
	{
		public int? Code { get; init; }
		public string? Message { get; init; }
	}
}
