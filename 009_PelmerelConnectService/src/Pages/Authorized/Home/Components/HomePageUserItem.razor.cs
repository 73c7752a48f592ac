/*
 * Renders an h1 welcome heading from a localized template by putting the user's name into its
 * "{name}" placeholder.
 */
using System;
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Home.Components;

[Layout(typeof(AuthorizedLayout))]
public sealed class HomePageUserItem : ComponentBase
{
    [Inject] private IStringLocalizer<App> Localizer { get; init; }

    [Parameter]
    public required HomePageUserItemModel User { get; set; }

    /// <summary>
    /// With a non-blank name, every "{name}" is replaced, ignoring case. With a null, empty or
    /// whitespace name, only " {name}" including its leading space is removed, so "Welcome back
    /// {name}!" becomes "Welcome back!" rather than "Welcome back !".
    /// </summary>
    private string GetNormalizedWelcomeText()
    {
        if (!string.IsNullOrWhiteSpace(User.Name))
        {
            return Localizer["Page.Home.WelcomeBack.Title"].ToString().Replace("{name}", User.Name, StringComparison.CurrentCultureIgnoreCase);
        }

        return Localizer["Page.Home.WelcomeBack.Title"].ToString().Replace(" {name}", "", StringComparison.CurrentCultureIgnoreCase);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudText>(0);
        builder.AddComponentParameter(1, "Typo", Typo.h1);
        builder.AddAttribute(2, "ChildContent", (RenderFragment)(text =>
        {
            text.AddContent(3, GetNormalizedWelcomeText());
        }));
        builder.CloseComponent();
    }
}
