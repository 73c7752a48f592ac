/*
 * Marks a library poster as a trial version: a small chip at the bottom of the poster with the
 * localized trial label and the date the trial ends. Without a trial license it renders nothing.
 */
using System.Globalization;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Components.ProductPosterAdornment;

public sealed class TrialAdornment : ComponentBase
{
    [Inject]
    private IStringLocalizer<Application.App> Localizer { get; init; } = null!;

    [Parameter]
    public ITrialLicense? TrialLicense { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (TrialLicense is null)
            return;

        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "poster-adornment poster-adornment-bottom mud-chip mud-chip-filled mud-chip-size-small");
        builder.AddContent(2, $"{Localizer["LicenseDialog.License.Trial.Title"]} · {TrialLicense.ExpirationDate.ToString("d", CultureInfo.CurrentUICulture)}");
        builder.CloseElement();
    }
}
