/*
 * What the service reported about itself over its status pipe: the loopback port its web
 * interface listens on. A port of 0 means the service could not be reached.
 */
namespace Pelmerel.Connect.Wpf.Services;

public sealed class ServiceStatus
{
    public int Port { get; init; }
}
