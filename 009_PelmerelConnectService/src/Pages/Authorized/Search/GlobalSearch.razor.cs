/*
 * Drives the search box and its popover. Enter, the search icon, a recent term and the
 * more-results link all go through SearchChanged, which sends a MediatR command to open the
 * results page for the current term. Picking a product sends a library or shop navigation command
 * instead. Every path that navigates away clears the term and products and closes the popover.
 */
using Pelmerel.Connect.Service.Application.Features.Navigation;
using NavigateToLibraryPage = Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToLibraryPage;
using NavigateToSearchResultPage = Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSearchResultPage;
using NavigateToShopItemPage = Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopItemPage;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Search;
using Pelmerel.Connect.Service.Application.ViewModels.SearchResult;
using Pelmerel.Connect.Service.Components;
using Pelmerel.Connect.Shared.UI.ViewModels;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace Pelmerel.Connect.Service.Pages.Authorized.Search;

public partial class GlobalSearch(LiveSearchResultViewModel viewModel, ISender sender) : ViewModelComponent<LiveSearchResultViewModel>(viewModel)
{
    private PopoverBase? _popover;

    private const int MaxLength = 50;

    private const string SearchIcon = "<path d=\"M9.5,3A6.5,6.5 0 0,1 16,9.5C16,11.11 15.41,12.59 14.44,13.73L14.71,14H15.5L20.5,19L19,20.5L14,15.5V14.71L13.73,14.44C12.59,15.41 11.11,16 9.5,16A6.5,6.5 0 0,1 3,9.5A6.5,6.5 0 0,1 9.5,3M9.5,5C7,5 5,7 5,9.5C5,12 7,14 9.5,14C12,14 14,12 14,9.5C14,7 12,5 9.5,5Z\" />";

    private const string SearchTermIcon = "<path d=\"M9 6V8H2V6H9M9 11V13H2V11H9M18 16V18H2V16H18M19.31 11.5C19.75 10.82 20 10 20 9.11C20 6.61 18 4.61 15.5 4.61S11 6.61 11 9.11 13 13.61 15.5 13.61C16.37 13.61 17.19 13.36 17.88 12.93L21 16L22.39 14.61L19.31 11.5M15.5 11.61C14.12 11.61 13 10.5 13 9.11S14.12 6.61 15.5 6.61 18 7.73 18 9.11 16.88 11.61 15.5 11.61Z\" />";

    private const string CloseIcon = "<path d=\"M19,6.41L17.59,5L12,10.59L6.41,5L5,6.41L10.59,12L5,17.59L6.41,19L12,13.41L17.59,19L19,17.59L13.41,12L19,6.41Z\" />";

    private const string CheckIcon = "<path d=\"M21,7L9,19L3.5,13.5L4.91,12.09L9,16.17L19.59,5.59L21,7Z\" />";

    private ISender Sender => sender;

    private async Task Reset()
    {
        ViewModel.SearchTerm = string.Empty;
        ViewModel.Products = [];
        // The clear button reopens the popover rather than closing it, so the now-empty term shows
        // the recent-searches list.
        await _popover!.OpenPopover();
    }

    private async Task SearchChanged()
    {
        // With an empty term there is nothing to search, so the popover closes without navigating.
        if (string.IsNullOrEmpty(ViewModel.SearchTerm))
        {
            await _popover!.ClosePopover();
            return;
        }

        await Sender.Send(new NavigateToSearchResultPage.NavigateToSearchResultPageCommand(ViewModel.SearchTerm));
        ViewModel.SearchTerm = string.Empty;
        await ResetPopover();
    }

    private void OnKeyUp(KeyboardEventArgs e)
    {
        if (e.Code is not ("Enter" or "NumpadEnter")) return;
        // SearchChanged runs through InvokeAsync and is not awaited, so the products are cleared
        // without waiting for the navigation command.
        _ = InvokeAsync(SearchChanged);
        ViewModel.Products = [];
    }

    private void SearchLastTerm(string searchTerm)
    {
        // Putting the stored term back in the box first lets SearchChanged navigate with it as if
        // it had been typed.
        ViewModel.SearchTerm = searchTerm;
        _ = InvokeAsync(SearchChanged);
    }

    private async Task NavigateToProduct(PreviewSearchResult product)
    {
        // Owned products open the library with a forced reload, scrolled to that item. Other
        // products open their shop page. Both parse the same Id value into the matching id type.
        if (product.IsOwned)
        {
            await Sender.Send(new NavigateToLibraryPage.NavigateToLibraryPageCommand
            {
                ForceReload = true, ScrollToLibraryItemId = LibraryItemId.Parse(product.Id.Value)
            });
        }
        else
        {
            await Sender.Send(new NavigateToShopItemPage.NavigateToShopItemPageCommand(ShopItemId.Parse(product.Id.Value)));
        }

        await ResetPopover();
    }

    private async Task ResetPopover()
    {
        ViewModel.SearchTerm = string.Empty;
        await _popover!.ClosePopover();
        ViewModel.Products = [];
    }

    private Task OpenPopover() => _popover!.OpenPopover().AsTask();
}
