/*
 * Rewrites a 422 from the activation endpoint so the server's message becomes the title. The exact
 * text "Code not valid" is replaced by the localized Error.Activate.InvalidCode entry.
 */
using System.Net;
using System.Text.Json;
using Pelmerel.API.Resources.REST.Exceptions;
using Microsoft.Extensions.Localization;
using Refit;

namespace Pelmerel.API.REST.Middleware.ProblemDetailsConverter.Activate;

internal sealed class ProblemDetailsActivateReturns422Converter : IProblemDetailsConverter
{
	private static readonly JsonSerializerOptions JsonSerializerOptions = new()
	{
		PropertyNameCaseInsensitive = true
	};
	private readonly IServiceProvider _serviceProvider;

	public ProblemDetailsActivateReturns422Converter(IServiceProvider serviceProvider)
	{
		_serviceProvider = serviceProvider;
	}

	public async Task<bool> TryConvertAsync(HttpRequestMessage request, HttpResponseMessage response,
		CancellationToken cancellationToken = default)
	{
		if (request.RequestUri?.AbsolutePath != "/api/v1/activate")
			return false;

		if (response.StatusCode != HttpStatusCode.UnprocessableEntity)
			return false;

		var responseString = await response.Content.ReadAsStringAsync(cancellationToken);
		// Field names match case-insensitively. A JSON null body gives a null object, which the
		// localizing step turns into a null title.
		var messageResponse = JsonSerializer.Deserialize<ProblemDetailsActivateMessageResponse>(responseString, JsonSerializerOptions);

		var stringLocalizer = _serviceProvider.GetRequiredService<IStringLocalizer<PelmerelApiExceptionFactory>>();

		var localizedMessage = ProblemDetailsActivateMessageResponse.TryToLocalize(messageResponse, stringLocalizer);
		// With no usable title the original 422 body stays, but returning true still stops later
		// converters.
		if (!string.IsNullOrWhiteSpace(localizedMessage))
			response.ContentToProblemDetails(localizedMessage);

		return true;
	}

	private sealed class ProblemDetailsActivateMessageResponse
	{
		public string? Message { get; init; }

		/// <summary>
		/// The switch compares values case-sensitively: {"message":"Code not valid"} yields the
		/// localized text, while "code not valid" passes through untranslated.
		/// </summary>
		public static string? TryToLocalize(ProblemDetailsActivateMessageResponse? messageResponse, IStringLocalizer localizer)
		{
			return messageResponse?.Message switch
			{
				"Code not valid" => localizer["Error.Activate.InvalidCode"],
				_ => messageResponse?.Message
			};
		}
	}
}
