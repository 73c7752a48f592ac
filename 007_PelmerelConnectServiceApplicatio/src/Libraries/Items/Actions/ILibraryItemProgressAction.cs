/*
 * Action progress as a double, plus a flag marking progress as indeterminate.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

public interface ILibraryItemProgressAction
{
    double Progress { get; }

    bool IsIndeterminate { get; }
}
