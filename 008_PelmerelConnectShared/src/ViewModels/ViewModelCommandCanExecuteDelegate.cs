/*
 * Parameterless check, answered synchronously, of whether a command may run.
 */
namespace Pelmerel.Connect.Shared.ViewModels;
public delegate bool ViewModelCommandCanExecuteDelegate();
