/*
 * Password-reset request carrying the email address as a plain string.
 */
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Account.Commands.ResetPassword;

public sealed record ResetPasswordCommand(string Email) : IRequest;
