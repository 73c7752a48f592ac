using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Account.Commands.OpenPrivacyPolicy;

/// <summary>
/// Command to open the privacy policy.
/// </summary>
public sealed record OpenPrivacyPolicyCommand : IRequest;
