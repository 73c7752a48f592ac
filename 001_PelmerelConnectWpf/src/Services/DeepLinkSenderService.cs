/*
 * Hands a deep link (or the default "show" link) to the running service. It opens a short-lived
 * SignalR connection to the service's /deep-links hub at the reported port, invokes
 * ReceiveDeepLink with the raw link string, and closes the connection again.
 */
using Microsoft.AspNetCore.SignalR.Client;
using Microsoft.Extensions.Logging;

namespace Pelmerel.Connect.Wpf.Services;

public sealed class DeepLinkSenderService(ServiceStatus serviceStatus, ILogger<DeepLinkSenderService> logger)
{
    private readonly ServiceStatus _serviceStatus = serviceStatus;
    private readonly ILogger<DeepLinkSenderService> _logger = logger;

    public async Task SendDeepLinkToService(string deepLink)
    {
        await using var connection = new HubConnectionBuilder()
            .WithUrl($"http://127.0.0.1:{_serviceStatus.Port}/deep-links")
            .Build();

        await connection.StartAsync();
        _logger.LogInformation("Sending deep link {DeepLink} to the service.", deepLink);
        await connection.InvokeAsync("ReceiveDeepLink", deepLink);
        await connection.StopAsync();
    }
}
