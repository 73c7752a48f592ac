/*
 * MediatR request that sends a license key to the code check, answered with a CheckCodeResponse.
 */
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Dialogs.RedeemCode.Commands.CheckCode;

public sealed record CheckCodeCommand(LicenseKey LicenseKey) : IRequest<CheckCodeResponse>;
