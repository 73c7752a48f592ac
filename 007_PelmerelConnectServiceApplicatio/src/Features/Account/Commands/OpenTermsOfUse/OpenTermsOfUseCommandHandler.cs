/*
 * Handles the terms-of-use notification by building the terms-of-use link for a fixed product code
 * and passing it to the shell, which opens it with the system's default handler; nothing waits for
 * the browser.
 */
using MediatR;
using System.Diagnostics;
using Pelmerel.Connect.Service.Application.LinkTarget;

namespace Pelmerel.Connect.Service.Application.Features.Account.Commands.OpenTermsOfUse;

public class OpenTermsOfUseCommandHandler() : INotificationHandler<OpenTermsOfUseCommand>
{
    public Task Handle(OpenTermsOfUseCommand request, CancellationToken cancellationToken)
    {
        var uri = LinkTargetBuilder.With(LinkTargetType.TermsOfUse).SetProduct("0401").Build();

        var startInfo = new ProcessStartInfo
        {
            UseShellExecute = true,
            FileName = $"{uri}",
        };

        _ = Process.Start(startInfo);

        return Task.CompletedTask;
    }
}
