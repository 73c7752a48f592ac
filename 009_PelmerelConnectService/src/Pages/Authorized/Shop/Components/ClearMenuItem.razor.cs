/*
 * Renders a full-width, small, text-style clear button inside a padded flex row. Its caption comes
 * from the localizer under the key Button.Filter.Clear. Clicks are forwarded unchanged to the
 * OnClear callback, and Disabled maps directly onto the button's disabled attribute.
 */
using Pelmerel.Connect.Service.Application;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;
using MudBlazor.Utilities;

namespace Pelmerel.Connect.Service.Pages.Authorized.Shop.Components;

[Layout(typeof(AuthorizedLayout))]
public sealed class ClearMenuItem : ComponentBase
{
    #region Cascading Properties

    [CascadingParameter] private MudMenu MudMenu { get; set; } = null!;

    #endregion

    #region Dependency Injection

    [Inject] private IStringLocalizer<App> Localizer { get; set; } = null!;

    #endregion

    #region Properties

    [Parameter]
    public EventCallback<MouseEventArgs> OnClear { get; set; }

    [Parameter]
    public bool Disabled { get; set; }

    #endregion

    #region Private Properties

    /// <summary>
    /// Applies MudBlazor's button classes to a plain HTML button rather than using a MudButton
    /// component. The list is identical for every instance, so it is static.
    /// </summary>
    private static string ClearButtonClass
    {
        get
        {
            CssBuilder builder = new("mud-button-root mud-button");

            builder = builder.AddClass("mud-button-text-size-small");

            builder = builder.AddClass("mud-ripple");

            builder = builder.AddClass("mud-width-full");

            return builder.Build();
        }
    }

    private static string ContainerClass
    {
        get
        {
            CssBuilder builder = CssBuilder.Default("d-flex");

            builder = builder.AddClass("align-center");
            builder = builder.AddClass("px-4");
            builder = builder.AddClass("py-2");

            return builder.Build();
        }
    }

    #endregion

    #region Overridden Methods

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", ContainerClass);

        builder.OpenElement(2, "button");
        builder.AddAttribute(3, "type", "button");
        // This is a bool attribute value: Blazor writes disabled when it is true and leaves it out
        // when it is false. A disabled button raises no click, so OnClear is not invoked.
        builder.AddAttribute(4, "disabled", Disabled);
        // Clicks go through InvokeOnClear so the original MouseEventArgs reach OnClear. If the
        // parent passed no callback, InvokeAsync completes without doing anything.
        builder.AddAttribute(5, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, InvokeOnClear));
        builder.AddAttribute(6, "class", ClearButtonClass);
        // The string cast turns the LocalizedString into its value. When the key has no
        // translation, the localizer returns the key text itself.
        builder.AddContent(7, (string)Localizer["Button.Filter.Clear"]);
        builder.CloseElement();

        builder.CloseElement();
    }

    #endregion

    #region Private Methods

    private Task InvokeOnClear(MouseEventArgs args)
    {
        return OnClear.InvokeAsync(args);
    }

    #endregion
}
