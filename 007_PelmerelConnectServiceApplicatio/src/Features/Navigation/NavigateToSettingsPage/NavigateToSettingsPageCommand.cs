/*
 * Has no parameters and, unlike AnalyticsCommand types, carries no Referer.
 */
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSettingsPage;

public sealed record NavigateToSettingsPageCommand : IRequest;
