/*
 * Scrolling modes for a tour step: none, or to the top or target, smooth or instant.
 */
namespace Pelmerel.Connect.Shared.UI.Tour.Models
{
    public enum ScrollBehaviour
    {
        None,
        ScrollToTopSmooth,
        ScrollToTargetElementSmooth,
        ScrollToTop
    }
}
