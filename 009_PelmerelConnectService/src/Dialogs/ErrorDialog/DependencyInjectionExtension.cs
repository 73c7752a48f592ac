/*
 * Registers ExceptionLocalizer as the singleton IExceptionLocalizer, so one instance and its
 * string localizer serve the whole application.
 */
using Pelmerel.Connect.Shared.UI.Dialogs.ErrorDialog;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Dialogs.ErrorDialog;

internal static class DependencyInjectionExtension
{
	public static IServiceCollection AddExceptionLocalizer(this IServiceCollection services) =>
		services.AddSingleton<IExceptionLocalizer, ExceptionLocalizer>();
}
