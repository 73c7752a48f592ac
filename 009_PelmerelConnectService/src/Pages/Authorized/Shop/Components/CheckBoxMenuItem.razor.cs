/*
 * Renders a clickable menu row with a text label on the left and a checkbox icon on the right,
 * built directly in BuildRenderTree. A click flips Checked and reports the new value through
 * CheckedChanged, so a parent can bind it two-way. While IsEnabled is false, clicks are ignored
 * and the row is drawn in the palette's disabled colour. The icon is chosen from Checked on every
 * render.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using MudBlazor;
using MudBlazor.Utilities;

namespace Pelmerel.Connect.Service.Pages.Authorized.Shop.Components;

[Layout(typeof(AuthorizedLayout))]
public sealed class CheckBoxMenuItem : ComponentBase
{
    #region Properties

    [Parameter] public string Label { get; set; } = string.Empty;

    [Parameter] public bool IsEnabled { get; set; } = true;

    [Parameter] public bool Checked { get; set; }

    [Parameter] public EventCallback<bool> CheckedChanged { get; set; }

    #endregion

    #region Private Properties

    /// <summary>
    /// The class list is the same for every instance, so it is static; it is still rebuilt each
    /// time the row renders.
    /// </summary>
    private static string ContainerClass
    {
        get
        {
            CssBuilder builder = CssBuilder.Default("mud-list-item-clickable");

            builder = builder.AddClass("mud-ripple");
            builder = builder.AddClass("d-flex");
            builder = builder.AddClass("flex-row");
            builder = builder.AddClass("flex-grow-1");
            builder = builder.AddClass("justify-space-between");
            builder = builder.AddClass("align-center");
            builder = builder.AddClass("px-4");
            builder = builder.AddClass("py-2");
            return builder.Build();
        }
    }

    private string ContainerStyle
    {
        get
        {
            StyleBuilder builder = StyleBuilder.Empty();

            // The disabled colour is added only when IsEnabled is false; for an enabled item
            // nothing is added, so the row keeps its normal text colour.
            builder = builder.AddStyle("color", "var(--mud-palette-action-disabled)", !IsEnabled);

            return builder.Build();
        }
    }

    #endregion

    #region Task

    /// <summary>
    /// Checked is flipped locally first so the next render shows the new icon straight away, and
    /// then the new value is passed out. For example, if Checked is false, it becomes true and
    /// CheckedChanged receives true. If the parent does not store the value, its next parameter
    /// update can set Checked back.
    /// </summary>
    private async Task OnClick()
    {
        if (!IsEnabled) return;

        Checked = !Checked;
        await CheckedChanged.InvokeAsync(Checked);
    }

    #endregion

    #region Methods

    /// <summary>
    /// Returns raw SVG path markup for MudIcon: one path when Checked, the other when not.
    /// </summary>
    private string GetIcon()
    {
        return Checked
            ? "<path d=\"M10,17L5,12L6.41,10.58L10,14.17L17.59,6.58L19,8M19,3H5C3.89,3 3,3.89 3,5V19A2,2 0 0,0 5,21H19A2,2 0 0,0 21,19V5C21,3.89 20.1,3 19,3Z\" />"
            : "<path d=\"M19,3H5C3.89,3 3,3.89 3,5V19A2,2 0 0,0 5,21H19A2,2 0 0,0 21,19V5C21,3.89 20.1,3 19,3M19,5V19H5V5H19Z\" />";
    }

    #endregion

    #region Overridden Methods

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", ContainerClass);
        builder.AddAttribute(2, "style", ContainerStyle);
        // Creating the callback with this as receiver makes the component re-render after OnClick
        // finishes, which refreshes the icon.
        builder.AddAttribute(3, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, OnClick));

        builder.OpenComponent<MudText>(4);
        builder.AddComponentParameter(5, "Class", "mr-4");
        // The label goes in as MudText's ChildContent fragment. The sequence number inside the
        // lambda belongs to the fragment's own builder.
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(textBuilder => textBuilder.AddContent(7, Label)));
        builder.CloseComponent();

        builder.OpenComponent<MudIcon>(9);
        builder.AddComponentParameter(10, "Icon", GetIcon());
        builder.CloseComponent();

        builder.CloseElement();
    }

    #endregion
}
