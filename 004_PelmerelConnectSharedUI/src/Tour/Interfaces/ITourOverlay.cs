/*
 * Marks a component that can be shown as the overlay of a tour step, so that only such components
 * can be registered with the tour overlay builder.
 */
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Shared.UI.Tour.Interfaces
{
    public interface ITourOverlay : IComponent
    {
    }
}
