/*
 * Shows a welcome card to users whose collection is empty, with a centered h2 heading and a
 * centered line of body text, both taken from localizer keys. It has no parameters and no state,
 * so it renders the same way every time; LibraryPage decides when it appears.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Library;

[Layout(typeof(AuthorizedLayout))]
public sealed class WelcomeAlert : ComponentBase
{
	[Inject] private IStringLocalizer<Application.App> Localizer { get; set; }

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenComponent<MudCard>(0);
		builder.AddAttribute(1, "ChildContent", (RenderFragment)(card =>
		{
			card.OpenComponent<MudCardHeader>(2);
			card.AddComponentParameter(3, "Class", "justify-center");
			card.AddAttribute(4, "ChildContent", (RenderFragment)(header =>
			{
				header.OpenComponent<MudText>(5);
				header.AddComponentParameter(6, "Typo", Typo.h2);
				// Both strings are looked up at render time, so they follow the current UI
				// culture.
				header.AddAttribute(7, "ChildContent", (RenderFragment)(text => text.AddContent(8, Localizer["Page.Collection.Text.WelcomeToYourCollection"].Value)));
				header.CloseComponent();
			}));
			card.CloseComponent();

			card.OpenComponent<MudCardContent>(9);
			card.AddAttribute(10, "ChildContent", (RenderFragment)(content =>
			{
				content.OpenComponent<MudText>(11);
				content.AddComponentParameter(12, "Align", Align.Center);
				content.AddAttribute(13, "ChildContent", (RenderFragment)(text => text.AddContent(14, Localizer["Page.Collection.Text.VisitShop"].Value)));
				content.CloseComponent();
			}));
			card.CloseComponent();
		}));
		builder.CloseComponent();
	}
}
