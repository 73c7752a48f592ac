/*
 * Directions, relative to its target, in which a tour popup can open.
 */
namespace Pelmerel.Connect.Shared.UI.Tour.Models
{
    public enum PopupDirection
    {
        Right,
        Left,
        Above,
        Below
    }
}
