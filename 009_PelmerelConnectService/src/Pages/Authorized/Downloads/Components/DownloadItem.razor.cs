/*
 * Draws one download as a card bound to its view model, with a poster, title, cancel button,
 * speed, sizes and a progress bar; queued entries are drawn more compactly.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Pages.Download;
using Pelmerel.Connect.Shared.UI.Components;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor.Utilities;
using Size = MudBlazor.Size;
using Variant = MudBlazor.Variant;

namespace Pelmerel.Connect.Service.Pages.Authorized.Downloads.Components;

public sealed partial class DownloadItem : ComponentBase
{
  [Parameter]
  public required DownloadItemViewModel ItemViewModel { get; set; }

  private string PosterWidth
  {
    get
    {
      // Queued entries get a narrower poster, 8% of the row width instead of 13%.
      if (ItemViewModel is { IsQueued: true })
        return "8%";

      return "13%";
    }
  }

  private static string ProgressStyle
  {
    get
    {
      StyleBuilder styleBuilder = StyleBuilder.Empty();
      // The bar is as tall as one line of body text (font size times line height), so the percent
      // label inside it fits.
      styleBuilder = styleBuilder.AddStyle("height", "calc(var(--mud-typography-body1-size) * var(--mud-typography-body1-lineheight))");
      return styleBuilder.Build();
    }
  }
}
