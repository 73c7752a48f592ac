/*
 * Creates commands and keeps every one in a list it owns. The list lets it report whether some
 * other command is running and dispose all commands together. Commands are never removed, so the
 * list lives as long as the manager.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Pelmerel.Connect.Shared.ViewModels;

public sealed class ViewModelCommandManager
    : IDisposable
{
    private readonly List<IViewModelCommandBase> _commands = [];

    /// <summary>
    /// This overload takes no finished delegate, unlike the others.
    /// </summary>
    public IViewModelCommand CreateCommand(
        ViewModelCommandDelegate commandDelegate,
        ViewModelCommandCanExecuteDelegate? canExecuteDelegate = default) =>
        AddCommand(new ViewModelCommand(commandDelegate, canExecuteDelegate));

    public IViewModelCommand CreateCommand(
        ViewModelCancelableCommandDelegate commandDelegate,
        ViewModelCommandCanExecuteDelegate? canExecuteDelegate = default,
        ViewModelCommandFinishedDelegate? finishedDelegate = default) =>
        AddCommand(new ViewModelCommand(commandDelegate, canExecuteDelegate, finishedDelegate));

    public IViewModelCommand<TParameter> CreateCommand<TParameter>(
        ViewModelCommandDelegate<TParameter> commandDelegate,
        ViewModelCommandCanExecuteDelegate<TParameter>? canExecuteDelegate = default,
        ViewModelCommandFinishedDelegate? finishedDelegate = default) =>
        AddCommand(new ViewModelCommand<TParameter>(commandDelegate, canExecuteDelegate, finishedDelegate));

    public IViewModelCommand<TParameter> CreateCommand<TParameter>(
        ViewModelCancelableCommandDelegate<TParameter> commandDelegate,
        ViewModelCommandCanExecuteDelegate<TParameter>? canExecuteDelegate = default,
        ViewModelCommandFinishedDelegate? finishedDelegate = default) =>
        AddCommand(new ViewModelCommand<TParameter>(commandDelegate, canExecuteDelegate, finishedDelegate));

    /// <summary>
    /// Records the command before handing it out, so every command created here takes part in
    /// CanExecute and Dispose.
    /// </summary>
    private TCommand AddCommand<TCommand>(
        TCommand command)
        where TCommand : IViewModelCommandBase
    {
        _commands.Add(command);
        return command;
    }

    /// <summary>
    /// True when no other managed command is running, and the given command's own state is ignored.
    /// With commands A and B, CanExecute(A) is false while B runs; with an empty list or only A, it
    /// is true.
    /// </summary>
    public bool CanExecute(
        IViewModelCommandBase viewModelCommand) =>
        _commands
            .Where(command => command != viewModelCommand)
            .All(command => !command.IsRunning);

    /// <summary>
    /// Disposes only the commands that implement IDisposable and leaves the list as it is.
    /// </summary>
    public void Dispose()
    {
        foreach (var command in _commands.OfType<IDisposable>())
            command.Dispose();
    }
}
