using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Account.Commands.OpenTermsOfUse;

/// <summary>
/// Command to open the Terms of Use.
/// </summary>
public sealed record OpenTermsOfUseCommand : INotification;
