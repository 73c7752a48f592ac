/*
 * Shows a licence agreement text inside a dialog, with a localized title and a single close
 * button. The text is scrollable and keeps its line breaks. The dialog must be opened through the
 * MudBlazor dialog service so that the cascaded instance exists when Close runs, and Close
 * completes it with a positive result.
 */
using Pelmerel.Connect.Service.Application;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Shop.Item.Components;

[Layout(typeof(AuthorizedLayout))]
public class DisplayEulaDialog : ComponentBase
{
    /// <summary>
    /// Gets or sets the mud dialog.
    /// </summary>
    [CascadingParameter]
    IMudDialogInstance MudDialog { get; set; }

    /// <summary>
    /// Gets or sets the eula.
    /// </summary>
    [Parameter]
    public string Eula { get; set; }

    /// <summary>
    /// The localizer.
    /// </summary>
    [Inject]
    IStringLocalizer<App> Localizer { get; set; }

    /// <summary>
    /// Closes this instance.
    /// </summary>
    void Close()
    {
        // Closes the cascaded dialog with Ok(true). Whoever awaits the dialog's result therefore
        // sees it as confirmed, even though the user only pressed close.
        MudDialog.Close(DialogResult.Ok(true));
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudDialog>(0);
        builder.AddComponentParameter(1, "Gutters", false);
        builder.AddComponentParameter(2, "TitleContent", (RenderFragment)(title =>
        {
            title.OpenComponent<MudText>(0);
            title.AddComponentParameter(1, "Typo", Typo.h3);
            title.AddComponentParameter(2, "ChildContent", (RenderFragment)(text =>
            {
                text.AddContent(0, Localizer["Dialog.DisplayEula.Title"].Value);
            }));
            title.CloseComponent();
        }));
        builder.AddComponentParameter(3, "DialogContent", (RenderFragment)(content =>
        {
            content.OpenComponent<MudContainer>(0);
            // The height is capped at the dialog content area and scrolls vertically, so long
            // agreements do not push the close button out of view.
            content.AddComponentParameter(1, "Style", "max-height: 100%; overflow-y: auto");
            content.AddComponentParameter(2, "ChildContent", (RenderFragment)(container =>
            {
                container.OpenComponent<MudText>(0);
                // pre-wrap keeps the line breaks and spacing of the plain text while still
                // wrapping long lines.
                container.AddComponentParameter(1, "Style", "white-space: pre-wrap;");
                container.AddComponentParameter(2, "ChildContent", (RenderFragment)(text =>
                {
                    // The text is added as ordinary content, so Blazor encodes any markup in it
                    // and shows it as literal characters.
                    text.AddContent(0, Eula);
                }));
                container.CloseComponent();
            }));
            content.CloseComponent();
        }));
        builder.AddComponentParameter(4, "DialogActions", (RenderFragment)(actions =>
        {
            actions.OpenComponent<MudButton>(0);
            actions.AddComponentParameter(1, "Variant", Variant.Filled);
            actions.AddComponentParameter(2, "Color", Color.Primary);
            actions.AddComponentParameter(3, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
            actions.AddComponentParameter(4, "ChildContent", (RenderFragment)(text =>
            {
                text.AddContent(0, Localizer["Button.Close"].Value);
            }));
            actions.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
