/*
 * Describes the running device's operating system and is detected only once. The static Current
 * instance is built at type initialization by the Windows or Linux factory. Any other platform
 * throws UnsupportedDeviceException, which surfaces as a TypeInitializationException on first
 * access to the type.
 */
namespace Pelmerel.Connect.Service.Application.Device;

using System.Diagnostics;

[DebuggerDisplay("Name = {OperatingSystemName}, Version = {OperatingSystemVersion}, Architecture = {ProcessorArchitecture}, Family = {OperatingSystemFamily}")]
public sealed class DeviceInformation
{
    public static readonly DeviceInformation Current = CreateCurrentDeviceInformation();

    public OperatingSystemFamily OperatingSystemFamily { get; init; }

    public ProcessorArchitecture ProcessorArchitecture { get; init; }

    public required string OperatingSystemVersion { get; init; }

    public required string OperatingSystemName { get; init; }

    public override string ToString()
    {
        // For example, name "Linux", version "Unix 6.8.0" and X64 give "Linux Unix 6.8.0 (X64)".
        return $"{OperatingSystemName} {OperatingSystemVersion} ({ProcessorArchitecture})";
    }

    private static DeviceInformation CreateCurrentDeviceInformation()
    {
        if (OperatingSystem.IsWindows())
        {
            return WindowsDeviceInformationFactory.Create();
        }

        if (OperatingSystem.IsLinux())
        {
            return LinuxDeviceInformationFactory.Create();
        }

        throw new UnsupportedDeviceException();
    }
}
