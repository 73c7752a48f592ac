/*
 * MediatR request with no payload; the update flow sends it before starting setup.
 */
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;

public record WindowExitCommand : IRequest;
