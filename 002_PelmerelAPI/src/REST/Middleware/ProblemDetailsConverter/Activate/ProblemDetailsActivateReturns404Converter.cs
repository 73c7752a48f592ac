/*
 * Maps a 404 from the activation endpoint to problem details with the fixed, unlocalized English
 * title "Email not found.", ignoring whatever body the server sent.
 */
using System.Net;

namespace Pelmerel.API.REST.Middleware.ProblemDetailsConverter.Activate;

internal sealed class ProblemDetailsActivateReturns404Converter : IProblemDetailsConverter
{
	public Task<bool> TryConvertAsync(HttpRequestMessage request, HttpResponseMessage response,
		CancellationToken cancellationToken = default)
	{
		if (request.RequestUri?.AbsolutePath != "/api/v1/activate")
			return Task.FromResult(false);

		if (response.StatusCode != HttpStatusCode.NotFound)
			return Task.FromResult(false);

		response.ContentToProblemDetails("Email not found.");

		return Task.FromResult(true);
	}
}
