/*
 * Builds a Windows DeviceInformation from the processor architecture, the numeric OS version and a
 * readable product name. Create calls the three private readers, which share no state.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using Microsoft.Win32;

namespace Pelmerel.Connect.Service.Application.Device;

[SupportedOSPlatform("windows")]
internal static class WindowsDeviceInformationFactory
{
    /// <summary>
    /// Architectures other than X86, X64 and Arm64 throw ArgumentOutOfRangeException, which
    /// propagates out of Create.
    /// </summary>
    private static ProcessorArchitecture GetArchitecture()
        => RuntimeInformation.OSArchitecture.ToProcessorArchitecture();

    private static string GetPlatformVersion()
    {
        var operatingSystemVersion = Environment.OSVersion;
        // Keeps three parts, so 10.0.22631.0 becomes 10.0.22631.
        return $"{operatingSystemVersion.Version.Major}.{operatingSystemVersion.Version.Minor}.{operatingSystemVersion.Version.Build}";
    }

    private static string GetPlatformName()
    {
        var operatingSystemVersion = Environment.OSVersion;
        var platformName = operatingSystemVersion.VersionString;
        using var key = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion");
        // A missing key or a blank ProductName falls back to the runtime's VersionString, which
        // gets no bitness suffix.
        if (key == null)
            return platformName;

        var productName = key.GetValue("ProductName") as string;
        if (productName == null || string.IsNullOrWhiteSpace(productName))
            return platformName;

        if (IsWindows11())
        {
            // Example: Windows 10 Pro on build 22631 of a 64-bit OS ends as Windows 11 Pro 64-bit.
            productName = productName.Replace("Windows 10", "Windows 11");
        }

        productName += " " + (Environment.Is64BitOperatingSystem ? "64-bit" : "32-bit");
        return productName;
    }
    
    private static bool IsWindows11()
    {
        var operatingSystemVersion = Environment.OSVersion.Version;
        // Build 22000 or higher on version 10.0 counts as Windows 11; build 19045 does not.
        return operatingSystemVersion is
            { Major: 10, Minor: 0, Build: >= 22000 };
    }
    
    public static DeviceInformation Create()
        => new()
        {
            OperatingSystemFamily = OperatingSystemFamily.Windows,
            ProcessorArchitecture = GetArchitecture(),
            OperatingSystemVersion = GetPlatformVersion(),
            OperatingSystemName = GetPlatformName()
        };
}
