using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToStartPage;

/// <summary>
/// Command to navigate to the User's Desired Start Page,
/// as specified in the user's settings.
/// </summary>
public sealed record NavigateToStartPageCommand(
    bool ReplaceHistory = false
) : IRequest;
