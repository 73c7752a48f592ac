/*
 * Renders a single row of update controls driven by ConnectUpdateViewModel. While
 * CheckForUpdatesCommand is running, it shows an indeterminate progress bar. Otherwise an alert
 * says either that the app is current or which version is available. The button on the right
 * starts the view model's check or, when an update is available, sends NavigateToUpdatePageCommand
 * through MediatR to open the update page. Each render reads the view model afresh, and the only
 * state held here is the IsDisabled parameter.
 */
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToUpdatePage;
using Pelmerel.Connect.Service.Application.ViewModels.Settings;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;
using MediatR;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Localization;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.Authorized.Settings.ConnectUpdate;

[Layout(typeof(AuthorizedLayout))]
public sealed class ConnectUpdateComponent : ViewModelComponent<ConnectUpdateViewModel>
{
  /// <summary>
  /// SVG path markup, passed as the Icon of the update-available alert.
  /// </summary>
  private const string UpdateIcon =
    "<path d=\"M21,10.12H14.22L16.96,7.3C14.23,4.6 9.81,4.5 7.08,7.2C4.35,9.91 4.35,14.28 7.08,17C9.81,19.7 14.23,19.7 16.96,17C18.32,15.65 19,14.08 19,12.1H21C21,14.08 20.12,16.65 18.36,18.39C14.85,21.87 9.15,21.87 5.64,18.39C2.14,14.92 2.11,9.28 5.62,5.81C9.13,2.34 14.76,2.34 18.27,5.81L21,3V10.12M12.5,8V12.25L16,14.33L15.28,15.54L11,13V8H12.5Z\" />";

  private readonly ISender _sender;

  /// <summary>
  /// Defaults to true, so the check button stays disabled unless the parent passes false. It has no
  /// effect on the update button.
  /// </summary>
  [Parameter]
  public bool IsDisabled { get; set; } = true;

  public ConnectUpdateComponent(ConnectUpdateViewModel viewModel, ISender sender)
    : base(viewModel)
  {
    _sender = sender;
  }

  private async Task CheckForUpdates()
  {
    await ViewModel.CheckForUpdatesCommand.Execute();
  }

  private async Task InstallUpdate()
  {
    await _sender.Send(new NavigateToUpdatePageCommand());
  }

  protected override void BuildRenderTree(RenderTreeBuilder builder)
  {
    // The sequence numbers 0–35 are fixed literals, one per call site, which Blazor's diffing uses
    // to match elements across renders. Keep them unique and constant when editing.
    builder.OpenComponent<MudStack>(0);
    builder.AddComponentParameter(1, "Row", true);
    builder.AddComponentParameter(2, "Class", "align-center");
    builder.AddComponentParameter(3, "ChildContent", (RenderFragment)(content =>
    {
      IViewModelCommandBase checkForUpdatesCommand = ViewModel.CheckForUpdatesCommand;

      // The progress bar takes priority, so during a check neither availability alert is shown.
      if (checkForUpdatesCommand.IsRunning)
      {
        content.OpenComponent<MudProgressLinear>(4);
        content.AddComponentParameter(5, "Indeterminate", true);
        content.AddComponentParameter(6, "Color", Color.Primary);
        content.CloseComponent();
      }
      else if (!ViewModel.IsConnectUpdateAvailable)
      {
        content.OpenComponent<MudAlert>(7);
        content.AddComponentParameter(8, "Severity", Severity.Success);
        content.AddComponentParameter(9, "Variant", Variant.Filled);
        content.AddComponentParameter(10, "Dense", true);
        content.AddComponentParameter(11, "ChildContent", (RenderFragment)(text =>
          text.AddContent(12, ViewModel.Localizer["Text.ConnectIsUpToDate"].Value)));
        content.CloseComponent();
      }
      else
      {
        content.OpenComponent<MudAlert>(13);
        content.AddComponentParameter(14, "Severity", Severity.Info);
        content.AddComponentParameter(15, "Variant", Variant.Filled);
        content.AddComponentParameter(16, "Dense", true);
        content.AddComponentParameter(17, "Icon", UpdateIcon);
        content.AddComponentParameter(18, "ChildContent", (RenderFragment)(text =>
          text.AddContent(19, ViewModel.Localizer
            .GetString("Text.ConnectUpdateAvailable", ViewModel.ConnectUpdateVersion).Value)));
        content.CloseComponent();
      }

      content.OpenComponent<MudSpacer>(20);
      content.CloseComponent();

      // This repeats the availability test, so the button always matches the alert. The early
      // return keeps the update button from being added as well.
      if (!ViewModel.IsConnectUpdateAvailable)
      {
        content.OpenComponent<MudButton>(21);
        content.AddComponentParameter(22, "Color", Color.Primary);
        content.AddComponentParameter(23, "Size", Size.Small);
        content.AddComponentParameter(24, "Variant", Variant.Outlined);
        // Disabled while a check runs so a second click cannot start another one. The parent's
        // IsDisabled also blocks it.
        content.AddComponentParameter(25, "Disabled", IsDisabled || checkForUpdatesCommand.IsRunning);
        content.AddComponentParameter(26, "OnClick",
          EventCallback.Factory.Create<MouseEventArgs>(this, CheckForUpdates));
        content.AddComponentParameter(27, "ChildContent", (RenderFragment)(text =>
          text.AddContent(28, ViewModel.Localizer["Text.CheckForConnectUpdate"].Value)));
        content.CloseComponent();
        return;
      }

      // No Disabled parameter is set here, so the update button stays clickable even when
      // IsDisabled is true or a check is running.
      content.OpenComponent<MudButton>(29);
      content.AddComponentParameter(30, "Color", Color.Primary);
      content.AddComponentParameter(31, "Size", Size.Small);
      content.AddComponentParameter(32, "Variant", Variant.Outlined);
      content.AddComponentParameter(33, "OnClick",
        EventCallback.Factory.Create<MouseEventArgs>(this, InstallUpdate));
      content.AddComponentParameter(34, "ChildContent", (RenderFragment)(text =>
        text.AddContent(35, ViewModel.Localizer["Button.Update"].Value)));
      content.CloseComponent();
    }));
    builder.CloseComponent();
  }
}
