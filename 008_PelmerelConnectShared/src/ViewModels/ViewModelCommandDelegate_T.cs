/*
 * Async command body taking a possibly null parameter, without cancellation.
 */
namespace Pelmerel.Connect.Shared.ViewModels;
public delegate Task ViewModelCommandDelegate<in T>(T? parameter);
