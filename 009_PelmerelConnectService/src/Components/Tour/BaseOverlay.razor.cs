/*
 * Shared tour popup card: the markup shows the title, a step counter from the tour context, the
 * description, and skip, back and next buttons, with back shown only when a previous step exists.
 */
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Shared.UI.Tour.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;
using MudBlazor;

namespace Pelmerel.Connect.Service.Components.Tour;

public partial class BaseOverlay : ComponentBase
{
    [Inject] private IStringLocalizer<App> Localizer { get; init; } = null!;
    /// <summary>
    /// The markup reads this to pick the header color from the theme.
    /// </summary>
    [Inject] private IOptions<Settings> Settings { get; init; } = null!;

    [Parameter] public string Title { get; set; } = "Title";
    [Parameter] public string Description { get; set; } = "Description";

    [Parameter] public PopupPlacement Placement { get; set; }

    [Parameter] public PopupDirection Direction { get; set; }
}
