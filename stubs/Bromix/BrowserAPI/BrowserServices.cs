/*
 * Stand-in for Bromix.Blazor.BrowserAPI (not served here), written from its callers only. Three
 * browser services reached through IJSRuntime: going one step back in the browser history, storing
 * a value in the page's localStorage, and reading text from the clipboard. Each call names a
 * browser function directly (history.back, localStorage.setItem, navigator.clipboard.readText), so
 * no script file is needed.
 */
using Microsoft.JSInterop;

namespace Bromix.Blazor.BrowserAPI;

public interface IHistoryService
{
    /// <summary>Goes one entry back in the browser history.</summary>
    ValueTask Back();
}

public interface ILocalStorageService
{
    /// <summary>Stores the value under the key in the page's localStorage.</summary>
    ValueTask SetItem(string key, string value, CancellationToken cancellationToken = default);
}

public interface IClipboardService
{
    /// <summary>Reads the text on the clipboard; the browser may ask the user for permission.</summary>
    ValueTask<string> ReadText();
}

internal sealed class HistoryService(IJSRuntime jsRuntime) : IHistoryService
{
    public ValueTask Back() => jsRuntime.InvokeVoidAsync("history.back");
}

internal sealed class LocalStorageService(IJSRuntime jsRuntime) : ILocalStorageService
{
    public ValueTask SetItem(string key, string value, CancellationToken cancellationToken = default)
        => jsRuntime.InvokeVoidAsync("localStorage.setItem", cancellationToken, key, value);
}

internal sealed class ClipboardService(IJSRuntime jsRuntime) : IClipboardService
{
    public ValueTask<string> ReadText() => jsRuntime.InvokeAsync<string>("navigator.clipboard.readText");
}
