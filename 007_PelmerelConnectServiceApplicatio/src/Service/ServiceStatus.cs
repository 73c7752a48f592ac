/*
 * Records once per process that the service is running and on which port; a second SetPort call
 * fails the guard.
 */
using CommunityToolkit.Diagnostics;

namespace Pelmerel.Connect.Service.Application.Service;

public static class ServiceStatus
{
    public static bool Running { get; private set; }

    public static int Port { get; private set; }

    public static void SetPort(int port)
    {
        Guard.IsFalse(Running, nameof(Running), "Service is already running.");

        Running = true;

        Port = port;
    }
}
