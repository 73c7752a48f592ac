/*
 * Maps a 404 from the key-add endpoint to problem details with the localized
 * Error.License.NotFound text. The server's body is never read, so its message is replaced.
 */
using System.Net;
using Pelmerel.API.Resources.REST.Exceptions;
using Microsoft.Extensions.Localization;

namespace Pelmerel.API.REST.Middleware.ProblemDetailsConverter.AddProductByLicenseKey;

internal sealed class ProblemDetailsAddProductByLicenseKeyReturns404Converter : IProblemDetailsConverter
{
	private readonly IServiceProvider _serviceProvider;

	public ProblemDetailsAddProductByLicenseKeyReturns404Converter(IServiceProvider serviceProvider)
	{
		_serviceProvider = serviceProvider;
	}

	public Task<bool> TryConvertAsync(HttpRequestMessage request, HttpResponseMessage response,
		CancellationToken cancellationToken = default)
	{
		// The path must match exactly; a null RequestUri or any other path leaves the response to
		// later converters.
		if (request.RequestUri?.AbsolutePath != "/api/v1/customer/key/add")
			return Task.FromResult(false);

		if (response.StatusCode != HttpStatusCode.NotFound)
			return Task.FromResult(false);

		var stringLocalizer = _serviceProvider.GetRequiredService<IStringLocalizer<PelmerelApiExceptionFactory>>();
		response.ContentToProblemDetails(stringLocalizer["Error.License.NotFound"]);

		return Task.FromResult(true);
	}
}
