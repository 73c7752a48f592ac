/*
 * Decides whether this process is the first running copy by trying to create and own a named,
 * machine-wide mutex. The mutex is held in a static field for the life of the process.
 */
using System.Windows.Threading;

namespace Pelmerel.Connect.Wpf;

internal static class SingleInstance
{
    private static Mutex? _mutexApplication;
    private const  string MutexName = "pelmerel-app-34E1B658-A9A7-4F48-B150-C56CBC93F66D";

    // Returns true when it occupies the mutex
    public static bool IsFirstInstance()
    {
        var isNewMutex = false;

        // Only the first call can return true. Later calls skip construction, so isNewMutex stays
        // false even in the owning process.
        _mutexApplication ??= new Mutex(true,
            MutexName,
            out isNewMutex);

        return isNewMutex;
    }
}
