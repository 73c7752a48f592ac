/*
 * Reports whether the service is ready, together with its port and its version string.
 */
namespace Pelmerel.Connect.Service.Application.Features.Service;

public interface IServiceStatusService
{
    bool IsReady { get; }

    int Port { get; }

    string Version { get; }
}
