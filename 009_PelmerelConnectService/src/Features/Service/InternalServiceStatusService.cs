/*
 * Holds the shared ready flag and port that the pipe background service reads. Port should be
 * assigned before TransitionToReady, because that call logs it and readiness lets clients receive
 * it. Until it is assigned, Port stays 0.
 */
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.Device;
using Pelmerel.Connect.Service.Application.Features.Service;
using Microsoft.Extensions.Logging;

namespace Pelmerel.Connect.Service.Features.Service;

internal sealed class InternalServiceStatusService(ILogger<InternalServiceStatusService> logger) :
    IServiceStatusService
{
    private readonly ILogger<InternalServiceStatusService> _logger = logger;
    private readonly AppInformation _appInformation = AppInformation.Current;

    public void TransitionToReady()
    {
        IsReady = true;
        _logger.LogInformation("Connect Service started with port: {Port}", Port);
        _logger.LogInformation("Connect Service version: {Version}", Version);
        _logger.LogInformation("Operating System: {OperatingSystem}", DeviceInformation.Current);
    }

    public bool IsReady { get; private set; }

    public int Port { get; set; }

    /// <summary>
    /// Read from the AppInformation captured at construction.
    /// </summary>
    public string Version => _appInformation.Version;
}
