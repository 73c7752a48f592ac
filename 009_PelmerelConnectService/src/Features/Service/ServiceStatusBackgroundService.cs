/*
 * Serves pipe clients one at a time once the status service is ready. It polls readiness every 250
 * ms, then repeatedly opens a fresh pipe instance, waits for a client, reads one JSON payload,
 * answers with the current port and disposes the instance. The payload is only logged, so every
 * valid request gets the same reply.
 */
using Pelmerel.Connect.Service.Application.Features.Service;
using Microsoft.Extensions.Hosting;
using Microsoft.Extensions.Logging;
using System.IO.Pipes;
using System.Text;
using System.Text.Json;

namespace Pelmerel.Connect.Service.Features.Service;

internal sealed class ServiceStatusBackgroundService(IServiceStatusService serviceStatusService, ILogger<ServiceStatusBackgroundService> logger) :
    BackgroundService
{
    private readonly IServiceStatusService _serviceStatusService = serviceStatusService;
    private readonly ILogger<ServiceStatusBackgroundService> _logger = logger;

    /// <summary>
    /// Case-insensitive matching lets a client send either name or Name. CamelCase makes a port of
    /// 5000 go out as {"port":5000}.
    /// </summary>
    private static readonly JsonSerializerOptions JsonSerializerOptions = new()
    {
        PropertyNamingPolicy = JsonNamingPolicy.CamelCase,
        PropertyNameCaseInsensitive = true
    };

    /// <summary>
    /// Set by LogServiceIsReady so that the ready message is logged once rather than once per
    /// client.
    /// </summary>
    private bool _logServiceIsReadyCalled;

    protected override async Task ExecuteAsync(CancellationToken stoppingToken)
    {
        while (stoppingToken.IsCancellationRequested == false)
        {
            if (_serviceStatusService.IsReady == false)
            {
                _logger.LogDebug("Connect Service not ready");
                // Cancellation during the delay throws out of the loop, which ends ExecuteAsync at
                // shutdown.
                await Task.Delay(TimeSpan.FromMilliseconds(250), stoppingToken);
                continue;
            }

            // Created outside the try, so a creation failure ends ExecuteAsync instead of being
            // logged and retried.
            NamedPipeServerStream pipeServer = NamedPipeServerFactory.Create(
                "pelmerel-connect-service");

            try
            {
                LogServiceIsReady();

                _logger.LogDebug("Waiting for client to connect");

                try
                {
                    await pipeServer.WaitForConnectionAsync(stoppingToken);
                    _logger.LogDebug("Client connected");

                    var buffer = new byte[4096];
                    // A single read of up to 4096 bytes is taken as the whole message.
                    int bytesRead = await pipeServer.ReadAsync(buffer.AsMemory(), stoppingToken);
                    string receivedData = Encoding.UTF8.GetString(buffer, 0, bytesRead);

                    Payload? payload = JsonSerializer.Deserialize<Payload>(receivedData, JsonSerializerOptions);
                    if (payload is null)
                    {
                        _logger.LogWarning("Failed to deserialize payload.");
                        // The continue still passes through the finally, so the instance is
                        // disposed. Malformed JSON throws instead and reaches the catch below.
                        continue;
                    }

                    _logger.LogDebug("Received payload {Payload}", payload);

                    string serviceResponseJson = JsonSerializer.Serialize(new ServiceResponse(Port: _serviceStatusService.Port), JsonSerializerOptions);
                    await pipeServer.WriteAsync(Encoding.UTF8.GetBytes(serviceResponseJson), stoppingToken);
                    await pipeServer.FlushAsync(stoppingToken);

                    if (OperatingSystem.IsWindows())
                    {
                        // Windows can hang forever until the other side starts reading the bytes written.
                        // Until then, disposing will hang forever.This looks like a framework bug.
                        // Workaround is to call pipeServer.WaitForPipeDrain() before pipeServer dispose().
                        pipeServer.WaitForPipeDrain();
                    }
                }
                catch (Exception ex)
                {
                    // Also catches cancellation from the waits; the loop condition then sees the
                    // stopped token and exits.
                    _logger.LogError(ex, "Error occurred while communicating with the client via named pipe.");
                }
            }
            finally
            {
                // Each instance serves one client and is disposed before the next one is created.
                await pipeServer.DisposeAsync();
            }
        }
    }

    private void LogServiceIsReady()
    {
        if (_logServiceIsReadyCalled)
        {
            return;
        }

        _logServiceIsReadyCalled = true;
        _logger.LogInformation("Connect Service is ready!");
    }
}
