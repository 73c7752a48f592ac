/*
 * Switches for the optional gateway handlers and the resilience pipeline, all on by default.
 */
namespace Pelmerel.Connect.Service.Application.GraphQL.Client;

public sealed record ConnectGatewayClientOptions
{
    public bool AddEditionIdDelegatingHandler { get; set; } = true;
    public bool AddRefererDelegatingHandler { get; set; } = true;
    public bool AddResilienceHandler { get; set; } = true;
}
