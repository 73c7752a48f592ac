/*
 * Search page that reads the "query" URL parameter on each parameter update, hands it to its view
 * model, passes it to UpdateSearchHistory and then runs the search command; the markup shows
 * poster skeletons until that command stops running.
 */
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.ViewModels.SearchResult;
using Pelmerel.Connect.Service.Components;
using Pelmerel.Connect.Shared.ViewModels;
using Pelmerel.Connect.Shared.UI.Components;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Microsoft.AspNetCore.Authorization;
using Microsoft.AspNetCore.Components;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Search;

[Authorize, Route("/search")]
public partial class GlobalSearchResult(SearchResultViewModel viewModel) : ViewModelComponent<SearchResultViewModel>(viewModel)
{
    /// <summary>
    /// Falls back to an empty string when the URL has no query parameter.
    /// </summary>
    [SupplyParameterFromQuery(Name = "query")]
    private string Query { get; set; } = string.Empty;

    protected override async Task OnParametersSetAsync()
    {
        ViewModel.Query = Query;
        await ViewModel.UpdateSearchHistory(Query);
        // While this runs, IsRunning keeps the markup on 30 skeleton placeholders.
        await ViewModel.SearchCommand.TryExecute();

        await base.OnParametersSetAsync();
    }
}
