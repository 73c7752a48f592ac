/*
 * Renders a sticky toolbar above the shop list, with a sort menu on the left and tag and
 * operating-system filter menus on the right. All three menus read and change the
 * ShopPageViewModel passed in by the parent. A selection writes Sort, or the Checked flag on a
 * TagModel or OperatingSystemModel, and then calls Update. The clear items delegate to ClearTags
 * or ClearOs. While the view model's update command is running, the clear items and checkboxes are
 * disabled, and each filter label sums up the current selection.
 */
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.ViewModels.ShopPage;
using Pelmerel.Connect.Shared.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using MudBlazor.Utilities;

namespace Pelmerel.Connect.Service.Pages.Authorized.Shop.Components;

[Layout(typeof(AuthorizedLayout))]
public sealed class ShopToolBar : ComponentBase
{
    /// <summary>
    /// Raw SVG path markup handed to all three menus as EndIcon.
    /// </summary>
    private const string ExpandIcon = "<path d=\"M7.41,8.58L12,13.17L16.59,8.58L18,10L12,16L6,10L7.41,8.58Z\" />";

    [Inject]
    private IStringLocalizer<App> Localizer { get; set; } = null!;

    [Parameter]
    [EditorRequired]
    public required ShopPageViewModel ViewModel { get; set; }

    /// <summary>
    /// Sticky positioning keeps the toolbar just under the app bar while the list scrolls. The
    /// opaque background and z-index 1 stop items scrolling beneath from showing through.
    /// </summary>
    private static string Style =>
        StyleBuilder.Default("position", "sticky")
            .AddStyle("top", "calc(var(--mud-appbar-height) - 2px)")
            .AddStyle("z-index", "1")
            .AddStyle("background-color", "var(--mud-palette-background)")
            .Build();

    /// <summary>
    /// Summarizes the selection as the label; e.g. three selected tags starting with "Racing" give
    /// "Racing +2", one gives its name, and none gives the localized "Filter.Tags" text.
    /// </summary>
    private string TagTitle =>
        ViewModel.SelectedTags.Count switch
        {
            > 1 => $"{ViewModel.SelectedTags.First().Name} +{ViewModel.SelectedTags.Count - 1}",
            1 => ViewModel.SelectedTags.First().Name,
            _ => Localizer["Filter.Tags"]
        };

    /// <summary>
    /// Same rule as TagTitle applied to operating systems; two selected with "Linux" first give
    /// "Linux +1".
    /// </summary>
    private string OsTitle =>
        ViewModel.SelectedOperatingSystems.Count switch
        {
            > 1 => $"{ViewModel.SelectedOperatingSystems.First().Name} +{ViewModel.SelectedOperatingSystems.Count - 1}",
            1 => ViewModel.SelectedOperatingSystems.First().Name,
            _ => Localizer["Filter.OperatingSystem"]
        };

    /// <summary>
    /// Reads IsRunning through IViewModelCommandBase; the render uses it to block filter edits
    /// while an update is in progress.
    /// </summary>
    private bool IsUpdating => ViewModel.UpdateCommand.IsRunning;

    private void OnSortType(SortType sortType)
    {
        // Sort is assigned before Update so the refresh uses the newly chosen order.
        ViewModel.Sort = sortType;
        ViewModel.Update();
    }

    private void OnTagChanged(TagModel tag, bool selected)
    {
        // The model's own Checked flag is flipped, and SelectedTags is read again from the view
        // model on the next render.
        tag.Checked = selected;
        ViewModel.Update();
    }

    private void OnClearTags()
    {
        // Only ClearTags is called here; no Update call follows in this handler.
        ViewModel.ClearTags();
    }

    private void OnOsChanged(OperatingSystemModel os, bool selected)
    {
        os.Checked = selected;
        ViewModel.Update();
    }

    private void OnClearOs()
    {
        ViewModel.ClearOs();
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "Style", Style);
        builder.AddAttribute(2, "Class", "py-6 mb-4");

