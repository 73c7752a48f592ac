/*
 * Request asking the helper to open a URL outside the app.
 */
using MediatR;

namespace Pelmerel.Connect.Service.Features.OpenExternalUrl;

public sealed record OpenExternalUrlCommand(Uri Url) : IRequest;
