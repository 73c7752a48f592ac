/*
 * Decides once per layout instance whether the guided tour starts or is skipped, based on a
 * pending deep link held in the injected DeepLinkRepository. The decision runs after the first
 * render, when the layout markup and its tour elements have been rendered.
 */
using System.Threading.Tasks;
using Pelmerel.Connect.Service.Application.DeepLinks;
using Pelmerel.Connect.Service.Application.ViewModels.AuthorizedLayout;
using Pelmerel.Connect.Service.Features.DeepLink;
using Microsoft.AspNetCore.Components.Sections;
using Microsoft.AspNetCore.Components;
using Pelmerel.Connect.Shared.UI.ViewModels;

namespace Pelmerel.Connect.Service.Pages.Authorized
{
    public sealed partial class AuthorizedLayout : ViewModelLayoutComponent<AuthorizedLayoutViewModel>
    {
        private readonly DeepLinkRepository _deepLinkRepository;
        
        public AuthorizedLayout(AuthorizedLayoutViewModel viewModel, DeepLinkRepository deepLinkRepository) : base(viewModel)
        {
            _deepLinkRepository = deepLinkRepository;
        }

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                // Only a pending link that is not a ShowDeepLink skips the tour. When no link is
                // pending, or the link is a ShowDeepLink, the tour check runs instead.
                if (_deepLinkRepository.TryPeek(out var deepLink) && deepLink is not ShowDeepLink)
                {
                    await ViewModel.SkipTour();
                }
                else
                {
                    ViewModel.CheckAndShowTour();
                }
            }
            
            // The base call runs on every render, and on the first render it runs after the tour
            // decision.
            await base.OnAfterRenderAsync(firstRender);   
        }
    }
}
