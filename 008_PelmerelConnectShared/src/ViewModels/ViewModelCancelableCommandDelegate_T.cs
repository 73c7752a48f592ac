/*
 * Async command body taking a possibly null parameter and a cancellation token.
 */
namespace Pelmerel.Connect.Shared.ViewModels;
public delegate Task ViewModelCancelableCommandDelegate<in T>(T? parameter, CancellationToken cancellationToken);
