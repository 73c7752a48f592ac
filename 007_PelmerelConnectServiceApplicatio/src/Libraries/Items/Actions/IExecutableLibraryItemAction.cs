/*
 * Action that reports whether it can run and executes with a supplied service provider.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

public interface IExecutableLibraryItemAction : ILibraryItemAction
{
    bool CanExecute { get; }

    Task Execute(IServiceProvider serviceProvider);
}
