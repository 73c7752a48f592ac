/*
 * Titled home screen section listing subscription carousel items, derived from the same analytics
 * base model as the other sections.
 */
using System.Collections.Generic;

namespace Pelmerel.Connect.Service.Application.ViewModels.HomePage.Models;

public sealed class HomePageSubscriptionCarouselItemModel : HomePageItemModelForAnalytics
{
    public required string Title { get; init; }
    public required IReadOnlyCollection<HomePageSubscriptionCarouselItem> Products { get; init; }
}
