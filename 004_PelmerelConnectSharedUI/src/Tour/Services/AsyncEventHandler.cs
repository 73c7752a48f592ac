/*
 * Event handler delegate that returns a Task, so the raiser can await each subscriber.
 */
using System.Threading.Tasks;

namespace Pelmerel.Connect.Shared.UI.Tour.Services
{
    public delegate Task AsyncEventHandler(object sender, System.EventArgs e);
}
