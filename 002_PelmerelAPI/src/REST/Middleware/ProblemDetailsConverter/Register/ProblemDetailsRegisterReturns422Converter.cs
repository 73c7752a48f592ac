/*
 * Rewrites a 422 from the registration endpoint into problem details titled with the server's
 * message. A blank or missing message returns false, so a later converter may handle the response;
 * otherwise the original body stays.
 */
using System.Net;
using System.Text.Json;

namespace Pelmerel.API.REST.Middleware.ProblemDetailsConverter.Register;

internal sealed class ProblemDetailsRegisterReturns422Converter : IProblemDetailsConverter
{
	private static readonly JsonSerializerOptions JsonSerializerOptions = new()
	{
		PropertyNameCaseInsensitive = true
	};

	public async Task<bool> TryConvertAsync(HttpRequestMessage request, HttpResponseMessage response,
		CancellationToken cancellationToken = default)
	{
		// The path must match exactly, so a trailing slash or different casing fails; a null
		// RequestUri also fails.
		if (request.RequestUri?.AbsolutePath != "/api/v1/register")
			return false;

		if (response.StatusCode != HttpStatusCode.UnprocessableEntity)
			return false;

		var responseString = await response.Content.ReadAsStringAsync(cancellationToken);
		var messageResponse = JsonSerializer.Deserialize<ProblemDetailsRegisterMessageResponse>(responseString, JsonSerializerOptions);

		if (string.IsNullOrWhiteSpace(messageResponse?.Message))
			return false;

		response.ContentToProblemDetails(messageResponse.Message);

		return true;
	}

	private sealed class ProblemDetailsRegisterMessageResponse
	{
		public string Message { get; init; } = string.Empty;
	}
}
