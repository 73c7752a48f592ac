/*
 * Category with a settable current sort order and a frozen set of supported orders.
 */
using System.Collections.Frozen;

namespace Pelmerel.Connect.Service.Application.Libraries.Categories;

public interface IOrderedLibraryCategory
{
    Order CurrentOrder { get; set; }

    FrozenSet<Order> SupportedOrders { get; }
}
