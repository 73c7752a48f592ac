/*
 * Translates the runtime's processor architecture into the application's own enum, and that enum
 * into the analytics library's enum, so device data flows from Architecture to
 * ProcessorArchitecture to the analytics type.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelmerel.Connect.Service.Application.Device;

internal static class ProcessorArchitectureExtension
{
    /// <summary>
    /// Only X86, X64 and Arm64 map. Any other runtime value, for example Architecture.Arm, throws
    /// ArgumentOutOfRangeException instead of getting a default.
    /// </summary>
    public static ProcessorArchitecture ToProcessorArchitecture(this Architecture architecture) => architecture switch
    {
        Architecture.X86 => ProcessorArchitecture.X86,
        Architecture.X64 => ProcessorArchitecture.X64,
        Architecture.Arm64 => ProcessorArchitecture.Arm64,
        _ => throw new ArgumentOutOfRangeException(nameof(architecture), architecture, null)
    };
    
    public static Pelmerel.Analytics.Types.ProcessorArchitecture ToProcessorArchitecture(this ProcessorArchitecture processorArchitecture) => processorArchitecture switch
    {
        ProcessorArchitecture.X86 => Pelmerel.Analytics.Types.ProcessorArchitecture.X86,
        ProcessorArchitecture.X64 => Pelmerel.Analytics.Types.ProcessorArchitecture.X64,
        ProcessorArchitecture.Arm64 => Pelmerel.Analytics.Types.ProcessorArchitecture.Arm64,
        _ => throw new ArgumentOutOfRangeException(nameof(processorArchitecture), processorArchitecture, null)
    };
}
