/*
 * Passes every non-success response through the converters in registration order. The first
 * converter that returns true has already rewritten the response in place and ends the search; if
 * none matches, the response passes on unchanged.
 */
using System.Text.Json;

namespace Pelmerel.API.REST.Middleware.ProblemDetailsConverter;

internal sealed class ProblemDetailsDelegatingHandler : DelegatingHandler
{
	private readonly List<IProblemDetailsConverter> _converters;

	public ProblemDetailsDelegatingHandler(IEnumerable<IProblemDetailsConverter> converters)
	{
		_converters = converters.ToList();
	}

	protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
	{
		var response = await base.SendAsync(request, cancellationToken);

		if (response.IsSuccessStatusCode)
			return response;

		foreach (var converter in _converters)
		{
			try
			{
				if (await converter.TryConvertAsync(request, response, cancellationToken))
					return response;
			}
			catch (JsonException)
			{
				// A body that is not JSON, such as a gateway's HTML error page, is left to the next
				// converter.
			}
		}

		return response;
	}
}
