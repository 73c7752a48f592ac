/*
 * Sign-in request with a typed email and password, both required at initialization.
 */
using MediatR;
using Pelmerel.Connect.Service.Application.Authentication.Types;

namespace Pelmerel.Connect.Service.Application.Features.Account.Commands.SignIn;

public sealed record SignInCommand : IRequest
{
    public required Email Email { get; init; }

    public required Password Password { get; init; }
}
