/*
 * Lets the preview dialog step through a product's media items one at a time. Next and Prev move
 * Index with wrap-around, CurrentItem reads the item at Index, and OnClose closes the dialog
 * through the cascaded dialog instance.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;

using Microsoft.AspNetCore.Components;

using MudBlazor;
using MudBlazor.Utilities;

namespace Pelmerel.Connect.Service.Pages.Authorized.Shop.Item.Components;

public sealed partial class MediaPreviewDialog
{
    [CascadingParameter]
    private IMudDialogInstance MudDialog { get; set; }

    [Parameter, EditorRequired]
    public required MediaInformation Information { get; set; }

    [Parameter]
    public int Index { get; set; }

    private MediaInformationItem CurrentItem
        => Information.Items[Index];

    private void Next()
    {
        if (Index + 1 < Information.Items.Count)
        {
            Index++;
        }
        else
        {
            // With three items, Next from 2 wraps to 0 and Prev from 0 wraps to 2.
            Index = 0;
        }
    }

    private void Prev()
    {
        if (Index - 1 >= 0)
        {
            Index--;
        }
        else
        {
            Index = Information.Items.Count - 1;
        }
    }

    private static string DialogContainerStyle
    {
        get
        {
            // Shrinks the dialog by the app bar height and moves it down by the same amount so the
            // bar stays visible.
            return StyleBuilder.Default("height", "calc(100% - var(--mud-appbar-height))")
              .AddStyle("margin-top", "var(--mud-appbar-height)")
              .Build();
        }
    }

    private void OnClose()
    {
        MudDialog.Close(DialogResult.Ok(true));
    }
}
