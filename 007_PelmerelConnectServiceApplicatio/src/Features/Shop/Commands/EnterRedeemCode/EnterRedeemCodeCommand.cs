/*
 * Request to open the redeem-code dialog. A non-empty LicenseKey fills in the code, for example one
 * that arrived with a start deep link; the default LicenseKey.Empty leaves the field for the user.
 */
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Shop.Commands.EnterRedeemCode;

public sealed record EnterRedeemCodeCommand : IRequest
{
    public LicenseKey LicenseKey { get; init; } = LicenseKey.Empty;
}
