/*
 * Relays snackbar requests as events: Add bundles its arguments into a SnackbarPayload and raises
 * OnAdd, and RemoveByKey raises OnRemove.
 */
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace Pelmerel.Connect.Service.Application.Snackbar;

/// <summary>
/// Key is the value that RemoveByKey later passes to OnRemove subscribers.
/// </summary>
public record SnackbarPayload(RenderFragment? Message, Severity Severity, Action<SnackbarOptions>? Configure, string Key);

public sealed class SnackbarDispatcher
{
    public event Action<SnackbarPayload>? OnAdd;
    public event Action<string>? OnRemove;

    private void Add(SnackbarPayload payload)
    {
        // Handlers run synchronously on the caller's thread. With no subscribers, the request is
        // dropped.
        OnAdd?.Invoke(payload);
    }

    private void Remove(string key)
    {
        OnRemove?.Invoke(key);
    }

    public void Add
    (
        RenderFragment? message,
        Severity severity = Severity.Normal,
        Action<SnackbarOptions>? configure = null,
        string key = ""
    )
    {
        Add(new SnackbarPayload(message, severity, configure, key));
    }

    public void RemoveByKey(string key)
    {
        Remove(key);
    }
}
