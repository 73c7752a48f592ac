/*
 * Application-side Sentry settings, bound through the options system and copied into the SDK by
 * SentrySdkFactory.
 */
using System.Diagnostics.CodeAnalysis;

namespace Pelmerel.Connect.Service.Application.ViewModels.ErrorDialogViewModel;

internal sealed class SentryOptions
{
    [SuppressMessage("Roslynator", "RCS1169:Make field read-only")]
    public required string Dns { get; set; }

    [SuppressMessage("Roslynator", "RCS1169:Make field read-only")]
    public bool Debug { get; set; }
}
