/*
 * Lets an install or uninstall action wait on its prepared process in one call. The wait itself is
 * ProcessObservable.WaitAsync: it starts the process, reports start, stop and errors to the async
 * observer, and returns once the process has exited.
 */
using System.Diagnostics;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Processes;

namespace Pelmerel.Connect.Service.Application.Extensions;

internal static class ProcessExtension
{
    public static Task WaitAsync(this Process process, LibraryItemId id, IAsyncObserver<ProcessEvent> observer)
        => ProcessObservable.WaitAsync(process, id, observer);
}
