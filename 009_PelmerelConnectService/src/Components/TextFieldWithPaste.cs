/*
 * Puts a MudTextField inside a right-click MudMenu whose single item pastes clipboard text into
 * the field. When UseEditIcon is false, clicking the field's end adornment also pastes. When it is
 * true, a button placed over the field raises OnEditClick instead. Value, ValueChanged and the
 * other parameters are passed to the inner field on every render. Both paste routes run
 * PasteClipboardContent, which needs the field reference captured while the field renders.
 */
using Pelmerel.Connect.Service.Application;
using CommunityToolkit.Diagnostics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using MudBlazor.Utilities;
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using Bromix.Blazor.BrowserAPI;

namespace Pelmerel.Connect.Service.Components;

/// <summary>
/// Component representing a text field with paste functionality.
/// </summary>
public class TextFieldWithPaste : ComponentBase
{
    #region Fields
    /// <summary>
    /// Raw SVG path markup given to MudBlazor as an icon value, used as the end adornment when
    /// UseEditIcon is false.
    /// </summary>
    private const string PasteIcon = "<path d=\"M19,20H5V4H7V7H17V4H19M12,2A1,1 0 0,1 13,3A1,1 0 0,1 12,4A1,1 0 0,1 11,3A1,1 0 0,1 12,2M19,2H14.82C14.4,0.84 13.3,0 12,0C10.7,0 9.6,0.84 9.18,2H5A2,2 0 0,0 3,4V20A2,2 0 0,0 5,22H19A2,2 0 0,0 21,20V4A2,2 0 0,0 19,2Z\" />";

    /// <summary>
    /// Used both as the field's adornment and on the button placed over the field when UseEditIcon
    /// is true.
    /// </summary>
    private const string EditIcon = "<path d=\"M20.71,7.04C21.1,6.65 21.1,6 20.71,5.63L18.37,3.29C18,2.9 17.35,2.9 16.96,3.29L15.12,5.12L18.87,8.87M3,17.25V21H6.75L17.81,9.93L14.06,6.18L3,17.25Z\" />";

    /// <summary>
    /// Set by the reference capture in BuildTextField on every render and null until the first
    /// render, which is why PasteClipboardContent checks it.
    /// </summary>
    MudTextField<string> _textField = null!;
    #endregion

    #region Properties
    [Inject]
    private IClipboardService ClipboardService { get; init; } = null!;

    [Inject]
    private IStringLocalizer<App> Localizer { get; init; } = null!;

    [Parameter]
    public string Value { get; set; } = string.Empty;

    [Parameter]
    public EventCallback<string> ValueChanged { get; set; }

    [Parameter]
    public string Label { get; set; } = string.Empty;

    [Parameter]
    public bool Disabled { get; set; }

    [Parameter]
    public bool Immediate { get; set; }

    [Parameter]
    public bool OnlyValidateIfDirty { set; get; }

    [Parameter]
    public string Class { get; set; } = string.Empty;

    [Parameter]
    public bool AutoFocus { get; set; }

    [Parameter]
    public Expression<Func<string>>? For { get; set; }

    [Parameter]
    public EventCallback<KeyboardEventArgs> OnKeyDown { get; set; }

    [Parameter]
    public bool UseEditIcon { get; set; }

    [Parameter]
    public bool RightMousePaste { get; set; }

    [Parameter]
    public EventCallback OnEditClick { get; set; }

    [Parameter]
    public bool DisableEditIcon { get; set; }

    #endregion

