/*
 * Starts a library item's process and reports its start, its exit code or a start failure as
 * ProcessEvent values. Subscribe pushes these to a single observer and reports the stop from the
 * process's Exited event. The static WaitAsync instead awaits the exit and the async observer. A
 * start failure with native code 0x2 becomes a file-not-found exception for the item.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Libraries.Items.Exceptions;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Processes;

internal sealed class ProcessObservable : IObservable<ProcessEvent>, IDisposable
{
    private readonly Process _process;
    private readonly LibraryItemId _id;
    /// <summary>
    /// Only one observer is kept; a second Subscribe replaces the first, which then gets no stop
    /// event.
    /// </summary>
    private IObserver<ProcessEvent>? _observer;

    public ProcessObservable(Process process, LibraryItemId id)
    {
        _process = process;
        // Stop events arrive only if the Process has EnableRaisingEvents set to true, because
        // Process raises Exited only then.
        _process.Exited += ProcessOnExited;
        _id = id;
    }

    private void ProcessOnExited(object? sender, EventArgs e)
    {
        _observer?.OnNext(new ProcessStoppedEvent(_process.ExitCode));
        _observer?.OnCompleted();
    }

    /// <summary>
    /// Returns this, so disposing the subscription also unhooks Exited and disposes the process.
    /// </summary>
    public IDisposable Subscribe(IObserver<ProcessEvent> observer)
    {
        _observer = observer;

        try
        {
            _process.Start();
            _observer?.OnNext(new ProcessStartedEvent());
        }
        catch (Win32Exception e)
        {
            ProcessException(e);
            _observer?.OnCompleted();
        }
        catch (Exception e)
        {
            ProcessException(e);
            _observer?.OnCompleted();
        }

        return this;
    }

    private void ProcessException(Win32Exception e)
    {
        // On a start failure the observer gets OnError and then OnCompleted; native code 0x4C7
        // gets no OnError, only the completion.
        if (e.NativeErrorCode == ErrorCode.ErrorFileNotFound)
            _observer?.OnError(new LibraryItemFileNotFoundException(_id, _process.StartInfo.FileName, e));
        else if (e.NativeErrorCode != ErrorCode.ErrorCancelled) _observer?.OnError(e);
    }

    private void ProcessException(Exception e)
    {
        _observer?.OnError(e);
    }

    public void Dispose()
    {
        _process.Exited -= ProcessOnExited;
        _process.Dispose();
    }

    /// <summary>
    /// Reports start, stop and completion, in that order, within one awaited call; OnCompleted sits
    /// in finally, so it follows both a normal exit and an error.
    /// </summary>
    internal static async Task WaitAsync(Process process, LibraryItemId id, IAsyncObserver<ProcessEvent> observer)
    {
        try
        {
            try
            {
                process.Start();
                await observer.OnNext(new ProcessStartedEvent()).BackendAwait();
                await process.WaitForExitAsync().BackendAwait();
                var exitCode = process.ExitCode;
                await observer.OnNext(new ProcessStoppedEvent(exitCode)).BackendAwait();
            }
            catch (Win32Exception e)
            {
                if (e.NativeErrorCode == ErrorCode.ErrorFileNotFound)
                    await observer.OnError(
                        new LibraryItemFileNotFoundException(id, process.StartInfo.FileName, e)).BackendAwait();
                else if (e.NativeErrorCode != ErrorCode.ErrorCancelled) await observer.OnError(e).BackendAwait();
            }
            catch (Exception e)
            {
                await observer.OnError(e).BackendAwait();
            }
        }
        finally
        {
            await observer.OnCompleted().BackendAwait();
        }
    }
}
