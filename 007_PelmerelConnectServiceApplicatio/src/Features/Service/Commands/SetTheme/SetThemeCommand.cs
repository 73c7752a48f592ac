/*
 * Request carrying the theme to store; it returns no value.
 */
using Pelmerel.Connect.Service.Application.Types;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Service.Commands.SetTheme;

internal sealed record SetThemeCommand(ThemeType Theme) : IRequest;
