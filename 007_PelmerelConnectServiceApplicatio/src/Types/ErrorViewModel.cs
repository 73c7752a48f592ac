/*
 * Holds the current error message for a Blazor view. Set and Reset change Message and HasError
 * together inside one update scope of the base view model, so the two always agree.
 */
using Pelmerel.Connect.Shared.UI.ViewModels;

namespace Pelmerel.Connect.Service.Application.Types;

public sealed class ErrorViewModel : BlazorViewModel
{
    public string Message { get; private set; } = string.Empty;
    public bool HasError { get; private set; }

    public void Set(string message)
    {
        using (CreateUpdateScope())
        {
            Message = message;
            HasError = true;
        }
    }

    public void Reset()
    {
        using (CreateUpdateScope())
        {
            Message = string.Empty;
            HasError = false;
        }
    }
}
