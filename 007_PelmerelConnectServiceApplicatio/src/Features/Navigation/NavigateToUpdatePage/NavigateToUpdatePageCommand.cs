using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToUpdatePage;

/// <summary>
/// Command to navigate to the Update Page
/// </summary>
public sealed record NavigateToUpdatePageCommand : IRequest;
