/*
 * Handles the privacy-policy request by building the privacy-policy link, with no product set, and
 * starting it through the shell so the default handler opens it; the task completes at once.
 */
using MediatR;
using System.Diagnostics;
using Pelmerel.Connect.Service.Application.LinkTarget;

namespace Pelmerel.Connect.Service.Application.Features.Account.Commands.OpenPrivacyPolicy;

internal sealed class OpenPrivacyPolicyCommandHandler : IRequestHandler<OpenPrivacyPolicyCommand>
{
    public Task Handle(OpenPrivacyPolicyCommand request, CancellationToken cancellationToken)
    {
        var uri = LinkTargetBuilder.With(LinkTargetType.PrivacyPolicy).Build();

        var startInfo = new ProcessStartInfo
        {
            UseShellExecute = true,
            FileName = $"{uri}",
        };

        _ = Process.Start(startInfo);

        return Task.CompletedTask;
    }
}
