/*
 * Hosts the /library route, which shows a title row with a reload button, a welcome card when the
 * collection is empty, grid and list toggles, one LibraryCategory per non-empty category and a
 * closing alert. All state comes from the injected LibraryPageViewModel. While its ReloadCommand
 * runs, the reload button is disabled and the categories are replaced by an indeterminate progress
 * bar. A ScrollTo query value is parsed each time parameters are set, and after the first render
 * the page scrolls to that item through JS interop and then sends a command that opens the item's
 * dialog. Failures in that sequence go to the exception recorder instead of being thrown.
 */
using System.Text.Json;
using Pelmerel.Connect.Service.Application.Libraries.Categories;
using Pelmerel.Connect.Service.Application.Libraries.Commands;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Pages.Library;
using Pelmerel.Connect.Service.Components;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Pelmerel.Connect.Shared.UI.Components;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Library;

[Layout(typeof(AuthorizedLayout))]
[Route("/library")]
public class LibraryPage : ViewModelComponent<LibraryPageViewModel>
{
	private const string ReloadIcon = "<path d=\"M2 12C2 16.97 6.03 21 11 21C13.39 21 15.68 20.06 17.4 18.4L15.9 16.9C14.63 18.25 12.86 19 11 19C4.76 19 1.64 11.46 6.05 7.05C10.46 2.64 18 5.77 18 12H15L19 16H19.1L23 12H20C20 7.03 15.97 3 11 3C6.03 3 2 7.03 2 12Z\" />";
	private const string GridIcon = "<path d=\"M16,20H20V16H16M16,14H20V10H16M10,8H14V4H10M16,8H20V4H16M10,14H14V10H10M4,14H8V10H4M4,20H8V16H4M10,20H14V16H10M4,8H8V4H4V8Z\" />";
	private const string ListIcon = "<path d=\"M7,5H21V7H7V5M7,13V11H21V13H7M4,4.5A1.5,1.5 0 0,1 5.5,6A1.5,1.5 0 0,1 4,7.5A1.5,1.5 0 0,1 2.5,6A1.5,1.5 0 0,1 4,4.5M4,10.5A1.5,1.5 0 0,1 5.5,12A1.5,1.5 0 0,1 4,13.5A1.5,1.5 0 0,1 2.5,12A1.5,1.5 0 0,1 4,10.5M7,19V17H21V19H7M4,16.5A1.5,1.5 0 0,1 5.5,18A1.5,1.5 0 0,1 4,19.5A1.5,1.5 0 0,1 2.5,18A1.5,1.5 0 0,1 4,16.5Z\" />";

	/// <summary>
	/// Markup emitted at the end of every render; the function it declares converts the argument to
	/// a string, looks the element up by that id, and does nothing when no element matches.
	/// </summary>
	private const string ScrollIntoViewScript = "<script>\r\n    function scrollIntoView(libraryItemId) {\r\n        let element = window.document.getElementById(\"\" + libraryItemId);\r\n        if (element === null) {\r\n            return\r\n        }\r\n        element.scrollIntoView({behavior: \"smooth\", block: \"center\"});\r\n    }\r\n</script>";

	private readonly ISender _sender;
	
	/// <summary>
	/// Dependencies arrive through the constructor rather than [Inject]; the view model goes to the
	/// base class, which exposes it as ViewModel.
	/// </summary>
	public LibraryPage(LibraryPageViewModel viewModel, ISender sender, IJSRuntime jsRuntime, IExceptionRecorder exceptionRecorder) : base(viewModel)
	{
		_sender = sender;
		JsRuntime = jsRuntime;
		ExceptionRecorder = exceptionRecorder;
	}
	
	private IJSRuntime JsRuntime { get; }
	
	private IExceptionRecorder ExceptionRecorder { get; }
	
	[SupplyParameterFromQuery(Name = "ScrollTo")]
	private string? ScrollToLibraryItemIdParameter { get; set; }
	
	/// <summary>
	/// Empty doubles as "nothing to scroll to", and TryScrollToLibraryItem returns at once when it
	/// gets that value.
	/// </summary>
	private LibraryItemId _scrollToLibraryItemId = LibraryItemId.Empty;

	protected override void OnParametersSet()
	{
		// A missing or unparsable ScrollTo value leaves the field at Empty rather than at whatever
		// TryParse wrote, so a bad query never triggers scrolling.
		if (!LibraryItemId.TryParse(ScrollToLibraryItemIdParameter, null, out _scrollToLibraryItemId))
		{
			_scrollToLibraryItemId = LibraryItemId.Empty;
		}
	}

	protected override async Task OnAfterRenderAsync(bool firstRender)
	{
		// Only the first render is checked, so changing ScrollTo later on the same page instance
		// does not scroll again; the view model check also skips ids that parse but are not in the
		// library.
		if (firstRender && ViewModel.LibraryItemExists(_scrollToLibraryItemId))
		{
			await TryScrollToLibraryItem(_scrollToLibraryItemId);
		}
		
		await base.OnAfterRenderAsync(firstRender);
	}

