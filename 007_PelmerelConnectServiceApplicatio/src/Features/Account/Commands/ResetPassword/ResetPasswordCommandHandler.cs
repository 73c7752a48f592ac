/*
 * Asks the gateway to reset the password for an email, checks the response, maps its message to
 * the application's message type and publishes a reset-requested notification with it.
 */
using MediatR;
using CommunityToolkit.Diagnostics;
using Pelmerel.Connect.Service.Application.Features.Account.Notifications;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.Types;

namespace Pelmerel.Connect.Service.Application.Features.Account.Commands.ResetPassword;

public sealed class ResetPasswordCommandHandler(GraphQL.IGatewayClient gatewayClient, IPublisher publisher) : IRequestHandler<ResetPasswordCommand>
{
    private readonly GraphQL.IGatewayClient _gatewayClient = gatewayClient;
    private readonly IPublisher _publisher = publisher;

    public async Task Handle(ResetPasswordCommand request, CancellationToken cancellationToken)
    {
        var response = await _gatewayClient.ResetPassword.ExecuteAsync(request.Email, cancellationToken);
        response.ThrowIfHasErrors();
        // Errors have already thrown above; this guard covers a response that has no errors and no
        // data, so the mapping never reads a null Data.
        Guard.IsNotNull(response.Data);

        var message = MessageMapper.MapTo(response.Data.ResetPassword.Message);

        await _publisher.Publish(new ResetPasswordRequestedNotification(message), cancellationToken);
    }
}
