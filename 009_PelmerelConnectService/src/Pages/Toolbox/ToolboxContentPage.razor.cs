/*
 * Code-behind for the tools page. It turns view-model flags into the CSS classes and inline styles
 * that show or hide the search field and search button. It imports a JavaScript module after the
 * first render so that picking a category scrolls its section into view. Search is opened and
 * closed with timed delays so the CSS fade animations finish before the button or focus changes.
 */
using System;
using System.Diagnostics;
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.ViewModels.ToolboxPage;
using CommunityToolkit.Diagnostics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.JSInterop;
using MudBlazor.Utilities;

namespace Pelmerel.Connect.Service.Pages.Toolbox;



public partial class ToolboxContentPage
{
    #region Fields

    /// <summary>
    /// Stays null until the first render's import completes, so OnSectionSelected's guard throws if
    /// a category is clicked before then.
    /// </summary>
    private IJSObjectReference? _module;
    /// <summary>
    /// False until search is first opened, so the fade-out class is not applied on the initial
    /// render while the field starts hidden.
    /// </summary>
    private bool _animated;

    #endregion

    #region Constructors

    public ToolboxContentPage(ToolboxContentPageViewModel viewModel, IJSRuntime jsRuntime, NavigationManager navigationManager) : base(viewModel)
    {
        JsRuntime = jsRuntime;
        NavigationManager = navigationManager;
    }

    #endregion

    #region Properties

    private IJSRuntime JsRuntime { get; }

    private NavigationManager NavigationManager { get; }

    private string SearchFieldClasses
    {
        get
        {
            return new CssBuilder("search-field")
                .AddClass("search-field-fade-in", this.ViewModel.DisplaySearchField)
                .AddClass("search-field-fade-out", this.ViewModel.DisplaySearchField is false && _animated)
                .AddClass("d-flex")
                .AddClass("gap-1")
                .Build();
        }
    }

    private string SearchButtonStyles
    {
        get
        {
            // An auto left margin pushes the button to the right, and display none hides it while
            // the search field is open.
            return new StyleBuilder("margin-left", "auto")
                .AddStyle("display", "none", this.ViewModel.DisplaySearchButton is false)
                .Build();
        }
    }

    private InputText? SearchField { get; set; }

    #endregion

    #region Lifecycle

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        if (firstRender)
        {
            // JS interop cannot run before the component has rendered, so the import happens here
            // and not during initialization.
            _module = await JsRuntime.InvokeAsync<IJSObjectReference>("import", "./Pages/Toolbox/ToolboxContentPage.razor.js");
        }

        await base.OnAfterRenderAsync(firstRender);
    }

    #endregion

    #region Methods

    private static void ToggleExpanded(ToolboxCategoryViewModel category)
    {
        category.Expanded = !category.Expanded;
    }

    private static string GetSectionStyle(ToolboxCategoryViewModel sec)
    {
        if (sec.Selected is false)
        {
            return string.Empty;
        }

        return "border-bottom: solid";
    }

    private async Task OnSectionSelected(ToolboxCategoryViewModel sec)
    {
        this.ViewModel.OnSectionSelected(sec);

        Guard.IsNotNull(_module);
        // The id matches the "sec:" plus Id that the markup gives each section div.
        await _module.InvokeVoidAsync("scrollIntoView", "sec:" + sec.Id.ToString());
    }

    private async Task ActivateSearch()
    {
        _animated = true;

        this.ViewModel.DisplaySearchButton = false;
        this.ViewModel.DisplaySearchField = true;

        // Waits for the fade-in to finish before focusing. If the input has no element reference,
        // focus is skipped.
        await Task.Delay(TimeSpan.FromMilliseconds(500));

        if (this.SearchField!.Element.HasValue)
        {
            await this.SearchField.Element.Value.FocusAsync();
        }
    }

    private async Task DeactivateSearch()
    {
        this.ViewModel.DisplaySearchField = false;

        // Keeps the button hidden until the fade-out finishes. Clearing the search string
        // afterwards keeps the filtered list unchanged while the field fades.
        await Task.Delay(TimeSpan.FromMilliseconds(745));

        this.ViewModel.DisplaySearchButton = true;
        this.ViewModel.SearchString = string.Empty;
    }

    private Task OnSearchFieldInput(ChangeEventArgs arg)
    {
        // Pushes each keystroke into the bound value, so filtering follows typing instead of
        // waiting for the change event.
        return this.SearchField!.ValueChanged.InvokeAsync(arg.Value as string);
    }

    private void Reload()
    {
        // Forcing a full load rebuilds the page, which clears the error boundary's error state.
        NavigationManager.Refresh(true);
    }

    private void OpenShop()
    {
        // Shell execution lets the operating system hand the custom URI scheme to its registered
        // handler.
        var process = new Process()
        {
            StartInfo = new ProcessStartInfo()
            {
                FileName = "com.pelmerel://navigate/shop",
                UseShellExecute = true
            }
        };
        process.Start();
    }
    #endregion
}
