/*
 * Possible states of a guided tour: not started, completed or skipped.
 */
namespace Pelmerel.Connect.Shared.UI.Tour.Models
{
    public enum TourState
    {
        NotStarted,
        Completed,
        Skipped
    }
}
