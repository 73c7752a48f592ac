/*
 * Two command implementations, with a parameter and without, wrap a delegate that does the work.
 * Each Execute checks CanExecute and creates a token source for that run. It publishes the source
 * in a field so that Cancel and Dispose can reach it, marks the command running and awaits the
 * delegate. A cancellation is absorbed; afterwards the state is cleared and the finished callback
 * runs. A delegate without a token is wrapped so that it ignores the token, and the command is
 * then marked as not cancelable.
 */
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Pelmerel.Connect.Shared.ViewModels;

#region Parameter

internal sealed class ViewModelCommand<TParameter>
    : IViewModelCommand<TParameter>
{
    private readonly ViewModelCancelableCommandDelegate<TParameter> _command;
    private readonly ViewModelCommandCanExecuteDelegate<TParameter>? _canExecute;
    private CancellationTokenSource? _cancellationTokenSource;

    private readonly ViewModelCommandFinishedDelegate? _finished;

    /// <summary>
    /// The chained constructor sets IsCancelable to true first, and this body then overrides it
    /// with false, so a cancellation token is never handed to the wrapped delegate.
    /// </summary>
    public ViewModelCommand(
        ViewModelCommandDelegate<TParameter> command,
        ViewModelCommandCanExecuteDelegate<TParameter>? canExecute = default,
        ViewModelCommandFinishedDelegate? finished = default) :
        this(
            (parameter, _) => command(parameter),
            canExecute,
            finished) =>
        IsCancelable = false;

    public ViewModelCommand(
        ViewModelCancelableCommandDelegate<TParameter> command,
        ViewModelCommandCanExecuteDelegate<TParameter>? canExecute = default,
        ViewModelCommandFinishedDelegate? finished = default)
    {
        IsCancelable = true;
        _command = command;
        _canExecute = canExecute;
        _finished = finished;
    }

    public async Task Execute(TParameter parameter)
    {
        // A refused execution throws; TryExecute is the variant that ignores the request instead.
        if (!CanExecute(parameter))
            throw new InvalidOperationException($"Command cannot be executed. IsRunning: {IsRunning}, CanExecute: false");

        // The using scope ends after the finally block, so the field is cleared before the source
        // is disposed.
        using var cts = new CancellationTokenSource();

        try
        {
            _cancellationTokenSource = cts;
            IsRunning = true;

            await _command(parameter, cts.Token);
        }
        catch (OperationCanceledException)
        {
            //User canceled the command so simply go on.
        }
        finally
        {
            // Runs after success, cancellation and failure alike, so the finished callback always
            // sees IsRunning as false.
            IsRunning = false;
            _cancellationTokenSource = null;
            _finished?.Invoke();
        }
    }

    public bool IsRunning { get; private set; }

    /// <summary>
    /// Blocks re-entry: a second Execute while a run is active throws, whatever the canExecute
    /// delegate returns.
    /// </summary>
    public bool CanExecute(TParameter parameter) =>
        !IsRunning
        && (_canExecute?.Invoke(parameter) ?? true);

    /// <summary>
    /// True only while a run is active and not yet cancelled, and never for commands built from a
    /// delegate without a token, so Cancel throws in those cases.
    /// </summary>
    public bool CanCancel =>
        IsCancelable
        && _cancellationTokenSource?.IsCancellationRequested == false;

    public bool IsCancelable { get; }

    public void Cancel()
    {
        if (!CanCancel)
            throw new InvalidOperationException($"Command cannot be canceled. IsCancelable: {IsCancelable}, IsCancellationRequested: {_cancellationTokenSource?.IsCancellationRequested}");

        _cancellationTokenSource?.Cancel();
    }

    /// <summary>
    /// Cancels an active run; that run's Execute still clears its state and invokes the finished
    /// callback.
    /// </summary>
    public void Dispose()
    {
        _cancellationTokenSource?.Cancel();
        _cancellationTokenSource?.Dispose();
        _cancellationTokenSource = null;
    }
}

#endregion Parameter

#region Normal

/// <summary>
/// Same flow as the parameterized command, but without a parameter.
/// </summary>
internal sealed class ViewModelCommand
    : IViewModelCommand
{
    private readonly ViewModelCancelableCommandDelegate _command;
    private readonly ViewModelCommandCanExecuteDelegate? _canExecute;
    private CancellationTokenSource? _cancellationTokenSource;

    private readonly ViewModelCommandFinishedDelegate? _finished;

    /// <summary>
    /// The wrapped delegate discards the token, so IsCancelable ends up false, as in the
    /// parameterized form.
    /// </summary>
    public ViewModelCommand(
        ViewModelCommandDelegate command,
        ViewModelCommandCanExecuteDelegate? canExecute = default,
        ViewModelCommandFinishedDelegate? finished = default) :
        this(
            _ => command(),
            canExecute,
            finished) =>
        IsCancelable = false;

    public ViewModelCommand(
        ViewModelCancelableCommandDelegate command,
        ViewModelCommandCanExecuteDelegate? canExecute = default,
        ViewModelCommandFinishedDelegate? finished = default)
    {
        IsCancelable = true;
        _command = command;
        _canExecute = canExecute;
        _finished = finished;
    }

    /// <summary>
    /// Throws when CanExecute is false; cancellation is absorbed, and IsRunning is reset and the
    /// finished callback invoked in every case.
    /// </summary>
    public async Task Execute()
    {
        if (!CanExecute())
            throw new InvalidOperationException($"Command cannot be executed. IsRunning: {IsRunning}, CanExecute: false");

        using var cts = new CancellationTokenSource();

        try
        {
            _cancellationTokenSource = cts;
            IsRunning = true;

            await _command(cts.Token);
        }
        catch (OperationCanceledException)
        {
            //User canceled the command so simply go on.
        }
        finally
        {
            IsRunning = false;
            _cancellationTokenSource = null;
            _finished?.Invoke();
        }
    }

    public bool IsRunning { get; private set; }

    /// <summary>
    /// False while a run is active, otherwise whatever the optional delegate returns, or true
    /// without one.
    /// </summary>
    public bool CanExecute() =>
        !IsRunning
        && (_canExecute?.Invoke() ?? true);

    public bool CanCancel =>
        IsCancelable
        && _cancellationTokenSource?.IsCancellationRequested == false;

    public bool IsCancelable { get; }

    public void Cancel()
    {
        if (!CanCancel)
            throw new InvalidOperationException($"Command cannot be canceled. IsCancelable: {IsCancelable}, IsCancellationRequested: {_cancellationTokenSource?.IsCancellationRequested}");

        _cancellationTokenSource?.Cancel();
    }

    public void Dispose()
    {
        _cancellationTokenSource?.Cancel();
        _cancellationTokenSource?.Dispose();
        _cancellationTokenSource = null;
    }

}

#endregion Normal
