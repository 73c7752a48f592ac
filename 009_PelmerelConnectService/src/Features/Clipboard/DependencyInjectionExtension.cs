/*
 * Registers the pipeline around the copy-to-clipboard command: once the text is on the clipboard,
 * a success snackbar tells the user so. The handler itself is found by the MediatR assembly scan.
 */
using Pelmerel.Connect.Shared.MediatR;
using Pelmerel.Connect.Shared.UI.Services.SnackbarPublisher;
using MediatR;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Features.Clipboard;

internal static class DependencyInjectionExtension
{
    internal static IServiceCollection AddClipboardCommandPipeline(this IServiceCollection services)
    {
        services.For<CopyTextToClipboardCommand>()
            .RegisterPipelineBehavior<CopiedToClipboardSnackbarBehavior>();

        return services;
    }
}

internal sealed class CopiedToClipboardSnackbarBehavior(ISnackbarPublisher snackbarPublisher, IStringLocalizer<App> localizer)
    : IPipelineBehavior<CopyTextToClipboardCommand, Unit>
{
    public async Task<Unit> Handle(CopyTextToClipboardCommand request, RequestHandlerDelegate<Unit> next, CancellationToken cancellationToken)
    {
        var response = await next();

        await snackbarPublisher.Publish(localizer["Notification.CopiedToClipboard"], SnackBarType.Success);

        return response;
    }
}
