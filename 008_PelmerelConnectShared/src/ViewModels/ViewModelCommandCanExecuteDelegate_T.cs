/*
 * Synchronous check of whether a command may run for a possibly null parameter.
 */
namespace Pelmerel.Connect.Shared.ViewModels;
public delegate bool ViewModelCommandCanExecuteDelegate<in TParameter>(TParameter? parameter);
