/*
 * Lists the processor architectures the code tells apart: 32-bit x86, 64-bit x86 and 64-bit ARM.
 */
namespace Pelmerel.Connect.Service.Application.Device;

public enum ProcessorArchitecture
{
    X86,

    X64,

    Arm64
}
