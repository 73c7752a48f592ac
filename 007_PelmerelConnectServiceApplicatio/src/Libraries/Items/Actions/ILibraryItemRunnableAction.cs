/*
 * Action that exposes whether it is currently running.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

public interface ILibraryItemRunnableAction
{
    bool IsRunning { get; }
}
