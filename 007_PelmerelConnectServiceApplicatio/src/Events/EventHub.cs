/*
 * Queues events from any number of senders on an unbounded channel and delivers them to
 * subscribers from one background loop started in the constructor, so senders never wait for
 * handlers. Each time the channel wakes, the loop drains every readable item and raises the event
 * for each item in turn. The loop ends when the writer is completed and drained or the token is
 * cancelled. Disposal closes the hub to new sends, completes the writer, cancels and disposes the
 * token source, and then blocks until the loop has ended.
 */
using System.Threading.Channels;
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Shared.ExceptionHandling;

namespace Pelmerel.Connect.Service.Application.Events;

/// <summary>
/// Hub to publish events to suspended subscribers.
/// </summary>
/// <typeparam name="TEvent">The type of the event.</typeparam>
internal sealed class EventHub<TEvent> : IEventHub<TEvent>, IDisposable
{
    private readonly IExceptionRecorder _exceptionRecorder;
    private readonly Channel<TEvent> _channel = Channel.CreateUnbounded<TEvent>(new UnboundedChannelOptions
    {
        SingleReader = true,
        SingleWriter = false,
    });

    private readonly CancellationTokenSource _cancellationTokenSource = new();

    private readonly Task _channelTask;

    private bool _disposed;

    public EventHub(IExceptionRecorder exceptionRecorder)
    {
        _exceptionRecorder = exceptionRecorder;
        _channelTask = ProcessChannelAsync(_cancellationTokenSource.Token);
    }

    private async Task ProcessChannelAsync(CancellationToken cancellationToken)
    {
        try
        {
            // Returns false once the writer is completed and every queued item has been read,
            // which ends the loop without an exception.
            while (await _channel.Reader.WaitToReadAsync(cancellationToken).ConfigureAwait(false))
            {
                while (_channel.Reader.TryRead(out var item))
                {
                    try
                    {
                        OnHandleEvent(item);
                    }
                    catch (Exception exception)
                    {
                        // A subscriber failure is recorded and delivery continues with the next item.
                        _exceptionRecorder.Add(exception);
                    }
                }
            }
        }
        catch (OperationCanceledException exception)
        {
            exception.Ignore();
        }
        catch (Exception exception)
        {
            // Any other failure of the loop itself is recorded, and the loop stops delivering
            // events.
            _exceptionRecorder.Add(exception);
        }
    }

    /// <summary>
    /// Publish an event to all subscribers.
    /// </summary>
    public async ValueTask Send(TEvent @event, CancellationToken cancellationToken)
    {
        // Once Dispose has run, a send throws instead of queuing an event that no loop would read.
        ObjectDisposedException.ThrowIf(_disposed, this);

        await _channel.Writer.WriteAsync(@event, cancellationToken).BackendAwait();
    }

    public event IEventHub<TEvent>.OnEventHandler OnEvent;

    private void OnHandleEvent(TEvent @event)
    {
        // Subscribers are called one after another in channel order; an event raised while there
        // are no subscribers is dropped.
        OnEvent?.Invoke(@event);
    }

    public void Dispose()
    {
        if (_disposed)
        {
            return;
        }

        _disposed = true;
        _channel.Writer.Complete();

        try
        {
            _cancellationTokenSource.Cancel();
        }
        catch
        {
            // ignore
        }
        finally
        {
            _cancellationTokenSource.Dispose();
        }

        // Blocks the disposing thread until the loop has finished and writes any fault to standard
        // error.
        _channelTask.ContinueWith(t =>
        {
            if (t.IsFaulted)
            {
                Console.Error.WriteLine($"Channel task faulted: {t.Exception}");
            }
        }).Wait();
    }
}
