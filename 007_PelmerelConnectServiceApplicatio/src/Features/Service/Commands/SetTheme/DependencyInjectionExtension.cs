/*
 * Registers the theme command's pipeline: a behavior that saves settings after the handler runs,
 * an analytics event that records the new theme, and a reload of the current page.
 */
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Features.Navigation;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SaveSettings;
using Pelmerel.Connect.Shared.MediatR;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.Service.Commands.SetTheme;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddSetThemePipeline(this IServiceCollection services)
    {
        services.For<SetThemeCommand>()
            .RegisterSaveSettingsPipelineBehavior()
            .RegisterPostAnalyticsBehavior(static (_, request, analytics) =>
            {
                analytics.AddEvent(
                    "settings.themeChanged",
                    builder =>
                    {
                        // Sent as the enum member's name, or as its number if the value has no
                        // named member.
                        builder.AddParam("themeId", request.Theme.ToString());
                    }
                );
            })
            .RegisterReloadCurrentPagePipelineBehavior();

        return services;
    }
}
