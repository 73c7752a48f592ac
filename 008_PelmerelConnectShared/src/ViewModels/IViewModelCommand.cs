/*
 * Async command contracts for view models: a shared base for running and cancellation state, plus
 * Execute and CanExecute pairs with and without a parameter, which may be null.
 */
namespace Pelmerel.Connect.Shared.ViewModels
{
    public interface IViewModelCommandBase
    {
        bool IsRunning { get; }
        void Cancel();
        bool CanCancel { get; }
        bool IsCancelable { get; }
    }
    public interface IViewModelCommand : IViewModelCommandBase
    {
        Task Execute();
        bool CanExecute();
    }
    public interface IViewModelCommand<in TParameter> : IViewModelCommandBase
    {
        Task Execute(TParameter? parameter);
        bool CanExecute(TParameter? parameter);
    }
}
