/*
 * Request carrying the culture the app should switch to.
 */
using System.Globalization;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Service.Commands.SetCultureInfo;

public sealed record SetCultureInfoCommand(CultureInfo CultureInfo) : IRequest;
