/*
 * Translates a message id using the IStringLocalizer<App> resolved from the validation context's
 * services, and returns the id itself when no localizer is available.
 */
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.Validators;

internal static class ValidationContextExtension
{
    public static string TryGetLocalizedString(this ValidationContext context, string id)
    {
        var localizer = context.GetService<IStringLocalizer<App>>();
        var localizedString = localizer?.GetString(id);

        return localizedString ?? id;
    }
}
