/*
 * Parameterless async command body with no cancellation token.
 */
namespace Pelmerel.Connect.Shared.ViewModels;
public delegate Task ViewModelCommandDelegate();
