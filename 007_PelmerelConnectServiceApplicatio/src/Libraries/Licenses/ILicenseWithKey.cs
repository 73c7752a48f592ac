/*
 * Capability for licenses that carry a LicenseKey, kept separate from ILicense.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Licenses;

public interface ILicenseWithKey
{
    LicenseKey Key { get; }
}
