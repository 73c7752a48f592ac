/*
 * Awaitable event handler delegate carrying TourChangedEventArgs for tour changes.
 */
using System.Threading.Tasks;

namespace Pelmerel.Connect.Shared.UI.Tour.Services
{
    public delegate Task TourChangedEventHandler(object sender, TourChangedEventArgs e);
}
