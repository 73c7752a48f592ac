/*
 * Maps a 403 from the key-add endpoint to problem details with the localized
 * Error.License.AlreadyInUse text, the same key the key-check 403 uses; the body is ignored.
 */
using System.Net;
using Pelmerel.API.Resources.REST.Exceptions;
using Microsoft.Extensions.Localization;

namespace Pelmerel.API.REST.Middleware.ProblemDetailsConverter.AddProductByLicenseKey;

internal sealed class ProblemDetailsAddProductByLicenseKeyReturns403Converter : IProblemDetailsConverter
{
	private readonly IServiceProvider _serviceProvider;

	public ProblemDetailsAddProductByLicenseKeyReturns403Converter(IServiceProvider serviceProvider)
	{
		_serviceProvider = serviceProvider;
	}

	public Task<bool> TryConvertAsync(HttpRequestMessage request, HttpResponseMessage response,
		CancellationToken cancellationToken = default)
	{
		if (request.RequestUri?.AbsolutePath != "/api/v1/customer/key/add")
			return Task.FromResult(false);

		if (response.StatusCode != HttpStatusCode.Forbidden)
			return Task.FromResult(false);

		// This is resolved on each call from the provider held by this singleton, so the text
		// follows that localizer at the time of the response.
		var stringLocalizer = _serviceProvider.GetRequiredService<IStringLocalizer<PelmerelApiExceptionFactory>>();
		response.ContentToProblemDetails(stringLocalizer["Error.License.AlreadyInUse"]);

		return Task.FromResult(true);
	}
}
