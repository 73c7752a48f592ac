/*
 * Shows the message of an ErrorViewModel as an error alert while it holds an error, and nothing
 * otherwise. It subscribes to the view model's state changes, so setting or resetting the error
 * re-renders it.
 */
using Pelmerel.Connect.Service.Application.Types;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using MudBlazor;

namespace Pelmerel.Connect.Service.Components;

public sealed class ErrorMessage : ComponentBase, IDisposable
{
    private ErrorViewModel? _subscribed;

    [Parameter, EditorRequired]
    public required ErrorViewModel Error { get; set; }

    protected override void OnParametersSet()
    {
        if (ReferenceEquals(_subscribed, Error))
            return;

        Unsubscribe();
        Error.StateChanged += OnStateChanged;
        _subscribed = Error;
    }

    private void OnStateChanged() => InvokeAsync(StateHasChanged);

    private void Unsubscribe()
    {
        if (_subscribed is not null)
            _subscribed.StateChanged -= OnStateChanged;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (!Error.HasError)
            return;

        builder.OpenComponent<MudAlert>(0);
        builder.AddComponentParameter(1, "Severity", Severity.Error);
        builder.AddComponentParameter(2, "Variant", Variant.Filled);
        builder.AddAttribute(3, "ChildContent", (RenderFragment)(text => text.AddContent(4, Error.Message)));
        builder.CloseComponent();
    }

    public void Dispose() => Unsubscribe();
}
