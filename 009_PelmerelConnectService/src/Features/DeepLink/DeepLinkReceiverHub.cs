/*
 * The /deep-links hub: the launcher hands over a raw deep link (for example one the operating
 * system passed to it) by calling ReceiveDeepLink. The link is parsed by DeepLinkFactory and stored
 * in DeepLinkRepository, which announces it and hands it to the open interface. A link no parser
 * understands is logged and dropped; any other failure goes to the exception recorder.
 */
using Pelmerel.Connect.Service.Application.DeepLinks;
using Pelmerel.Connect.Service.Application.DeepLinks.Exceptions;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Microsoft.AspNetCore.SignalR;

namespace Pelmerel.Connect.Service.Features.DeepLink;

public sealed class DeepLinkReceiverHub(
    DeepLinkFactory deepLinkFactory,
    DeepLinkRepository deepLinkRepository,
    IExceptionRecorder exceptionRecorder,
    ILogger<DeepLinkReceiverHub> logger) : Hub
{
    public async Task ReceiveDeepLink(string deepLink)
    {
        try
        {
            await deepLinkRepository.TryAddAsync(deepLinkFactory.Parse(deepLink), Context.ConnectionAborted);
        }
        catch (DeepLinkException exception)
        {
            logger.LogError(exception, "Could not create deep link from '{DeepLink}'", deepLink);
        }
        catch (Exception exception)
        {
            exceptionRecorder.Add(exception);
        }
    }
}
