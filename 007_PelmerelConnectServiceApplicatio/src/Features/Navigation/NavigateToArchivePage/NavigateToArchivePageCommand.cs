using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToArchivePage;

/// <summary>
///     Navigate to the archive page
/// </summary>
public sealed record NavigateToArchivePageCommand : IRequest;
