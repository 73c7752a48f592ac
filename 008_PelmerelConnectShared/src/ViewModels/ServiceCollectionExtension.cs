/*
 * Registers view models as transient services, so every resolution creates a new instance.
 */
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Shared.ViewModels;

public static class ServiceCollectionExtension
{
    /// <summary>
    /// Registers the concrete type under an interface that itself extends IViewModel, so consumers
    /// resolve it by that interface.
    /// </summary>
    public static IServiceCollection AddViewModel<TInterfaceViewModel, TViewModel>(
        this IServiceCollection services)
        where TInterfaceViewModel : class, IViewModel
        where TViewModel : class, TInterfaceViewModel =>
        // ReSharper disable once RedundantTypeArgumentsOfMethod -- ambiguous call error.
        services.AddTransient<TInterfaceViewModel, TViewModel>();

    /// <summary>
    /// Registers the view model under its own type.
    /// </summary>
    public static IServiceCollection AddViewModel<TViewModel>(
        this IServiceCollection services)
        where TViewModel : class, IViewModel =>
        // ReSharper disable once RedundantTypeArgumentsOfMethod -- ambiguous call error.
        services.AddTransient<TViewModel>();
}
