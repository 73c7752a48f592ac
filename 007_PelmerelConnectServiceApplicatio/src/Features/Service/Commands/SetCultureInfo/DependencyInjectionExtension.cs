/*
 * Registers the language command's pipeline: settings are saved after the handler runs, an
 * analytics event records the new language, and the current page is reloaded.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Features.Navigation;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SaveSettings;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Service.Commands.SetCultureInfo;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddSetCultureInfoPipeline(this IServiceCollection services)
    {
        services.For<SetCultureInfoCommand>()
            .RegisterSaveSettingsPipelineBehavior()
            .RegisterPostAnalyticsBehavior(static (_, request, analytics) =>
            {
                analytics.AddEvent(
                    "settings.languageChanged",
                    builder =>
                    {
                        // The IETF tag is the short language form, for example "de-DE" for German
                        // as used in Germany.
                        builder.AddParam("language", request.CultureInfo.IetfLanguageTag);
                    }
                );
            })
            .RegisterReloadCurrentPagePipelineBehavior();

        return services;
    }
}
