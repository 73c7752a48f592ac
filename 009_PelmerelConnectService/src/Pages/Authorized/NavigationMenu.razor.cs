/*
 * Turns each side-menu click into a MediatR command sent through the injected ISender, so the
 * component holds no navigation logic of its own. The markup binds each menu entry to one of these
 * handlers. Each handler builds a fresh command per click and returns or awaits the send, so the
 * click handler's task completes only when the send completes.
 */
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToHomePage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToLibraryPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToShopPage;
using Pelmerel.Connect.Service.Application.Features.Shop.Commands.EnterRedeemCode;
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Shop.Commands;
using Pelmerel.Connect.Service.Application.ViewModels.NavigationMenu;
using MediatR;
using Microsoft.AspNetCore.Components;
using Pelmerel.Connect.Shared.UI.ViewModels;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized
{
    public partial class NavigationMenu : ViewModelComponent<NavigationMenuViewModel>
    {
        public NavigationMenu(NavigationMenuViewModel viewModel, ISender mediator, IDialogService dialogService) : base(viewModel)
        {
            Mediator = mediator;
            DialogService = dialogService;
        }

        private ISender Mediator { get; }
        private IDialogService DialogService { get; }

        /// <summary>
        /// Always targets ShopItemId.PelmerelApp, and only the link type varies. For example, the
        /// feedback entry passes ShopItemLinkType.Feedback.
        /// </summary>
        private Task OpenLink(ShopItemLinkType shopItemLinkType)
        {
            var command = new OpenShopItemLinkCommand(ShopItemId.PelmerelApp, shopItemLinkType);
            return Mediator.Send(command);
        }

        /// <summary>
        /// Returns the send task directly rather than awaiting it, so any failure still reaches the
        /// caller through that task.
        /// </summary>
        private Task NavigateToShop()
        {
            return Mediator.Send(new NavigateToShopPageCommand(false));
        }
        
        private async Task NavigateToHome()
        {
            // The shop and home commands are both built with false, while the library and redeem
            // commands take no arguments.
            var command = new NavigateToHomePageCommand(false);
            await Mediator.Send(command);
        }

        private async Task NavigateToLibrary()
        {
            var command = new NavigateToLibraryPageCommand();
            await Mediator.Send(command);
        }

        private async Task ActivateProduct()
        {
            var command = new EnterRedeemCodeCommand();
            await Mediator.Send(command);
        }
    }
}
