/*
 * Registers the application features in one chain: analytics, connect update, downloads,
 * navigation, notifications, user settings, deep links and error reporting. The account feature is
 * registered with the view models (AddAccountViewModels).
 */
using Pelmerel.Connect.Service.Application.DeepLinks;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Features.ConnectUpdate;
using Pelmerel.Connect.Service.Application.Features.DownloadProvider;
using Pelmerel.Connect.Service.Application.Features.Navigation;
using Pelmerel.Connect.Service.Application.Features.NotificationManager;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.ViewModels.ErrorDialogViewModel;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddFeatures(this IServiceCollection services) =>
        services
            .AddAnalytics()
            .AddConnectUpdate()
            .AddDownloadProvider()
            .AddNavigationFeature()
            .AddNotificationManager()
            .AddSettings()
            .AddDeepLinks()
            .AddFeatureErrorHandling();
}
