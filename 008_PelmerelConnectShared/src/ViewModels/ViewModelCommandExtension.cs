/*
 * Quiet wrappers over commands: they check the command's state first and do nothing, instead of
 * letting Cancel or Execute throw.
 */
using System.Threading.Tasks;

namespace Pelmerel.Connect.Shared.ViewModels;

public static class ViewModelCommandExtension
{
    /// <summary>
    /// Tries to cancel the command. If the command can not be canceled it will ignore the request.
    /// This is handy for application shutdown where we cancel all running operations.
    /// </summary>
    public static void TryCancel(
        this IViewModelCommandBase viewModelCommand)
    {
        // Both conditions are needed because Cancel throws whenever CanCancel is false, for
        // example on a command that is not cancelable or is already cancelled.
        if (viewModelCommand is { IsRunning: true, CanCancel: true })
            viewModelCommand.Cancel();
    }

    /// <summary>
    /// Tries to execute the command. If the command can not be executed it will ignore the request.
    /// This way the command can be used with default release semantics.
    /// </summary>
    public static Task TryExecute(
        this IViewModelCommand viewModelCommand)
    {
        // The canExecute delegate runs here and again inside Execute; if its answer changes
        // between the two calls, Execute still throws.
        if (!viewModelCommand.CanExecute())
            return Task.CompletedTask;

        return viewModelCommand.Execute();
    }

    /// <summary>
    /// Tries to execute the command. If the command can not be executed it will ignore the request.
    /// This way the command can be used with default release semantics.
    /// </summary>
    public static Task TryExecute<TParameter>(
        this IViewModelCommand<TParameter> viewModelCommand,
        TParameter parameter)
    {
        // Returns an already completed task when refused, so callers can always await the result.
        if (!viewModelCommand.CanExecute(parameter))
            return Task.CompletedTask;

        return viewModelCommand.Execute(parameter);
    }
}
