/*
 * Maps a 403 from the customer key check endpoint to problem details with the localized
 * Error.License.AlreadyInUse text. The body is never read, so any server message is discarded.
 */
using System.Net;
using Pelmerel.API.Resources.REST.Exceptions;
using Microsoft.Extensions.Localization;

namespace Pelmerel.API.REST.Middleware.ProblemDetailsConverter.CustomerKeyCheck;

internal sealed class ProblemDetailsCustomerKeyCheckReturns403Converter : IProblemDetailsConverter
{
	private readonly IServiceProvider _serviceProvider;

	public ProblemDetailsCustomerKeyCheckReturns403Converter(IServiceProvider serviceProvider)
	{
		_serviceProvider = serviceProvider;
	}

	public Task<bool> TryConvertAsync(HttpRequestMessage request, HttpResponseMessage response,
		CancellationToken cancellationToken = default)
	{
		if (request.RequestUri?.AbsolutePath != "/api/v1/customer/key/check")
			return Task.FromResult(false);

		if (response.StatusCode != HttpStatusCode.Forbidden)
			return Task.FromResult(false);

		// This is resolved on each call from the provider held by this singleton; the text depends
		// on that localizer when the response arrives.
		var stringLocalizer = _serviceProvider.GetRequiredService<IStringLocalizer<PelmerelApiExceptionFactory>>();
		response.ContentToProblemDetails(stringLocalizer["Error.License.AlreadyInUse"]);

		return Task.FromResult(true);
	}
}
