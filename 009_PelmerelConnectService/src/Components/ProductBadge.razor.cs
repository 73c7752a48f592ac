/*
 * Parameters of a chip-styled badge that shows Text in white on the Color background, with Class
 * added after the chip classes.
 */
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Service.Components;

public partial class ProductBadge
{
    [Parameter]
    public string Text { get; set; } = string.Empty;

    [Parameter]
    public string Color { get; set; } = "var(--mud-palette-success)";

    [Parameter]
    public string Class { get; set; } = "mud-chip-size-medium";
}
