/*
 * Base way to acquire a shop item: its ShopItemId and the actions available. The alias selects the
 * app's Action type instead of System.Action.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;

namespace Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;

public interface IAcquireOption
{
    ShopItemId ShopItemId { get; }

    IReadOnlyCollection<Action> Actions { get; }
}
