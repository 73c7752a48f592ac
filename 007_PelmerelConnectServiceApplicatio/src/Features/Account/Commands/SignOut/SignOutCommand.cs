using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Account.Commands.SignOut;

/// <summary>
/// Command to sign out the current user.
/// </summary>
public sealed record SignOutCommand : IRequest;
