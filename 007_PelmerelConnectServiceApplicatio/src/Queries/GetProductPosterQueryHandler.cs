/*
 * Answers GetProductPosterQuery by fetching the poster through the gateway and returning its URI.
 */
using Pelmerel.Connect.Service.Application.GraphQL;

using CommunityToolkit.Diagnostics;

using MediatR;

using System;
using System.Threading;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Service.Application.Queries;

internal sealed class GetProductPosterQueryHandler : IRequestHandler<GetProductPosterQuery, Uri>
{
	private readonly IGatewayClient _gatewayClient;

	public GetProductPosterQueryHandler(IGatewayClient gatewayClient) => _gatewayClient = gatewayClient;

	public async Task<Uri> Handle(GetProductPosterQuery request, CancellationToken cancellationToken)
	{
		var response =
			await _gatewayClient.GetProductPosterById.ExecuteAsync(request.Id, cancellationToken).BackendAwait();

		// The null-conditional chain covers every level, so a missing response, product, poster or
		// URI throws here. Because of this check, the return below can dereference without further
		// checks.
		Guard.IsNotNull(response.Data?.GetProductById?.Poster?.Uri);

		return response.Data.GetProductById.Poster.Uri;
	}
}
