/*
 * Maps a 404 from the customer key check endpoint to problem details with the localized
 * Error.License.NotFound text, ignoring the body. It shares the path check with the 403 converter
 * and differs only in status and key.
 */
using System.Net;
using Pelmerel.API.Resources.REST.Exceptions;
using Microsoft.Extensions.Localization;

namespace Pelmerel.API.REST.Middleware.ProblemDetailsConverter.CustomerKeyCheck;

internal sealed class ProblemDetailsCustomerKeyCheckReturns404Converter : IProblemDetailsConverter
{
	private readonly IServiceProvider _serviceProvider;

	public ProblemDetailsCustomerKeyCheckReturns404Converter(IServiceProvider serviceProvider)
	{
		_serviceProvider = serviceProvider;
	}

	public Task<bool> TryConvertAsync(HttpRequestMessage request, HttpResponseMessage response,
		CancellationToken cancellationToken = default)
	{
		if (request.RequestUri?.AbsolutePath != "/api/v1/customer/key/check")
			return Task.FromResult(false);

		if (response.StatusCode != HttpStatusCode.NotFound)
			return Task.FromResult(false);

		// The localizer is resolved for every matching response rather than stored at
		// construction.
		var stringLocalizer = _serviceProvider.GetRequiredService<IStringLocalizer<PelmerelApiExceptionFactory>>();
		response.ContentToProblemDetails(stringLocalizer["Error.License.NotFound"]);

		return Task.FromResult(true);
	}
}
