/*
 * Renders the body of a MudBlazor-hosted error dialog: an optional warning alert with the
 * description and, when feedback is enabled, a multi-line text box and a send button. Typed text
 * goes into the injected view model's UserMessage. The buttons run the view model's send or close
 * command before closing the cascaded dialog instance. The send command's IsRunning and CanExecute
 * are read again on every render and decide which controls are disabled.
 */
using MudBlazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Shared.UI.Dialogs.ErrorDialog;

public sealed class ErrorDialog : ComponentBase
{
    [Parameter, EditorRequired]
    public required IStringLocalizer Localizer { get; set; }

    [Inject] private IErrorDialogViewModel ViewModel { get; init; } = null!;

    [CascadingParameter] private IMudDialogInstance MudDialog { get; set; } = null!;

    [Parameter, EditorRequired] public string Description { get; set; } = null!;

    [Parameter, EditorRequired] public bool WithUserFeedback { get; set; }

    /// <summary>
    /// The send command finishes before the dialog closes with an Ok result, so the dialog stays
    /// open until sending ends, with its controls disabled while IsRunning is true.
    /// </summary>
    private async Task Submit()
    {
        await ViewModel.SendCommand.Execute();
        MudDialog.Close(DialogResult.Ok(true));
    }

    /// <summary>
    /// The close command finishes first, then the dialog is cancelled rather than closed with a
    /// result.
    /// </summary>
    private async Task CloseDialog()
    {
        await ViewModel.CloseCommand.Execute();
        MudDialog.Cancel();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudBlazor.MudDialog>(0);
        builder.AddAttribute(1, "DialogContent", (RenderFragment)BuildDialogContent);
        builder.AddAttribute(2, "DialogActions", (RenderFragment)BuildDialogActions);
        builder.CloseComponent();
    }

    private void BuildDialogContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudStack>(0);
        builder.AddAttribute(1, "ChildContent", (RenderFragment)BuildDialogFields);
        builder.CloseComponent();
    }

    private void BuildDialogFields(RenderTreeBuilder builder)
    {
        // A null, empty or whitespace-only description renders no alert, so an exception with no
        // localized text shows only the feedback box, or nothing.
        if (!string.IsNullOrWhiteSpace(Description))
        {
            builder.OpenComponent<MudAlert>(0);
            builder.AddComponentParameter(1, "Severity", Severity.Warning);
            builder.AddComponentParameter(2, "Variant", Variant.Outlined);
            builder.AddAttribute(3, "ChildContent", (RenderFragment)(content => content.AddContent(0, Description)));
            builder.CloseComponent();
        }

        if (WithUserFeedback)
        {
            // Sequence numbers carry on from the alert's 0 to 3, so each frame keeps a fixed,
            // distinct number whichever branches render, as Blazor's diffing needs.
            builder.OpenComponent<MudTextField<string>>(4);
            builder.AddComponentParameter(5, "Label", (string)Localizer["Dialog.Error.UserMessage.Placeholder"]);
            builder.AddComponentParameter(6, "Disabled", ViewModel.SendCommand.IsRunning);
            // Immediate makes TextChanged fire on each keystroke. The callback's receiver is this
            // component, so it re-renders and CanExecute is checked again as the user types.
            builder.AddComponentParameter(7, "Immediate", true);
            builder.AddComponentParameter(8, "Variant", Variant.Outlined);
            builder.AddComponentParameter(9, "Lines", 10);
            builder.AddComponentParameter(10, "Text", ViewModel.UserMessage);
            builder.AddComponentParameter(11, "TextChanged",
                EventCallback.Factory.Create<string>(this, (string value) => ViewModel.UserMessage = value));
            builder.CloseComponent();
        }
    }

    private void BuildDialogActions(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudButton>(0);
        builder.AddComponentParameter(1, "Color", Color.Primary);
        builder.AddComponentParameter(2, "Disabled", ViewModel.SendCommand.IsRunning);
        builder.AddComponentParameter(3, "Variant", Variant.Outlined);
        builder.AddComponentParameter(4, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, CloseDialog));
        builder.AddAttribute(5, "ChildContent", (RenderFragment)(content => content.AddContent(0, (string)Localizer["Button.Close"])));
        builder.CloseComponent();

        if (WithUserFeedback)
        {
            builder.OpenComponent<MudButton>(6);
            builder.AddComponentParameter(7, "Color", Color.Primary);
            // The close button only waits out a running send, but this button follows CanExecute,
            // so the command's own rules decide when it is enabled.
            builder.AddComponentParameter(8, "Disabled", !ViewModel.SendCommand.CanExecute());
            builder.AddComponentParameter(9, "Variant", Variant.Filled);
            builder.AddComponentParameter(10, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Submit));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(content => content.AddContent(0, (string)Localizer["Button.Send"])));
            builder.CloseComponent();
        }
    }
}
