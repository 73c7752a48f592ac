/*
 * Forward the application's desktop requests and notifications to the launcher over the /events
 * hub: show, hide and exit the window, announce that the interface is ready, clear the browser
 * cache, announce a new language, and ask for a folder. Broadcasts reach whatever launcher is
 * connected, and none when there is none. The folder picker returns a value, so it goes to the
 * registered launcher connection alone; without one it answers as if the user had cancelled.
 */
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Notifications;
using MediatR;
using Microsoft.AspNetCore.SignalR;

namespace Pelmerel.Connect.Service.Features.ClientDesktopBridge;

internal sealed class ShowCommandHandler(IHubContext<DesktopClientBridgeEventHub, IEventHub> hub) : IRequestHandler<ShowCommand>
{
    public Task Handle(ShowCommand request, CancellationToken cancellationToken) => hub.Clients.All.OnWindowShow();
}

internal sealed class WindowExitCommandHandler(IHubContext<DesktopClientBridgeEventHub, IEventHub> hub) : IRequestHandler<WindowExitCommand>
{
    public Task Handle(WindowExitCommand request, CancellationToken cancellationToken) => hub.Clients.All.OnWindowExit();
}

internal sealed class ClearCacheCommandHandler(IHubContext<DesktopClientBridgeEventHub, IEventHub> hub) : IRequestHandler<ClearCacheCommand>
{
    public Task Handle(ClearCacheCommand request, CancellationToken cancellationToken) => hub.Clients.All.OnClearCache();
}

internal sealed class UpdateClientLanguageCommandHandler(IHubContext<DesktopClientBridgeEventHub, IEventHub> hub) : IRequestHandler<UpdateClientLanguageCommand>
{
    public Task Handle(UpdateClientLanguageCommand request, CancellationToken cancellationToken)
        => hub.Clients.All.LanguageChanged(request.NewCulture.Name);
}

internal sealed class SelectFolderDialogCommandHandler(IHubContext<DesktopClientBridgeEventHub, IEventHub> hub, IConnectionRegistry connectionRegistry)
    : IRequestHandler<SelectFolderDialogCommand, SelectFolderResult>
{
    public async Task<SelectFolderResult> Handle(SelectFolderDialogCommand request, CancellationToken cancellationToken)
    {
        if (string.IsNullOrEmpty(connectionRegistry.ConnectionId))
            return new SelectFolderResult { Canceled = true };

        var result = await hub.Clients.Client(connectionRegistry.ConnectionId).OnFolderPicker(request.Title, request.Path);

        return result ?? new SelectFolderResult { Canceled = true };
    }
}

internal sealed class ServiceReadyNotificationHandler(IHubContext<DesktopClientBridgeEventHub, IEventHub> hub) : INotificationHandler<ServiceReadyNotification>
{
    public Task Handle(ServiceReadyNotification notification, CancellationToken cancellationToken) => hub.Clients.All.OnServiceReady();
}

internal sealed class WindowHideNotificationHandler(IHubContext<DesktopClientBridgeEventHub, IEventHub> hub) : INotificationHandler<WindowHideNotification>
{
    public Task Handle(WindowHideNotification notification, CancellationToken cancellationToken) => hub.Clients.All.OnWindowHide();
}
