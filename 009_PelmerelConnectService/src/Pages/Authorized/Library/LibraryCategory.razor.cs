/*
 * Renders one library category as a header row and, when the category is expanded, its items below
 * it. The header is a button that toggles the expanded state and shows the expand icon, the
 * category name and an item-count chip. A sort dropdown follows the button only for sortable
 * categories. Every value is read from the Category view model at render time, so the output is
 * only as current as the last re-render. When the category is collapsed, rendering stops after the
 * header; otherwise LibraryView picks between a Grid of CardView items and a MudStack of ListView
 * items.
 */
using System.ComponentModel;
using Pelmerel.Connect.Service.Application.Libraries.Categories;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Pages.Library;
using Pelmerel.Connect.Service.Pages.Authorized.Library.LibraryViews;
using Pelmerel.Connect.Shared.UI.Components;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using Microsoft.JSInterop;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Library;

[Layout(typeof(AuthorizedLayout))]
public class LibraryCategory : ComponentBase
{
	/// <summary>
	/// SVG path markup handed to MudIcon's Icon parameter; IsExpanded picks between the two
	/// constants when the title is built.
	/// </summary>
	private const string ExpandedIcon = "<path d=\"M7.41,8.58L12,13.17L16.59,8.58L18,10L12,16L6,10L7.41,8.58Z\" />";
	private const string CollapsedIcon = "<path d=\"M8.59,16.58L13.17,12L8.59,7.41L10,6L16,12L10,18L8.59,16.58Z\" />";

	[Inject] public IStringLocalizer<Application.App> Localizer { get; init; }
	[Inject] private ISender Sender { get; init; }
	/// <summary>
	/// Required because BuildRenderTree dereferences Category on every render, so the parent must
	/// always supply it.
	/// </summary>
	[Parameter] [EditorRequired] public required LibraryCategoryViewModel Category { get; set; }
	/// <summary>
	/// Any value other than LibraryView.Cards renders the list layout.
	/// </summary>
	[Parameter] public LibraryView LibraryView { get; set; }
	
	private void OnViewModelChanged(object? sender, PropertyChangedEventArgs e)
	{
		_ = InvokeAsync(StateHasChanged);
	}

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenComponent<MudStack>(0);
		builder.AddComponentParameter(1, "Row", true);
		builder.AddComponentParameter(2, "Justify", Justify.SpaceBetween);
		builder.AddAttribute(3, "ChildContent", (RenderFragment)(header =>
		{
			header.OpenComponent<MudButton>(4);
			header.AddComponentParameter(5, "Size", Size.Large);
			// The callback is created with this component as its receiver, so Blazor re-renders
			// this component after the toggle and the icon and item list update without any
			// notification from the view model.
			header.AddComponentParameter(6, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => { Category.ToggleExpanded(default); }));
			header.AddComponentParameter(7, "Class", "pb-2");
			header.AddComponentParameter(8, "Style", "width: fit-content");
			header.AddAttribute(9, "ChildContent", (RenderFragment)(button =>
			{
				button.OpenComponent<MudStack>(10);
				button.AddComponentParameter(11, "Row", true);
				button.AddComponentParameter(12, "AlignItems", AlignItems.Center);
				button.AddAttribute(13, "ChildContent", (RenderFragment)(title =>
				{
					title.OpenComponent<MudIcon>(14);
					title.AddComponentParameter(15, "Icon", Category.IsExpanded ? ExpandedIcon : CollapsedIcon);
					title.CloseComponent();

					title.OpenComponent<MudText>(16);
					title.AddComponentParameter(17, "Typo", Typo.h2);
					title.AddAttribute(18, "ChildContent", (RenderFragment)(text => text.AddContent(19, Category.Name)));
					title.CloseComponent();

					title.OpenComponent<MudChip<string>>(20);
					title.AddComponentParameter(21, "Label", true);
					title.AddComponentParameter(22, "Size", Size.Small);
					title.AddAttribute(23, "ChildContent", (RenderFragment)(chip => chip.AddContent(24, Category.Count)));
					title.CloseComponent();
				}));
				button.CloseComponent();
			}));
			header.CloseComponent();

			// Unsortable categories get no dropdown, which leaves the title button alone in the
			// row.
			if (Category.IsSortable)
			{
				header.OpenElement(25, "div");
				header.AddAttribute(26, "class", "sort-select");
				header.AddAttribute(27, "style", "min-width: 15%;");
				header.OpenComponent<MudSelect<Order>>(28);
				header.AddComponentParameter(29, "Margin", Margin.Dense);
				header.AddComponentParameter(30, "MultiSelection", false);
				header.AddComponentParameter(31, "Variant", Variant.Outlined);
				header.AddComponentParameter(32, "Value", Category.CurrentOrder);
				// This setter is the only place the selection is written back; the dropdown shows
				// whatever CurrentOrder holds on the next render.
				header.AddComponentParameter(33, "ValueChanged", EventCallback.Factory.Create<Order>(this, value => Category.CurrentOrder = value));
				header.AddAttribute(34, "ChildContent", (RenderFragment)(select =>
				{
					foreach (var order in Category.GetSupportedOrders())
					{
						select.OpenComponent<MudSelectItem<Order>>(35);
						select.AddComponentParameter(36, "Value", order);
						// The resource key is built from the enum member's name, so an order named
						// Name looks up "Page.Library.LibraryCategory.Order.Name"; every supported
						// order therefore needs a matching localizer entry.
						select.AddAttribute(37, "ChildContent", (RenderFragment)(item => item.AddContent(38, Localizer[$"Page.Library.LibraryCategory.Order.{order}"].Value)));
						select.CloseComponent();
					}
				}));
				header.CloseComponent();
				header.CloseElement();
			}
		}));
		builder.CloseComponent();

		// Collapsing skips only the item markup; the header and its sort dropdown still render.
		if (!Category.IsExpanded)
		{
			return;
		}

		if (LibraryView == LibraryView.Cards)
		{
			builder.OpenComponent<Grid>(39);
			builder.AddComponentParameter(40, "Class", "mb-8");
			builder.AddAttribute(41, "ChildContent", (RenderFragment)(grid =>
			{
				// The sequence numbers inside the loop stay constant for each position, as
				// Blazor's diffing expects; with no key set, items are matched to existing
				// components by position, so reordering reuses them in place.
				foreach (var item in Category.Items)
				{
					grid.OpenComponent<CardView>(42);
					grid.AddComponentParameter(43, "Item", item);
					grid.CloseComponent();
				}
			}));
			builder.CloseComponent();
		}
		else
		{
			builder.OpenComponent<MudStack>(44);
			builder.AddComponentParameter(45, "Class", "mb-8");
			builder.AddAttribute(46, "ChildContent", (RenderFragment)(stack =>
			{
				foreach (var item in Category.Items)
				{
					stack.OpenComponent<ListView>(47);
					stack.AddComponentParameter(48, "Item", item);
					stack.CloseComponent();
				}
			}));
			builder.CloseComponent();
		}
	}
}
