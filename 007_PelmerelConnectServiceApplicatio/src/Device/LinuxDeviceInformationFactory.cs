/*
 * Builds the Linux description from Environment.OSVersion.VersionString and
 * RuntimeInformation.OSDescription. The platform attribute matches the OperatingSystem.IsLinux()
 * check in DeviceInformation that guards its call.
 */
namespace Pelmerel.Connect.Service.Application.Device;

using System.Runtime.InteropServices;
using System.Runtime.Versioning;

[SupportedOSPlatform("linux")]
internal static class LinuxDeviceInformationFactory
{
    public static DeviceInformation Create()
    {
        return new DeviceInformation
        {
            OperatingSystemFamily = OperatingSystemFamily.Linux,
            ProcessorArchitecture = ProcessorArchitecture.X64,
            OperatingSystemVersion = Environment.OSVersion.VersionString,
            OperatingSystemName = RuntimeInformation.OSDescription
        };
    }
}
