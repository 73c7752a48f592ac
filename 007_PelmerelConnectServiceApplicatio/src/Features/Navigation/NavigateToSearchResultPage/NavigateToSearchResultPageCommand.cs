using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSearchResultPage;

/// <summary>
///     Navigate to search result page.
/// </summary>
/// <param name="Query">Query that user searched for.</param>
public sealed record NavigateToSearchResultPageCommand(string Query) : IRequest;
