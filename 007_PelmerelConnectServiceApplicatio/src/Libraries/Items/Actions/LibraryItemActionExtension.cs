/*
 * Query helpers over an item's action list that find an action by type, detect running work and
 * check whether an action may run now.
 */
using System.Diagnostics.CodeAnalysis;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

public static class LibraryItemActionExtension
{
    public static bool TryGetAction<TAction>(
      this IEnumerable<LibraryItemAction> actions,
      [NotNullWhen(true)] out TAction? action) where TAction : ILibraryItemAction
    {
        // SingleOrDefault throws InvalidOperationException when two actions match TAction, so a
        // list may hold at most one action of each queried type.
        action = actions.OfType<TAction>().SingleOrDefault();
        return action is not null;
    }

    public static TInterface? TryGetOfType<TInterface>(
      this IEnumerable<ILibraryItemAction> actions)
    {
        return actions.OfType<TInterface>().SingleOrDefault();
    }

    public static bool ContainsAnyRunningAction(
      this IEnumerable<ILibraryItemAction> actions)
    {
        // Only actions that implement ILibraryItemRunnableAction count; an empty list gives false.
        return actions.OfType<ILibraryItemRunnableAction>().Any(action => action.IsRunning);
    }

    public static bool HasAndCanExecute<TAction>(
      this IEnumerable<LibraryItemAction> actions,
      [NotNullWhen(true)] out TAction? action) where TAction : ILibraryItemAction
    {
        if (!actions.TryGetAction(out action))
        {
            return false;
        }

        // Only executable actions and installation setup actions expose CanExecute; any other
        // matched type gives false, yet action stays assigned.
        return action switch
        {
            IExecutableLibraryItemAction { CanExecute: true } => true,
            LibraryItemInstallationSetup.LibraryItemInstallationSetupAction { CanExecute: true } => true,
            _ => false
        };
    }
}
