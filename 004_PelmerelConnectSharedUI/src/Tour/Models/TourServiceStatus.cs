/*
 * A snapshot from the tour service: the current step index, the step count and the active element.
 */
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Shared.UI.Tour.Models;

internal sealed record TourServiceStatus
{
    public int Index { get; init; }

    public int MaxTourElements { get; init; }

    public ElementReference? ActiveElement { get; init; }
}
