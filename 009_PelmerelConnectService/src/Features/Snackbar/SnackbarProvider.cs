/*
 * Renders nothing itself but bridges a SnackbarDispatcher to MudBlazor's ISnackbar. It subscribes
 * to the dispatcher's add and remove events on initialization and turns each event into a snackbar
 * call. It unsubscribes on disposal, so the dispatcher stops calling into a discarded component.
 */
using Pelmerel.Connect.Service.Application.Snackbar;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace Pelmerel.Connect.Service.Features.Snackbar;

public class SnackbarProvider : ComponentBase, IDisposable
{
    [Inject]
    private ISnackbar Snackbar { get; set; } = null!;

    [Inject]
    private SnackbarDispatcher SnackbarDispatcher { get; set; } = null!;

    protected override void OnInitialized()
    {
        SnackbarDispatcher.OnAdd += OnSnackbarAdd;
        SnackbarDispatcher.OnRemove += OnSnackbarRemove;
    }

    private void OnSnackbarRemove(string key)
    {
        Snackbar.RemoveByKey(key);
    }

    private void OnSnackbarAdd(SnackbarPayload payload)
    {
        // The payload's Key is passed along so a later remove event can find this snackbar by the
        // same key.
        Snackbar.Add(message: payload.Message, severity: payload.Severity, configure: payload.Configure, payload.Key);
    }

    #region IDisposable impl
    public void Dispose()
    {
        Dispose(true);
        GC.SuppressFinalize(this);
    }

    protected virtual void Dispose(bool disposing)
    {
        if (!disposing)
        {
            return;
        }

        SnackbarDispatcher.OnAdd -= OnSnackbarAdd;
        SnackbarDispatcher.OnRemove -= OnSnackbarRemove;
    }
    #endregion
}
