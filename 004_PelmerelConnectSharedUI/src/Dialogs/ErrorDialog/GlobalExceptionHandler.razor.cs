/*
 * Subscribes to the injected exception recorder when initialised. Each time an exception is added,
 * it shows ErrorDialog for the recorder's first exception and raises AfterException after the
 * dialog closes. The description comes from an optional IExceptionLocalizer, and feedback is
 * offered unless an authentication failure is involved. Disposal clears the recorder and drops the
 * subscription.
 */
using MudBlazor;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;
using System.Security.Authentication;

namespace Pelmerel.Connect.Shared.UI.Dialogs.ErrorDialog;

public sealed class GlobalExceptionHandler : ComponentBase, IDisposable
{
    [Parameter, EditorRequired]
    public required IStringLocalizer Localizer { get; set; }

    [Inject]
    private Shared.ExceptionHandling.IExceptionRecorder ExceptionRecorder { get; init; } = null!;

    [Inject]
    private IDialogService DialogService { get; init; } = null!;

    [Inject]
    private IServiceProvider ServiceProvider { get; init; } = null!;

    [Parameter]
    public EventCallback<Exception> AfterException { get; set; }

    protected override async Task OnInitializedAsync()
    {
        ExceptionRecorder.Added += ExceptionRecorderExceptionAdded;

        await base.OnInitializedAsync();
    }

    private void ExceptionRecorderExceptionAdded(Exception e)
    {
        // The recorder may raise Added outside the renderer's synchronization context, so the
        // dialog is shown through InvokeAsync. The returned task is discarded so the raiser is not
        // held up.
        _ = InvokeAsync(ShowErrorDialog);
    }

    private async Task ShowErrorDialog()
    {
        // The dialog describes the recorder's FirstException, not the argument e that raised the
        // event.
        Exception? exception = ExceptionRecorder.FirstException;

        DialogParameters<ErrorDialog> dialogParameters = Create(exception);

        // Both the opening task and its Result are awaited, so AfterException fires only after the
        // user sends, closes or escapes the dialog.
        DialogResult? dialogResult = await (await DialogService.ShowAsync<ErrorDialog>(Localizer["Dialog.Error.Title"],
            dialogParameters, new DialogOptions()
            {
                FullWidth = true,
                MaxWidth = MaxWidth.Small,
                CloseOnEscapeKey = true,
                CloseButton = true,
                Position = DialogPosition.Center,
                BackdropClick = false
            })).Result;

        await AfterException.InvokeAsync(exception);
    }

    private DialogParameters<ErrorDialog> Create(Exception? exception)
    {
        string localizedDescription = string.Empty;
        if (exception is not null)
        {
            // GetService returns null when no IExceptionLocalizer is registered, which leaves the
            // description empty and the alert hidden.
            localizedDescription = ServiceProvider.GetService<IExceptionLocalizer>()?.Localize(exception) ?? string.Empty;
        }

        bool enableUserFeedback = ShouldEnableUserFeedback(exception);

        DialogParameters<ErrorDialog> dialogParameters = new()
        {
            { dialog => dialog.Localizer, Localizer },
            { dialog => dialog.Description, localizedDescription },
            { dialog => dialog.WithUserFeedback, enableUserFeedback },
        };

        return dialogParameters;
    }

    /// <summary>
    /// Looks only one level deep. An InnerException that is an AuthenticationException disables
    /// feedback, but one nested two levels down does not. A null exception enables feedback.
    /// </summary>
    private static bool ShouldEnableUserFeedback(Exception? exception)
    {
        // TLS cert errors can not be submitted by the user since they rely on communication with the server
        return exception is not AuthenticationException && exception?.InnerException is not AuthenticationException;
    }

    public void Dispose()
    {
        ExceptionRecorder.Clear();
        ExceptionRecorder.Added -= ExceptionRecorderExceptionAdded;
    }
}
