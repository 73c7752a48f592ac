/*
 * Delays a callback until calls to Next stop arriving for the configured delay, then runs it once
 * with the latest value. Each Next cancels the pending wait, installs a new token source and
 * starts a background task that waits and then calls the callback. The token source field is the
 * only state that Next, Cancel and Dispose share, so only the most recent Next can reach the
 * callback.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Shared;

/// <summary>
///     A debouncer is a coding practice used to ensure that a function is only called after a certain amount of time has
///     elapsed since it was last called.
///     https://stackoverflow.com/a/30995009
/// </summary>
public sealed class Debouncer<T>(TimeSpan delay, DebouncedCallback<T> callback)
    : IDisposable
{
    private readonly TimeSpan _delay = delay;

    /// <summary>
    /// A null callback fails at construction instead of on the first Next.
    /// </summary>
    private readonly DebouncedCallback<T> _callback =
        callback ?? throw new ArgumentNullException(nameof(callback));

    private CancellationTokenSource? _cancellationTokenSource;

    /// <summary>
    /// Start a new debounce operation. If there is an existing operation it will ne canceled.
    /// Only after the debounce time is over the callback will be invoked.
    /// </summary>
    public void Next(T value)
    {
        _cancellationTokenSource?.Cancel();
        _cancellationTokenSource = new CancellationTokenSource();
        // The token is captured locally so that a later Next replacing the field cannot change
        // which wait this task observes.
        var token = _cancellationTokenSource.Token;

        Task.Run(async () =>
            {
                try
                {
                    // With a 300 ms delay, Next("a") at 0 ms and Next("b") at 100 ms cancel the
                    // first wait, and the callback runs once with "b" at about 400 ms.
                    await Task.Delay(_delay, token);

                    if (!token.IsCancellationRequested)
                        await _callback(value, token);
                }
                catch (TaskCanceledException)
                {
                    // Operation has been canceled by user.
                }
            },
            token);
    }

    /// <summary>
    /// Cancels a debounce request if one is currently active.
    /// </summary>
    public void Cancel()
    {
        // A source that was already cancelled is left alone; otherwise the current source, if
        // there is one, is cancelled.
        if (_cancellationTokenSource is not null && _cancellationTokenSource.IsCancellationRequested)
            return;

        _cancellationTokenSource?.Cancel();
    }

    /// <summary>
    /// Cancels any existing debounce requests.
    /// </summary>
    public void Dispose()
    {
        Cancel();
        _cancellationTokenSource?.Dispose();
    }
}
