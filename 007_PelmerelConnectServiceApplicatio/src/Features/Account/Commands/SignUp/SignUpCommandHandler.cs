/*
 * Handles a sign-up by publishing a signing-up notification, calling the gateway's sign-up
 * operation with the email, password and newsletter choice, adding the email to the user
 * repository, and then publishing a signed-up notification that carries the gateway's message
 * text. Because the first notification goes out before the gateway call, subscribers see the start
 * of a sign-up even when the call then fails.
 */
using MediatR;
using CommunityToolkit.Diagnostics;
using Pelmerel.Connect.Service.Application.Authentication.Internals;
using Pelmerel.Connect.Service.Application.Authentication.Types;
using Pelmerel.Connect.Service.Application.Features.Account.Notifications;
using Pelmerel.Connect.Service.Application.GraphQL.Client;

namespace Pelmerel.Connect.Service.Application.Features.Account.Commands.SignUp;

internal class SignUpCommandHandler(GraphQL.IGatewayClient gatewayClient, IPublisher publisher, UserRepository userRepository) : IRequestHandler<SignUpCommand>
{
    private readonly GraphQL.IGatewayClient _gatewayClient = gatewayClient;
    private readonly IPublisher _publisher = publisher;
    private readonly UserRepository _userRepository = userRepository;

    public async Task Handle(SignUpCommand request, CancellationToken cancellationToken)
    {
        await OnSigningUp(cancellationToken);

        var response = await _gatewayClient.SignUp.ExecuteAsync(request.Email, request.Password, request.SubscribeNewsletter, cancellationToken);
        // Gateway errors throw here, so a failed sign-up never reaches the repository or the
        // signed-up notification.
        response.ThrowIfHasErrors();

        await _userRepository.TryAdd(new Authentication.Types.Email(request.Email), cancellationToken);

        await OnSignedUp(request, response, cancellationToken);
    }

    private async Task OnSignedUp(SignUpCommand request, StrawberryShake.IOperationResult<GraphQL.ISignUpResult> response, CancellationToken cancellationToken)
    {
        // The guard throws when Data is null or the message text is null, empty or whitespace, so
        // the notification below always carries text.
        Guard.IsNotNullOrWhiteSpace(response.Data?.SignUp.Message.Text);

        await _publisher.Publish(new SignedUpNotification(request.Email)
        {
            Message = response.Data.SignUp.Message.Text,
        }, cancellationToken);
    }

    private async Task OnSigningUp(CancellationToken cancellationToken)
    {
        await _publisher.Publish(new SigningUpNotification(), cancellationToken);
    }
}
