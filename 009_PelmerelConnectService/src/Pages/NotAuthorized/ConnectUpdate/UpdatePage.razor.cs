/*
 * Serves /update and shows a localized update message beside an illustration, with a progress bar
 * for the download. On initialization the page runs the view model's InitializeCommand and waits
 * for the returned task. Each render then reads the message through the view model's localizer and
 * the bar's value from DownloadProgress. Container, grid, item, card and stacks are nested so that
 * a card of fixed height sits centered within 90% of the viewport height.
 */
using Pelmerel.Connect.Service.Application.Features.ConnectUpdate;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace Pelmerel.Connect.Service.Pages.NotAuthorized.ConnectUpdate;

[Route( "/update" )]
public sealed class UpdatePage : ViewModelComponent<ConnectUpdateViewModel>
{
    /// <summary>
    /// This attribute goes on the outer div and on the message wrapper, so styles scoped to this
    /// page apply to those two elements.
    /// </summary>
    private const string ScopeAttribute = "b-qzgz6e80on";

    public UpdatePage( ConnectUpdateViewModel viewModel ) : base( viewModel )
    {
    }

    /// <summary>
    /// If the command's task is still pending, Blazor renders once right away and again when the
    /// task completes, so the page can appear before initialization is done.
    /// </summary>
    protected override Task OnInitializedAsync() => ViewModel.InitializeCommand.Execute();

    protected override void BuildRenderTree( RenderTreeBuilder builder )
    {
        builder.OpenElement( 0, "div" );
        builder.AddAttribute( 1, "class", "update-container" );
        builder.AddAttribute( 2, ScopeAttribute );
        builder.OpenComponent<MudContainer>( 3 );
        builder.AddAttribute( 4, "ChildContent", (RenderFragment)( container =>
        {
            container.OpenComponent<MudGrid>( 5 );
            container.AddComponentParameter( 6, "Justify", Justify.Center );
            // The 90vh height together with align-center centers the card vertically, and
            // Justify.Center centers it horizontally.
            container.AddComponentParameter( 7, "Style", "height: 90vh;" );
            container.AddComponentParameter( 8, "Class", "align-center" );
            container.AddAttribute( 9, "ChildContent", (RenderFragment)( grid =>
            {
                grid.OpenComponent<MudItem>( 10 );
                grid.AddComponentParameter( 11, "Style", "height: 300px;" );
                grid.AddAttribute( 12, "ChildContent", (RenderFragment)( item =>
                {
                    item.OpenComponent<MudCard>( 13 );
                    item.AddComponentParameter( 14, "Elevation", 2 );
                    item.AddAttribute( 15, "ChildContent", (RenderFragment)( card =>
                    {
                        card.OpenComponent<MudCardContent>( 16 );
                        card.AddAttribute( 17, "ChildContent", (RenderFragment)( cardContent =>
                        {
                            cardContent.OpenComponent<MudStack>( 18 );
                            cardContent.AddAttribute( 19, "ChildContent", (RenderFragment)( stack =>
                            {
                                // In this row stack the message comes first, then a spacer, then
                                // the image.
                                stack.OpenComponent<MudStack>( 20 );
                                stack.AddComponentParameter( 21, "Row", true );
                                stack.AddComponentParameter( 22, "Class", "mx-2" );
                                stack.AddAttribute( 23, "ChildContent", (RenderFragment)( row =>
                                {
                                    row.OpenElement( 24, "div" );
                                    row.AddAttribute( 25, "Style", "justify-content: center; display: flex; align-items: center" );
                                    row.AddAttribute( 26, ScopeAttribute );
                                    row.OpenComponent<MudText>( 27 );
                                    row.AddComponentParameter( 28, "Typo", Typo.h2 );
                                    row.AddComponentParameter( 29, "Style", "justify-content: center" );
                                    row.AddAttribute( 30, "ChildContent", (RenderFragment)( text =>
                                        text.AddContent( 31, (string)ViewModel.Localizer["Page.Update.Text.UpdateMessage"] ) ) );
                                    row.CloseComponent();
                                    row.CloseElement();

                                    // The spacer takes up the free width in the row, which pushes
                                    // the image to the far edge, away from the text.
                                    row.OpenComponent<MudSpacer>( 33 );
                                    row.CloseComponent();

                                    row.OpenComponent<MudImage>( 35 );
                                    row.AddComponentParameter( 36, "Src", "images/update_vector.png" );
                                    row.AddComponentParameter( 37, "Fluid", true );
                                    row.AddComponentParameter( 38, "ObjectFit", ObjectFit.Contain );
                                    // The image height follows the viewport, and Contain scales
                                    // the whole image into that box without cropping it.
                                    row.AddComponentParameter( 39, "Style", "height: 25vh" );
                                    row.CloseComponent();
                                } ) );
                                stack.CloseComponent();

                                // Max is 1, so DownloadProgress is read as a fraction. For
                                // example, 0.4 fills 40% of the bar and 1 fills it completely.
                                stack.OpenComponent<MudProgressLinear>( 41 );
                                stack.AddComponentParameter( 42, "Class", "pb-8" );
                                stack.AddComponentParameter( 43, "Color", Color.Primary );
                                stack.AddComponentParameter( 44, "Size", Size.Large );
                                stack.AddComponentParameter( 45, "Max", 1d );
                                // The value is read afresh on each render, so the bar only moves
                                // when the page renders again after DownloadProgress changes.
                                stack.AddComponentParameter( 46, "Value", ViewModel.DownloadProgress );
                                stack.AddComponentParameter( 47, "Rounded", true );
                                stack.CloseComponent();
                            } ) );
                            cardContent.CloseComponent();
                        } ) );
                        card.CloseComponent();
                    } ) );
                    item.CloseComponent();
                } ) );
                grid.CloseComponent();
            } ) );
            container.CloseComponent();
        } ) );
        builder.CloseComponent();
        builder.CloseElement();
    }
}
