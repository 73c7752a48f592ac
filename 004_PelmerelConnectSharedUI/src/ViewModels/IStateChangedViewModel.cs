/*
 * Contract for view models that hand out a disposable update scope.
 */
namespace Pelmerel.Connect.Shared.UI.ViewModels;

public interface IStateChangedViewModel
{
    IDisposable CreateUpdateScope();
}
