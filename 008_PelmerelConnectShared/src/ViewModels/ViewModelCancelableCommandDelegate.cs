/*
 * Parameterless async command body that receives a token for cancellation.
 */
namespace Pelmerel.Connect.Shared.ViewModels;
public delegate Task ViewModelCancelableCommandDelegate(CancellationToken cancellationToken);
