/*
 * Wraps the consent banner's browser API behind IUserCentrics. Queries and commands go straight to
 * window.UC_UI or localStorage through IJSRuntime. Events flow the other way: the provider
 * component calls the two Invoke methods to push them in. Because the instance is scoped and
 * shared, subscribers to OnUcEvent and OnBeforeInitialPageLoad receive the events pushed in by
 * whichever provider runs in that scope.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.JSInterop;

namespace UserCentrics;

/// <summary>
///     Provides an implementation of the UserCentrics interface for managing user consent interactions.
/// </summary>
internal sealed class UserCentrics(IJSRuntime jsRuntime) : IUserCentrics
{
    private readonly IJSRuntime _jsRuntime = jsRuntime;

    /// <summary>
    ///     Raised before the UserCentrics consent management system is initialized.
    /// </summary>
    public event Action OnBeforeInitialPageLoad = null!;

    /// <summary>
    ///     Initiates an event signaling that the UserCentrics consent management system is about to be initialized.
    /// </summary>
    public void InvokeOnBeforeInitialPageLoad()
    {
        // The null-conditional call means nothing happens when no handler is attached, despite the
        // null! initializer.
        OnBeforeInitialPageLoad?.Invoke();
    }

    /// <summary>
    ///     Asynchronously checks if the UserCentrics consent management tool is initialized.
    /// </summary>
    /// <returns>A task representing the asynchronous operation. The task result is true if the tool is initialized; otherwise, false.</returns>
    public async Task<bool> IsInitialized() =>
        await _jsRuntime.InvokeAsync<bool>("window.UC_UI.isInitialized");

    /// <summary>
    ///     Asynchronously checks if the current session has a stored user interaction.
    /// </summary>
    /// <returns>
    ///     A task representing the asynchronous operation. The task result is true if a user interaction is found; otherwise,
    ///     false.
    /// </returns>
    public async Task<bool> HasUserInteraction()
    {
        // Reads the stored flag directly from the browser's localStorage under
        // "uc_user_interaction" instead of calling UC_UI.
        var userInteraction = await _jsRuntime.InvokeAsync<string?>("window.localStorage.getItem", "uc_user_interaction");
        // Only the exact string "true" counts; a missing key (null) or other text such as "True"
        // gives false.
        return userInteraction?.Equals("true") ?? false;
    }


    /// <summary>
    ///     Asynchronously shows the first layer of the UserCentrics consent interface.
    /// </summary>
    /// <returns>A task that represents the asynchronous operation.</returns>
    public async Task ShowFirstLayer()
    {
        await _jsRuntime.InvokeVoidAsync("window.UC_UI.showFirstLayer");
    }

    /// <summary>
    ///     Asynchronously updates the UserCentrics UI to the specified language.
    /// </summary>
    /// <param name="cultureInfo">Contains information about the culture specific operations.</param>
    public async Task UpdateLanguage(CultureInfo cultureInfo)
    {
        // Only the two-letter code is sent, so the region is dropped: both de-AT and de-DE send
        // "de".
        var language = cultureInfo.TwoLetterISOLanguageName;
        await _jsRuntime.InvokeVoidAsync("window.UC_UI.updateLanguage", language);
    }

    /// <summary>
    ///     Event that occurs when a consent status is processed.
    /// </summary>
    public event Action<ConsentStatusEventArgs>? OnUcEvent;

    /// <summary>
    ///     Notifies subscribers of a consent status event.
    /// </summary>
    /// <param name="ev">The consent status event to be emitted.</param>
    internal void InvokeUcEvent(ConsentStatusEventArgs ev)
    {
        // Handlers run synchronously on the caller, so an exception thrown by a subscriber
        // propagates back into the JS-invoked OnUcEvent of the provider.
        OnUcEvent?.Invoke(ev);
    }
}
