/*
 * Request carrying the start page to store; it returns no value.
 */
using Pelmerel.Connect.Service.Application.Types;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Service.Commands.SetStartPage;

internal sealed record SetStartPageCommand(StartPageType StartPageType) : IRequest;
