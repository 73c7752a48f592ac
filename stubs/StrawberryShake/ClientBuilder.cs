/*
 * Stand-in for the StrawberryShake runtime: what AddGatewayClient returns. The builder keeps the
 * client's name, the app's service collection and the client's private service collection, so that
 * further setup can add services to either side before the private side is built.
 */
using Microsoft.Extensions.DependencyInjection;

namespace StrawberryShake;

/// <summary>Gives access to a client's store. Implemented by the generated store accessor.</summary>
public interface IStoreAccessor
{
}

/// <summary>Further setup of a registered client.</summary>
public interface IClientBuilder<T>
{
    string ClientName { get; }

    IServiceCollection Services { get; }

    IServiceCollection ClientServices { get; }
}

public class ClientBuilder<T>(string clientName, IServiceCollection services, IServiceCollection clientServices)
    : IClientBuilder<T>
{
    public string ClientName { get; } = clientName;

    public IServiceCollection Services { get; } = services;

    public IServiceCollection ClientServices { get; } = clientServices;
}
