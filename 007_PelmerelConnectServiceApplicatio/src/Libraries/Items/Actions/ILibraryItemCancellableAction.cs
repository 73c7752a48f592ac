/*
 * Action that can be cancelled and reports whether it has been cancelled.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

public interface ILibraryItemCancellableAction
{
    void Cancel();

    bool IsCanceled { get; }
}
