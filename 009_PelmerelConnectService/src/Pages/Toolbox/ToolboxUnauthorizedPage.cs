/*
 * Component shown to signed-out toolbox users; Blazor sets its view model by property injection
 * before it first renders.
 */
using Pelmerel.Connect.Service.Application.ViewModels.ToolboxPage;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Pages.Toolbox;

public class ToolboxUnauthorizedPage : ComponentBase
{
    [Inject]
    private ToolboxUnauthorizedPageViewModel ViewModel { get; set; } = null!;
}
