/*
 * Parameters for a tilted tag that draws Percent over a gradient shape.
 */
using Microsoft.AspNetCore.Components;
using System.ComponentModel.DataAnnotations;

namespace Pelmerel.Connect.Service.Components;

public partial class PriceTag
{
    [Parameter, EditorRequired]
    public string Percent { get; set; } = string.Empty;

    /// <summary>
    /// Sets the wrapper's font-size, and the 4em-wide shapes scale with it.
    /// </summary>
    [Parameter]
    public string Size { get; set; } = "2rem";

    [Parameter]
    public string Style { get; set; } = string.Empty;

    [Parameter]
    public string Class { get; set; } = string.Empty;
}
