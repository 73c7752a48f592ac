/*
 * Data-free request asking for the current settings to be written.
 */
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Service.Commands.SaveSettings;

public sealed record SaveSettingsCommand : IRequest;
