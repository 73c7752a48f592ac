/*
 * MediatR request with no payload and no response value.
 */
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;

public sealed record ShowCommand : IRequest;
