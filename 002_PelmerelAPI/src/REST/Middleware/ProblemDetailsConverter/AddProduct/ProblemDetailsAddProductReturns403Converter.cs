/*
 * Rewrites a 403 from the add-product endpoint. The server's message is read, the known refusal
 * text is swapped for a localized one, and any other message becomes the title unchanged.
 */
using System.Net;
using System.Text.Json;
using Pelmerel.API.Resources.REST.Exceptions;
using Microsoft.Extensions.Localization;

namespace Pelmerel.API.REST.Middleware.ProblemDetailsConverter.AddProduct;

internal sealed class ProblemDetailsAddProductReturns403Converter : IProblemDetailsConverter
{
	private static readonly JsonSerializerOptions JsonSerializerOptions = new()
	{
		PropertyNameCaseInsensitive = true
	};

	private readonly IServiceProvider _serviceProvider;

	public ProblemDetailsAddProductReturns403Converter(IServiceProvider serviceProvider)
	{
		_serviceProvider = serviceProvider;
	}

	public async Task<bool> TryConvertAsync(HttpRequestMessage request, HttpResponseMessage response,
		CancellationToken cancellationToken = default)
	{
		if (request.RequestUri?.AbsolutePath != "/api/v1/customer/add-product")
			return false;

		if (response.StatusCode != HttpStatusCode.Forbidden)
			return false;

		var responseString = await response.Content.ReadAsStringAsync(cancellationToken);
		// Case-insensitive options let a lowercase "message" field fill Message.
		var messageResponse = JsonSerializer.Deserialize<ProblemDetailsAddProductMessageResponse>(responseString, JsonSerializerOptions);

		var stringLocalizer = _serviceProvider.GetRequiredService<IStringLocalizer<PelmerelApiExceptionFactory>>();

		var localizedMessage = ProblemDetailsAddProductMessageResponse.TryToLocalize(messageResponse, stringLocalizer);
		// A blank result keeps the original body, yet the method still returns true, so no later
		// converter handles this 403.
		if (!string.IsNullOrWhiteSpace(localizedMessage))
			response.ContentToProblemDetails(localizedMessage);

		return true;
	}

	private sealed class ProblemDetailsAddProductMessageResponse
	{
		public string? Message { get; init; }

		/// <summary>
		/// Matches the exact, case-sensitive value "add product not allowed" to
		/// Error.AddProduct.CouldNotBeAdded. Any other message is returned as is, and a null
		/// response or message gives null.
		/// </summary>
		public static string? TryToLocalize(ProblemDetailsAddProductMessageResponse? messageResponse, IStringLocalizer localizer)
		{
			return messageResponse?.Message switch
			{
				"add product not allowed" => localizer["Error.AddProduct.CouldNotBeAdded"],
				_ => messageResponse?.Message
			};
		}
	}
}
