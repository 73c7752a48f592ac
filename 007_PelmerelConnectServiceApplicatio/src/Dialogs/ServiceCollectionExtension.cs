/*
 * Registers the redeem-code dialog's view model through AddViewModel and returns the collection so
 * further registrations can be chained.
 */
using Pelmerel.Connect.Service.Application.Dialogs.RedeemCode;
using Pelmerel.Connect.Shared.ViewModels;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Dialogs;

internal static class ServiceCollectionExtension
{
    public static IServiceCollection AddDialogsViewModels(this IServiceCollection services)
    {
        return services.AddViewModel<RedeemCodeViewModel>();
    }
}