    #region Methods
    /// <summary>
    /// Reads text through the browser clipboard service. An empty or null result leaves the field
    /// unchanged; otherwise the text goes into the inner field, which then gets focus so the user
    /// can keep typing.
    /// </summary>
    private async Task PasteClipboardContent()
    {
        string content = await ClipboardService.ReadText();
        if (!string.IsNullOrEmpty(content) && _textField is not null )
        {
            await _textField.SetText(content);
            await _textField.FocusAsync();
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Without the edit icon, the menu and its field render with no wrapper, because the div
        // exists only to anchor the absolutely positioned button.
        if (!UseEditIcon)
        {
            BuildMenu(builder);
            return;
        }

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "style", "position:relative;");
        BuildMenu(builder);
        builder.OpenComponent<MudIconButton>(2);
        // The offsets place the button over the end of the field, where BuildTextField keeps room
        // for it with a transparent EditIcon adornment.
        builder.AddComponentParameter(3, "Style", "position:absolute; top: 4px; right: 2px;");
        builder.AddComponentParameter(4, "Disabled", DisableEditIcon);
        // OnEditClick takes no arguments, so the factory wraps it to fit the button's
        // MouseEventArgs callback.
        builder.AddComponentParameter(5, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, OnEditClick));
        builder.AddComponentParameter(6, "Icon", EditIcon);
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// Sequence numbers start at 10 so they stay apart from the wrapper's 0 to 6 when the menu
    /// renders inside the div. The menu opens at the cursor on right-click, and Disabled turns off
    /// the menu as well as the field.
    /// </summary>
    private void BuildMenu(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudMenu>(10);
        builder.AddComponentParameter(11, "ActivationEvent", MouseEvent.RightClick);
        builder.AddComponentParameter(12, "Class", "mud-width-full");
        builder.AddComponentParameter(13, "PositionAtCursor", true);
        builder.AddComponentParameter(14, "Disabled", Disabled);
        // The text field is the menu's activator, so a right-click anywhere on it opens the paste
        // item.
        builder.AddComponentParameter(15, "ActivatorContent", (RenderFragment)BuildTextField);
        builder.AddComponentParameter(16, "ChildContent", (RenderFragment)BuildPasteItem);
        builder.CloseComponent();
    }

    private void BuildTextField(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudTextField<string>>(20);
        builder.AddComponentParameter(21, "AutoFocus", AutoFocus);
        builder.AddComponentParameter(22, "Disabled", Disabled);
        builder.AddComponentParameter(23, "For", For);
        builder.AddComponentParameter(24, "Immediate", Immediate);
        builder.AddComponentParameter(25, "Label", Label);
        builder.AddComponentParameter(26, "Class", Class);
        builder.AddComponentParameter(27, "Margin", Margin.Dense);
        builder.AddComponentParameter(28, "Variant", Variant.Outlined);
        builder.AddComponentParameter(29, "OnlyValidateIfDirty", OnlyValidateIfDirty);
        builder.AddComponentParameter(30, "Adornment", Adornment.End);

        // Only the paste variant puts a click handler on the adornment; in the edit variant the
        // overlaid button handles clicks.
        if (UseEditIcon)
        {
            builder.AddComponentParameter(31, "AdornmentIcon", EditIcon);
            builder.AddComponentParameter(32, "AdornmentColor", Color.Transparent);
        }
        else
        {
            builder.AddComponentParameter(33, "AdornmentIcon", PasteIcon);
            builder.AddComponentParameter(34, "AdornmentAriaLabel", "Paste");
            builder.AddComponentParameter(35, "OnAdornmentClick", EventCallback.Factory.Create<MouseEventArgs>(this, PasteClipboardContent));
        }

        builder.AddComponentParameter(36, "OnKeyDown", EventCallback.Factory.Create<KeyboardEventArgs>(this, OnKeyDown));
        builder.AddComponentParameter(37, "Value", Value);
        builder.AddComponentParameter(38, "ValueChanged", EventCallback.Factory.Create<string>(this, ValueChanged));
        // The reference is captured again on each render, so pasting always targets the current
        // field instance.
        builder.AddComponentReferenceCapture(39, value => _textField = (MudTextField<string>)value);
        builder.CloseComponent();
    }

    private void BuildPasteItem(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudMenuItem>(40);
        builder.AddComponentParameter(41, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, PasteClipboardContent));
        // The item's text comes from the localizer under the Button.Paste key.
        builder.AddComponentParameter(42, "ChildContent", (RenderFragment)(content => content.AddContent(43, Localizer["Button.Paste"].Value)));
        builder.CloseComponent();
    }
    #endregion
}
