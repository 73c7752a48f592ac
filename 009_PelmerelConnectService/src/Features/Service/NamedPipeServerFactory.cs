/*
 * Creates Windows named pipe server instances that all share one security descriptor built once at
 * type initialization. On other platforms, Create throws PlatformNotSupportedException.
 */
using System.IO.Pipes;
using System.Runtime.Versioning;
using System.Security.Principal;

namespace Pelmerel.Connect.Service.Features.Service;

public static class NamedPipeServerFactory
{
    [SupportedOSPlatform("windows")]
    private static PipeSecurity CreatePipeSecurity()
    {
        // Grants data read and write, attribute access and permission reading. Only the current
        // process identity also gets CreateNewInstance, so that further server instances with the
        // same name can be opened.
        const PipeAccessRights AccessRights = PipeAccessRights.ReadData |
                                              PipeAccessRights.WriteData |
                                              PipeAccessRights.ReadExtendedAttributes |
                                              PipeAccessRights.WriteExtendedAttributes |
                                              PipeAccessRights.ReadAttributes |
                                              PipeAccessRights.WriteAttributes |
                                              PipeAccessRights.ReadPermissions;

        PipeSecurity pipeSecurity = new PipeSecurity();

        // Allow everyone read/write access to the pipe
        pipeSecurity.AddAccessRule(new PipeAccessRule(new SecurityIdentifier(WellKnownSidType.WorldSid, null), AccessRights, System.Security.AccessControl.AccessControlType.Allow));

        // Allow the current process identity to open further server instances
        using WindowsIdentity currentIdentity = WindowsIdentity.GetCurrent();
        pipeSecurity.AddAccessRule(new PipeAccessRule(currentIdentity.User!, AccessRights | PipeAccessRights.CreateNewInstance, System.Security.AccessControl.AccessControlType.Allow));

        return pipeSecurity;
    }

    public static NamedPipeServerStream Create(string name)
    {
        // A null name throws ArgumentNullException, and an empty or whitespace name throws
        // ArgumentException.
        ArgumentException.ThrowIfNullOrWhiteSpace(name, nameof(name));

        if (OperatingSystem.IsWindows())
        {
            // MaxAllowedServerInstances lifts the instance limit for this name. Asynchronous
            // enables the async waits and reads that callers use. Buffer sizes of 0 leave sizing
            // to the system.
            return NamedPipeServerStreamAcl.Create(
                pipeName: name,
                PipeDirection.InOut,
                NamedPipeServerStream.MaxAllowedServerInstances,
                PipeTransmissionMode.Byte,
                PipeOptions.Asynchronous,
                inBufferSize: 0,
                outBufferSize: 0,
                pipeSecurity: WindowsPipeSecurity);
        }

        throw new PlatformNotSupportedException();
    }

    [SupportedOSPlatform("windows")]
    private static readonly PipeSecurity WindowsPipeSecurity = CreatePipeSecurity();
}
