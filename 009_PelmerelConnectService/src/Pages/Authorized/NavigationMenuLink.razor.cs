/*
 * Builds the CSS class list for one side-menu entry from its parameters and the configured theme.
 * The markup applies that list to the clickable container, forwards clicks to OnClick, and shows a
 * badge dot only when BadgeCount is above zero. A count of zero or a negative count shows no
 * badge.
 */
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Types;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.Options;
using MudBlazor.Utilities;

namespace Pelmerel.Connect.Service.Pages.Authorized
{
    public sealed partial class NavigationMenuLink
    {
        [Parameter]
        public bool Active { get; set; }
        
        [Parameter]
        public int BadgeCount { get; set; }

        [Parameter]
        public EventCallback<MouseEventArgs> OnClick { get; set; }
        
        [Parameter]
        public string? Icon { get; set; }
        
        /// <summary>
        /// Label is required and is shown as the entry text next to the optional icon.
        /// </summary>
        [Parameter, EditorRequired]
        public required string Label { get; set; }
        
        [Inject]
        private IOptions<Pelmerel.Connect.Service.Application.Features.Service.Settings> Settings { get; init; } = default!;

        private string NavLinkClass
        {
            get
            {
                // The string is rebuilt on every read. cursor-pointer is added only when a click
                // handler is bound. An active link gets navigation-link-container-active under
                // ThemeType.Light and navigation-link-container-active-dark under ThemeType.Dark,
                // and any other theme value gets neither highlight.
                return new CssBuilder("navigation-link-container")
                    .AddClass("mud-ripple")
                    .AddClass("cursor-pointer", OnClick.HasDelegate)
                    .AddClass("rounded")
                    .AddClass("pa-3")
                    .AddClass("navigation-link-container-active", Active && Settings.Value.Theme is ThemeType.Light)
                    .AddClass("navigation-link-container-active-dark", Active && Settings.Value.Theme is ThemeType.Dark)
                    .Build();
            }
        }
    }
}
