/*
 * Exception whose message names the running operating system and its architecture, read from
 * RuntimeInformation at construction.
 */
using System.Runtime.InteropServices;

namespace Pelmerel.Connect.Service.Application.Device;

public sealed class UnsupportedDeviceException : Exception
{
    public UnsupportedDeviceException()
        : base(
            $"{RuntimeInformation.OSDescription} ({RuntimeInformation.OSArchitecture})")
    {
    }
}
