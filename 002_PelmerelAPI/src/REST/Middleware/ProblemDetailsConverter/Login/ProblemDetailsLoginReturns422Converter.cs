/*
 * Rewrites a 422 from the login endpoint into problem details titled with the server's message
 * text. When that message is blank, the response is left unclaimed.
 */
using System.Net;
using System.Text.Json;
using Refit;

namespace Pelmerel.API.REST.Middleware.ProblemDetailsConverter.Login;

internal sealed class ProblemDetailsLoginReturns422Converter : IProblemDetailsConverter
{
	private static readonly JsonSerializerOptions JsonSerializerOptions = new()
	{
		PropertyNameCaseInsensitive = true
	};

	public async Task<bool> TryConvertAsync(HttpRequestMessage request, HttpResponseMessage response,
		CancellationToken cancellationToken = default)
	{
		if (request.RequestUri?.AbsolutePath != "/api/v1/login")
			return false;

		if (response.StatusCode != HttpStatusCode.UnprocessableEntity)
			return false;

		var responseString = await response.Content.ReadAsStringAsync(cancellationToken);
		var messageResponse = JsonSerializer.Deserialize<ProblemDetailsLoginMessageResponse>(responseString, JsonSerializerOptions);

		if (string.IsNullOrWhiteSpace(messageResponse?.Message))
			return false;

		response.ContentToProblemDetails(messageResponse.Message);

		return true;
	}

	/// <summary>
	/// Message defaults to empty, so a body without it returns false; a JSON null body still
	/// yields null and returns false.
	/// </summary>
	private sealed class ProblemDetailsLoginMessageResponse
	{
		public string Message { get; init; } = string.Empty;
	}
}
