/*
 * Positions a tour popup can take: top, bottom or center.
 */
namespace Pelmerel.Connect.Shared.UI.Tour.Models
{
    public enum PopupPlacement
    {
        Top,
        Bottom,
        Center
    }
}
