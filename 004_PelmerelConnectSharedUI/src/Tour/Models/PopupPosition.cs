/*
 * Holds the popup's CSS translate offsets as strings, which only this assembly can set, and has a
 * copy constructor.
 */
namespace Pelmerel.Connect.Shared.UI.Tour.Models;

public record PopupPosition
{
    public string X { get; internal set; } = string.Empty;

    public string Y { get; internal set; } = string.Empty;

    public PopupPosition()
    {
    }

    public PopupPosition(PopupPosition position)
    {
        X = position.X;
        Y = position.Y;
    }
}
