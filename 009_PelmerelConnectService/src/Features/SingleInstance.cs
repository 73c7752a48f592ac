/*
 * Reports whether this process is the first one to create the named system mutex. The mutex is
 * kept in a static field so it stays referenced for the life of the process.
 */
using System.Threading;

namespace Pelmerel.Connect.Service.Features;

public static class SingleInstance
{
    private static Mutex? _mutexApplication;

    private const string MutexName = "pelmerel-connect-service-b1a85b05-0ff6-4d54-9317-e4a07ced379b";

    public static bool IsFirstInstance()
    {
        var createdNew = false;

        if (_mutexApplication == null)
        {
            _mutexApplication = new Mutex(true, MutexName, out createdNew);
        }

        return createdNew;
    }
}
