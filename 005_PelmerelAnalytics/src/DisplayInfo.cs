/*
 * Screen size in device-independent pixels, plus pixel density. AliasAs supplies the snake_case
 * names Refit uses.
 */
using Refit;

namespace Pelmerel.Analytics;

public sealed record DisplayInfo
{
	[AliasAs("height_dip")]
	public int HeightDip { get; init; }

	[AliasAs("width_dip")]
	public int WidthDip { get; init; }

	[AliasAs("physical_pixel_density")]
	public int PhysicalPixelDensity { get; init; }
}
