/*
 * The service side of the /events hub that the desktop launcher connects to. The service calls the
 * launcher through IEventHub (show, hide or exit its window, ready, folder picker, clear cache,
 * language change). The hub itself only keeps track of which connection is the launcher's, so that
 * a call that returns a value, like the folder picker, can be sent to that one client.
 */
using Microsoft.AspNetCore.SignalR;

namespace Pelmerel.Connect.Service.Features.ClientDesktopBridge;

public sealed class DesktopClientBridgeEventHub(ConnectionRegistry connectionRegistry) : Hub<IEventHub>
{
    public override Task OnConnectedAsync()
    {
        connectionRegistry.ConnectionId = Context.ConnectionId;
        return base.OnConnectedAsync();
    }

    public override Task OnDisconnectedAsync(Exception? exception)
    {
        connectionRegistry.Remove(Context.ConnectionId);
        return base.OnDisconnectedAsync(exception);
    }
}
