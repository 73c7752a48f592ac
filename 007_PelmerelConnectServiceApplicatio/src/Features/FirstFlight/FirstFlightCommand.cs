/*
 * Request that starts the start-up flow; it carries no data and returns nothing.
 */
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.FirstFlight;

public sealed record FirstFlightCommand : IRequest;
