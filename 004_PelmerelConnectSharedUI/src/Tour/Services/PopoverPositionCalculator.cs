/*
 * Computes where a popover should sit next to a target element's rectangle and returns CSS pixel
 * strings. The numbers are formatted with the invariant culture, so decimals always use a dot.
 * Above and Below center the popover horizontally on the target, while Left and Right set its
 * vertical position from the configured placement. Every call writes into the same Position object
 * and returns it, so a later call changes values that an earlier caller still holds.
 */
using System;
using System.Globalization;
using System.Threading.Tasks;
using Pelmerel.Connect.Shared.UI.Tour.Models;

namespace Pelmerel.Connect.Shared.UI.Tour.Services;

internal class PopoverPositionCalculator
{
	public PopoverPositionCalculator(int offset, PopupDirection direction, PopupPlacement placement)
	{
		Offset = offset;
		Direction = direction;
		Placement = placement;
	}

	public PopoverPositionCalculator()
	{
	}


	private PopupDirection Direction { get; }
	/// <summary>
	/// Gap in pixels between target and popover. The parameterless constructor keeps 15 and Bottom
	/// placement.
	/// </summary>
	private int Offset { get; } = 15;
	private PopupPlacement Placement { get; } = PopupPlacement.Bottom;

	private PopupPosition Position { get; } = new();

	public async Task<PopupPosition> CalculatePosition(HtmlRect rect, HtmlRect popupRect, PopupDirection direction)
	{
		switch (direction)
		{
			case PopupDirection.Right:
				await CalculatePositionRight(rect, popupRect);
				break;

			case PopupDirection.Left:
				await CalculatePositionLeft(rect, popupRect);
				break;

			case PopupDirection.Above:
				await CalculatePositionAbove(rect, popupRect);
				break;

			case PopupDirection.Below:
				await CalculatePositionBelow(rect, popupRect);
				break;

			default:
				throw new ArgumentOutOfRangeException(nameof(direction));
		}

		return Position;
	}

	private Task CalculatePositionAbove(HtmlRect rect, HtmlRect popupRect)
	{
		// Centers horizontally: with X 100, width 40 and a popover width of 200, X becomes 100 -
		// 100 + 20 = 20px.
		Position.X = (rect.X - popupRect.Width / 2 + rect.Width / 2)
			.ToString(CultureInfo.InvariantCulture) + "px";
		Position.Y = (rect.Top - popupRect.Height - Offset).ToString(CultureInfo.InvariantCulture) + "px";
		return Task.CompletedTask;
	}

	private Task CalculatePositionBelow(HtmlRect rect, HtmlRect popupRect)
	{
		Position.X = (rect.X - popupRect.Width / 2 + rect.Width / 2)
			.ToString(CultureInfo.InvariantCulture) + "px";
		Position.Y = (rect.Bottom + Offset).ToString(CultureInfo.InvariantCulture) + "px";
		return Task.CompletedTask;
	}

	private async Task CalculatePositionRight(HtmlRect rect, HtmlRect popupRect)
	{
		await CalculateYPosition(rect, popupRect, Placement);
		Position.X = (rect.Left + rect.Width + Offset).ToString(CultureInfo.InvariantCulture) + "px";
	}

	private Task CalculateYPosition(HtmlRect rect, HtmlRect popupRect, PopupPlacement placement)
	{
		// Center example: a target with bottom 300 and height 100 and a popover of height 60 give
		// 300 - 30 - 50 = 220px. The popover then spans 220 to 280 around the target's middle at
		// 250.
		Position.Y = placement switch
		{
			PopupPlacement.Top => rect.Top.ToString(CultureInfo.InvariantCulture) + "px",
			PopupPlacement.Bottom => (rect.Bottom - popupRect.Height).ToString(CultureInfo.InvariantCulture) + "px",
			PopupPlacement.Center => (rect.Bottom - popupRect.Height / 2 - rect.Height / 2)
				.ToString(CultureInfo.InvariantCulture) + "px",
			_ => throw new ArgumentOutOfRangeException(nameof(placement))
		};

		return Task.CompletedTask;
	}

	private async Task CalculatePositionLeft(HtmlRect rect, HtmlRect popupRect)
	{
		await CalculateYPosition(rect, popupRect, Placement);
		Position.X = (rect.Left - popupRect.Width - Offset).ToString(CultureInfo.InvariantCulture) + "px";
	}
}
