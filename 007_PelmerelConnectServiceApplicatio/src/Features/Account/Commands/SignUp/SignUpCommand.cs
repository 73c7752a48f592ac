/*
 * MediatR request that carries the sign-up fields; Email and Password must be set on creation, and
 * SubscribeNewsletter defaults to false.
 */
namespace Pelmerel.Connect.Service.Application.Features.Account.Commands.SignUp;

using MediatR;

public sealed record SignUpCommand() : IRequest
{
	public required string Email { get; init; }

	public required string Password { get; init; }

	public bool SubscribeNewsletter { get; init; }

} // SignUpCommand
