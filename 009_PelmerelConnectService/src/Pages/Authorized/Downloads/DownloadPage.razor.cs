/*
 * Code-behind for the downloads route: the view model comes in through the constructor, and its
 * InitializeCommand is awaited once when the page initializes.
 */
using Pelmerel.Connect.Service.Application.Pages.Download;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Pages.Authorized.Downloads;

[Route("/downloads")]
public partial class DownloadPage : ViewModelComponent<DownloadPageViewModel>
{
  public DownloadPage(DownloadPageViewModel viewModel, IServiceProvider serviceProvider) : base(viewModel)
  {
    ServiceProvider = serviceProvider;
  }

  /// <summary>
  /// Kept so the markup can pass it to the execute action of each recently finished item.
  /// </summary>
  private IServiceProvider ServiceProvider { get; }

  protected override async Task OnInitializedAsync()
  {
    await ViewModel.InitializeCommand.Execute();
  }
}
