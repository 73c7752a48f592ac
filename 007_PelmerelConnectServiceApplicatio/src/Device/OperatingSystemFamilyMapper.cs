/*
 * Maps the device's operating system family to the platform value the gateway takes when it lists
 * products and downloads. The gateway knows no Linux platform; the products are Windows programs,
 * so a Linux device asks for the Windows ones.
 */
using Pelmerel.Connect.Service.Application.GraphQL;

namespace Pelmerel.Connect.Service.Application.Device;

internal static class OperatingSystemFamilyMapper
{
    public static OperatingSystemEnum MapTo(this OperatingSystemFamily operatingSystemFamily) => operatingSystemFamily switch
    {
        OperatingSystemFamily.Windows => OperatingSystemEnum.Windows,
        OperatingSystemFamily.Linux => OperatingSystemEnum.Windows,
        _ => throw new ArgumentOutOfRangeException(nameof(operatingSystemFamily), operatingSystemFamily, null)
    };
}
