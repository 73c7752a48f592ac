/*
 * ReplaceHistory false, the default, pushes a new history entry.
 */
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopPage;

public sealed record NavigateToShopPageCommand(bool ReplaceHistory = false) : IRequest;
