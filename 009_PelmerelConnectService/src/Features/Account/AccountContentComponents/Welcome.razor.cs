/*
 * Shows five localized welcome slides in a carousel that cycles on its own and has arrows and
 * bullets. Each slide's title and text are looked up by resource key and turned into MarkupString.
 * The item list is built anew every time WelcomeItems is read, which happens on each render.
 */
using Pelmerel.Connect.Service.Application.Features.Localization;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service.Features.Account.AccountContentComponents;

public sealed class Welcome : ComponentBase
{
	[Inject]
	private IStringLocalizer<Application.App> Localizer { get; init; } = null!;

	/// <summary>
	/// Not cached: every render gets a new list that holds the localizer's current strings.
	/// </summary>
	private IEnumerable<WelcomeItem> WelcomeItems => GetWelcomeItems();

	private IEnumerable<WelcomeItem> GetWelcomeItems()
	{
		var items = new List<WelcomeItem>
		{
			new()
			{
				Title = Localizer["Page.Welcome.Items.Welcome.Title"].ToMarkupString(),
				Text  = Localizer["Page.Welcome.Items.Welcome.Text"].ToMarkupString(),
			},

			new()
			{
				Title = Localizer["Page.Welcome.Items.EverythingInView.Title"].ToMarkupString(),
				Text  = Localizer["Page.Welcome.Items.EverythingInView.Text"].ToMarkupString(),
			},

			new()
			{
				Title = Localizer["Page.Welcome.Items.FromUs.Title"].ToMarkupString(),
				Text  = Localizer["Page.Welcome.Items.FromUs.Text"].ToMarkupString(),
			},

			new()
			{
				Title = Localizer["Page.Welcome.Items.StateOfTheArt.Title"].ToMarkupString(),
				Text  = Localizer["Page.Welcome.Items.StateOfTheArt.Text"].ToMarkupString(),
			},

			new()
			{
				Title = Localizer["Page.Welcome.Items.Supercharge.Title"].ToMarkupString(),
				Text  = Localizer["Page.Welcome.Items.Supercharge.Text"].ToMarkupString(),
			}
		};

		return items;
	}

	/// <summary>
	/// Never assigned in this class, so every render passes 0 as the carousel's SelectedIndex.
	/// </summary>
	private int WelcomeItemIndex { get; set; }

	protected override void BuildRenderTree(RenderTreeBuilder __builder)
	{
		__builder.OpenComponent<MudCarousel<WelcomeItem>>(0);
		__builder.AddComponentParameter(1, "ShowArrows", true);
		__builder.AddComponentParameter(2, "ShowBullets", true);
		__builder.AddComponentParameter(3, "AutoCycle", true);
		__builder.AddComponentParameter(4, "ItemsSource", WelcomeItems);
		// Fixes the carousel at 600 by 600 pixels, whatever the length of the slide text.
		__builder.AddComponentParameter(5, "Style", "width: 600px; height: 600px;");
		__builder.AddComponentParameter(6, "SelectedIndex", WelcomeItemIndex);
		// Lays out each WelcomeItem as a full-height, vertically centred column: the title as a
		// primary-colored h3, with the text below it styled by the dark palette class.
		__builder.AddComponentParameter(7, "ItemTemplate", (RenderFragment<WelcomeItem>)(context => __builder2 =>
		{
			__builder2.OpenElement(8, "div");
			__builder2.AddAttribute(9, "class", "d-flex flex-column flex-column justify-center px-16");
			__builder2.AddAttribute(10, "style", "height:100%");
			__builder2.OpenComponent<MudText>(11);
			__builder2.AddComponentParameter(12, "Color", Color.Primary);
			__builder2.AddComponentParameter(13, "Typo", Typo.h3);
			// Title and Text are MarkupString, so AddContent inserts them as markup rather than
			// escaped text.
			__builder2.AddAttribute(14, "ChildContent", (RenderFragment)(__builder3 => __builder3.AddContent(15, context.Title)));
			__builder2.CloseComponent();
			__builder2.AddMarkupContent(16, "\r\n            ");
			__builder2.OpenComponent<MudText>(17);
			__builder2.AddComponentParameter(18, "Class", "connect-palette-dark-text");
			__builder2.AddAttribute(19, "ChildContent", (RenderFragment)(__builder3 => __builder3.AddContent(20, context.Text)));
			__builder2.CloseComponent();
			__builder2.CloseElement();
		}));
		__builder.CloseComponent();
	}
}
