/*
 * The star rating of the library item dialog: a MudRating showing SelectedValue out of MaxValue
 * stars and reporting a click through SelectedValueChanged. MudRating clears the value when the
 * selected star is clicked again; with AllowUnselect false that click is ignored, so a given
 * rating can only be changed, not taken back.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace Pelmerel.Connect.Service.Libraries.Dialogs;

public sealed class Rating : ComponentBase
{
    [Parameter]
    public bool AllowUnselect { get; set; } = true;

    [Parameter]
    public int MaxValue { get; set; } = 5;

    [Parameter]
    public int SelectedValue { get; set; }

    [Parameter]
    public EventCallback<int> SelectedValueChanged { get; set; }

    private int _key;

    private Task OnSelectedValueChanged(int value)
    {
        if (value == 0 && !AllowUnselect)
        {
            // MudRating keeps the value it cleared, so a new one (new key) puts the stars back.
            _key++;
            StateHasChanged();
            return Task.CompletedTask;
        }

        return SelectedValueChanged.InvokeAsync(value);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<MudRating>(0);
        builder.SetKey(_key);
        builder.AddComponentParameter(1, "MaxValue", MaxValue);
        builder.AddComponentParameter(2, "SelectedValue", SelectedValue);
        builder.AddComponentParameter(3, "SelectedValueChanged", EventCallback.Factory.Create<int>(this, OnSelectedValueChanged));
        builder.CloseComponent();
    }
}