	private async ValueTask TryScrollToLibraryItem(LibraryItemId id)
	{
		if (id == LibraryItemId.Empty)
		{
			return;
		}
		
		try
		{
			// Passes id.Value, which the script turns into a string to match against element ids.
			await JsRuntime.InvokeVoidAsync("scrollIntoView", id.Value);
			// The pause gives the smooth scroll time to run before the dialog opens over the page.
			await Task.Delay(TimeSpan.FromMilliseconds(250));
			await _sender.Send(new ShowLibraryItemDialogCommand(id));
		}
		catch (Exception e)
		{
			// Interop and command failures are only recorded, so they never escape
			// OnAfterRenderAsync.
			ExceptionRecorder.Add(e);
		}
	}

	protected override void BuildRenderTree(RenderTreeBuilder builder)
	{
		builder.OpenComponent<MudContainer>(0);
		builder.AddComponentParameter(1, "Class", "justify-content-center");
		builder.AddComponentParameter(2, "MaxWidth", MaxWidth.Medium);
		builder.AddAttribute(3, "ChildContent", (RenderFragment)(container =>
		{
			container.OpenComponent<OfflineMessage>(4);
			container.CloseComponent();

			container.OpenComponent<MudStack>(5);
			container.AddComponentParameter(6, "Class", "py-16");
			container.AddAttribute(7, "ChildContent", (RenderFragment)(content =>
			{
				content.OpenComponent<MudStack>(8);
				content.AddComponentParameter(9, "Row", true);
				content.AddAttribute(10, "ChildContent", (RenderFragment)(header =>
				{
					header.OpenComponent<MudText>(11);
					header.AddComponentParameter(12, "Typo", Typo.h1);
					header.AddAttribute(13, "ChildContent", (RenderFragment)(title => title.AddContent(14, ViewModel.Localizer["Page.Collection.Title"].Value)));
					header.CloseComponent();

					header.OpenComponent<MudIconButton>(15);
					header.AddComponentParameter(16, "Icon", ReloadIcon);
					// The cast exposes IsRunning, which both disables this button and, further
					// down, swaps the category list for a progress bar, so a second reload cannot
					// be started from this button while one is running.
					header.AddComponentParameter(17, "Disabled", ViewModel.ReloadCommand.IsRunning);
					header.AddComponentParameter(18, "OnClick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewModel.ReloadCommand.Execute()));
					header.CloseComponent();
				}));
				content.CloseComponent();

				// The welcome card is added on top of the normal content rather than replacing it,
				// so the view toggles and the closing alert still render.
				if (ViewModel.IsEmpty)
				{
					content.OpenComponent<WelcomeAlert>(19);
					content.CloseComponent();
				}

				content.OpenElement(20, "div");
				content.AddAttribute(21, "style", "display: flex; align-self: end;");

				content.OpenComponent<MudToggleIconButton>(22);
				content.AddComponentParameter(23, "Icon", GridIcon);
				// Only one toggle shows as selected, because each compares the same
				// ViewModel.LibraryView against its own value.
				content.AddComponentParameter(24, "Toggled", ViewModel.LibraryView == LibraryView.Cards);
				content.AddComponentParameter(25, "ToggledColor", Color.Primary);
				content.AddComponentParameter(26, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewModel.SetLibraryView(LibraryView.Cards)));
				content.CloseComponent();

				content.OpenComponent<MudToggleIconButton>(27);
				content.AddComponentParameter(28, "Icon", ListIcon);
				content.AddComponentParameter(29, "Toggled", ViewModel.LibraryView == LibraryView.List);
				content.AddComponentParameter(30, "ToggledColor", Color.Primary);
				content.AddComponentParameter(31, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, () => ViewModel.SetLibraryView(LibraryView.List)));
				content.CloseComponent();

				content.CloseElement();

				if (ViewModel.ReloadCommand.IsRunning)
				{
					content.OpenComponent<MudProgressLinear>(32);
					content.AddComponentParameter(33, "Indeterminate", true);
					content.CloseComponent();
				}
				else
				{
					// Empty categories are filtered out here, so LibraryCategory never renders
					// one; the current view is passed down to each category.
					foreach (var category in ViewModel.Categories.Where(c => !c.IsEmpty))
					{
						content.OpenComponent<LibraryCategory>(34);
						content.AddComponentParameter(35, "Category", category);
						content.AddComponentParameter(36, "LibraryView", ViewModel.LibraryView);
						content.CloseComponent();
					}
				}

				content.OpenComponent<DontSeeAllProductAlert>(37);
				content.CloseComponent();
			}));
			container.CloseComponent();
		}));
		builder.CloseComponent();

		// Added after the container closes, so the script markup follows all of the page content.
		builder.AddMarkupContent(38, ScrollIntoViewScript);
	}
}
