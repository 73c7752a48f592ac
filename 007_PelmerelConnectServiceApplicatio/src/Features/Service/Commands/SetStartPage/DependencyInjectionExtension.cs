/*
 * Registers the start-page command's pipeline: settings are saved after the handler runs, and an
 * analytics event records the chosen page. Unlike the theme and language pipelines, it registers
 * no reload of the current page.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SaveSettings;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Service.Commands.SetStartPage;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddSetStartPagePipeline(
        this IServiceCollection services
    )
    {
        services.For<SetStartPageCommand>()
            .RegisterSaveSettingsPipelineBehavior()
            .RegisterPostAnalyticsBehavior(static (_, request, analytics) =>
            {
                analytics.AddEvent(
                    "settings.startPageChanged",
                    builder =>
                    {
                        // The enum's ToString yields the member name, or the number for a value
                        // with no named member.
                        builder.AddParam("startPage", request.StartPageType.ToString());
                    }
                );
            });

        return services;
    }
}
