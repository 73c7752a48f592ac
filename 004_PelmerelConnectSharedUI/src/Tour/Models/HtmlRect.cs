/*
 * Holds the rectangle that the tour script's getTargetRect call returns for an element. JS interop
 * fills it as init-only doubles, and the popup and highlight positioning read those values.
 */
namespace Pelmerel.Connect.Shared.UI.Tour.Models;

internal record HtmlRect
{
    /// <summary>
    /// X and Y become the highlight's pixel translate offsets in TourOverlay.
    /// </summary>
    public double X { get; init; }

    public double Y { get; init; }

    /// <summary>
    ///     The width of the rectangle, in CSS pixels, or 0 if the element associated with it is not an Element node (such as a
    ///     text node).
    /// </summary>
    public double Width { get; init; }

    /// <summary>
    ///     The height of the rectangle, in CSS pixels, or 0 if the element associated with it is not an Element node (such as a
    ///     text node).
    /// </summary>
    public double Height { get; init; }

    public double Bottom { get; init; }

    public double Left { get; init; }

    /// <summary>
    ///     The Right CSS edge of the rectangle, in CSS pixels, or 0 if the element associated with it is not an Element node
    ///     (such as a text node).
    /// </summary>
    public double Right { get; init; }

    public double Top { get; init; }
}
