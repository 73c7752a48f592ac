using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToDownloadPage;

/// <summary>
///     Command to navigate to download page.
/// </summary>
public sealed record NavigateToDownloadPageCommand : IRequest;
