/*
 * Base MediatR request for analytics commands; each carries a Referer.
 */
using Pelmerel.Analytics.Types;
using MediatR;

namespace Pelmerel.Connect.Service.Application.Features.Analytics;

public abstract record AnalyticsCommand : IRequest
{
	public Referer Referer { get; set; }
}
