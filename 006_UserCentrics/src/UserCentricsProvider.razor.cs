/*
 * A Blazor component that loads the banner's script module once, after its first render, and
 * passes it the settings id, the starting language and a .NET reference to itself. The script
 * calls back through the JSInvokable methods. Consent events are forwarded to the shared scoped
 * UserCentrics, so any subscriber to IUserCentrics sees them. Disposal releases the module and the
 * .NET reference, and tolerates a circuit that has already disconnected.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.JSInterop;

namespace UserCentrics;

public sealed class UserCentricsProvider : ComponentBase, IAsyncDisposable
{
    private IJSObjectReference? _module;
    private DotNetObjectReference<UserCentricsProvider>? _userCentricsProvider;

    [Inject]
    private IJSRuntime JsRuntime { get; init; } = null!;

    [Inject]
    private UserCentrics UserCentrics { get; init; } = null!;

    [Parameter]
    public string DataSettingsId { get; init; } = string.Empty;

    [Parameter]
    public CultureInfo CultureInfo { get; init; } = CultureInfo.CurrentUICulture;

    /// <summary>
    /// JS interop is only usable after rendering, so setup happens here, and the first-render check
    /// limits it to once per component instance.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            await InitializeAsync();
        }
    }

    private async Task InitializeAsync()
    {
        // A loaded module means setup already ran, so a repeated call returns without importing
        // again.
        if (_module is not null)
        {
            return;
        }

        // Raised before the module import, so subscribers act before any banner script from this
        // component runs.
        UserCentrics.InvokeOnBeforeInitialPageLoad();

        _module = await JsRuntime.InvokeAsync<IJSObjectReference>("import", "./_content/UserCentrics/UserCentrics.js");

        var options = new UserCentricOptions
        {
            DataSettingsId = DataSettingsId,
            InitialLanguage = CultureInfo.TwoLetterISOLanguageName
        };

        // Created only after the import succeeds; this reference lets the script call the
        // JSInvokable methods below until it is disposed.
        _userCentricsProvider = DotNetObjectReference.Create(this);
        await _module.InvokeVoidAsync("initialize", options, _userCentricsProvider);
    }

    // ------------------ JSInvokable methods ------------------

    [JSInvokable]
    public Task OnUcEvent(ConsentStatusEventArgs ev)
    {
        // The argument arrives already built by ConsentStatusEventArgsConverter, so a payload
        // missing action or type fails before this line runs.
        UserCentrics.InvokeUcEvent(ev);
        return Task.CompletedTask;
    }

    [JSInvokable]
    public Task OnUC_UI_INITIALIZED(object ev)
    {
        // Accepts the script's initialized callback and ignores its payload.
        return Task.CompletedTask;
    }

    public async ValueTask DisposeAsync()
    {
        if (_module is not null)
        {
            try
            {
                await _module.DisposeAsync();
            }
            catch (JSDisconnectedException)
            {
                // This exception is thrown when the Blazor circuit connection is closed,
                // for example when a user logs out. The underlying IJSObjectReference is not
                // disposed, which can lead to memory leaks. The JSDisconnectedException
                // prevents from properly disposing the IJSObjectReference. Therefore, we
                // must catch this exception and ignore it, since it does not affect the
                // lifecycle management of the Blazor circuit.
                // CHECK ISSUE: https://github.com/dotnet/aspnetcore/issues/47743
            }
        }

        // Disposing the reference stops further script calls into this component, and nulling it
        // makes a second DisposeAsync harmless.
        _userCentricsProvider?.Dispose();
        _userCentricsProvider = null;
    }
}