        builder.OpenComponent<MudStack>(3);
        builder.AddComponentParameter(4, "Row", true);
        builder.AddComponentParameter(5, "AlignItems", AlignItems.Center);
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(stack =>
        {
            stack.OpenComponent<MudMenu>(7);
            // The label key is built from the enum name, so a Sort value named X looks up
            // "Page.Shop.Sort.Type.X"; each SortType member needs a matching resource.
            stack.AddComponentParameter(8, "Label", Localizer[$"Page.Shop.Sort.Type.{ViewModel.Sort}"].Value);
            stack.AddComponentParameter(9, "EndIcon", ExpandIcon);
            stack.AddComponentParameter(10, "AnchorOrigin", Origin.BottomLeft);
            stack.AddComponentParameter(11, "Variant", Variant.Outlined);
            stack.AddAttribute(12, "ChildContent", (RenderFragment)(menu =>
            {
                // One item per enum member in declaration order; each iteration's lambda captures
                // its own sortType, so every item applies its own value.
                foreach (SortType sortType in Enum.GetValues<SortType>())
                {
                    // Reusing sequence 13 inside the loop is how a loop is expressed in a
                    // hand-built tree; the items are told apart by their position in order.
                    menu.OpenComponent<MudMenuItem>(13);
                    menu.AddComponentParameter(14, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnSortType(sortType)));
                    menu.AddAttribute(15, "ChildContent", (RenderFragment)(item =>
                        item.AddContent(16, Localizer[$"Page.Shop.Sort.Type.{sortType}"].Value)));
                    menu.CloseComponent();
                }
            }));
            stack.CloseComponent();
            stack.AddMarkupContent(17, "\r\n        ");

            stack.OpenComponent<MudSpacer>(18);
            stack.CloseComponent();
            stack.AddMarkupContent(19, "\r\n        ");

            stack.OpenComponent<MudMenu>(20);
            stack.AddComponentParameter(21, "Label", TagTitle);
            stack.AddComponentParameter(22, "Variant", Variant.Outlined);
            stack.AddComponentParameter(23, "EndIcon", ExpandIcon);
            stack.AddComponentParameter(24, "TransformOrigin", Origin.TopRight);
            stack.AddComponentParameter(25, "AnchorOrigin", Origin.BottomRight);
            stack.AddAttribute(26, "ChildContent", (RenderFragment)(menu =>
            {
                menu.OpenComponent<ClearMenuItem>(27);
                // Clear is disabled when there is nothing to clear or while an update is running.
                menu.AddComponentParameter(28, "Disabled", ViewModel.SelectedTags.Count == 0 || IsUpdating);
                menu.AddComponentParameter(29, "OnClear", EventCallback.Factory.Create<MouseEventArgs>(this, OnClearTags));
                menu.CloseComponent();
                menu.AddMarkupContent(30, "\r\n            ");

                menu.OpenComponent<MudDivider>(31);
                menu.CloseComponent();
                menu.AddMarkupContent(32, "\r\n            ");

                // The tag list is capped at half the viewport height and scrolls, so a long tag
                // list does not push the menu off screen.
                menu.OpenElement(33, "div");
                menu.AddAttribute(34, "style", "max-height: 50vh; overflow-y: auto");
                foreach (TagModel tag in ViewModel.Tags)
                {
                    menu.OpenComponent<CheckBoxMenuItem>(35);
                    menu.AddComponentParameter(36, "Label", tag.Name);
                    menu.AddComponentParameter(37, "IsEnabled", !IsUpdating);
                    menu.AddComponentParameter(38, "Checked", tag.Checked);
                    // The closure captures this iteration's tag, so toggling a checkbox changes
                    // only that TagModel.
                    menu.AddComponentParameter(39, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => OnTagChanged(tag, value)));
                    menu.CloseComponent();
                }
                menu.CloseElement();
            }));
            stack.CloseComponent();
            stack.AddMarkupContent(40, "\r\n\r\n        ");

            stack.OpenComponent<MudMenu>(41);
            stack.AddComponentParameter(42, "Label", OsTitle);
            stack.AddComponentParameter(43, "Variant", Variant.Outlined);
            stack.AddComponentParameter(44, "EndIcon", ExpandIcon);
            stack.AddComponentParameter(45, "TransformOrigin", Origin.TopRight);
            stack.AddComponentParameter(46, "AnchorOrigin", Origin.BottomRight);
            stack.AddAttribute(47, "ChildContent", (RenderFragment)(menu =>
            {
                menu.OpenComponent<ClearMenuItem>(48);
                // Same disabled rule as the tag clear item, applied to the selected operating
                // systems.
                menu.AddComponentParameter(49, "Disabled", ViewModel.SelectedOperatingSystems.Count == 0 || IsUpdating);
                menu.AddComponentParameter(50, "OnClear", EventCallback.Factory.Create<MouseEventArgs>(this, OnClearOs));
                menu.CloseComponent();
                menu.AddMarkupContent(51, "\r\n            ");

                menu.OpenComponent<MudDivider>(52);
                menu.CloseComponent();

                // Operating-system items sit straight in the menu without a scroll container, so
                // the menu grows with the number of entries.
                foreach (OperatingSystemModel os in ViewModel.OperatingSystems)
                {
                    menu.OpenComponent<CheckBoxMenuItem>(53);
                    menu.AddComponentParameter(54, "Label", os.Name);
                    menu.AddComponentParameter(55, "Checked", os.Checked);
                    menu.AddComponentParameter(56, "IsEnabled", !IsUpdating);
                    // Each callback is bound to its own os, and the new checked state is passed
                    // through to OnOsChanged.
                    menu.AddComponentParameter(57, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => OnOsChanged(os, value)));
                    menu.CloseComponent();
                }
            }));
            stack.CloseComponent();
        }));
        builder.CloseComponent();

        builder.CloseElement();
    }
}
