/*
 * MediatR request carrying the CultureInfo the client language should use.
 */
using System.Globalization;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;

public sealed record UpdateClientLanguageCommand(CultureInfo NewCulture) : IRequest;
