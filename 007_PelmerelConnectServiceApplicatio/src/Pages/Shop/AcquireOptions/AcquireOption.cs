/*
 * Base for shop acquire options, holding the item id and the actions it runs.
 */
using Pelmerel.Connect.Service.Application.Pages.Shop.Item;
using Pelmerel.Connect.Service.Application.Types.Actions;
using Action = Pelmerel.Connect.Service.Application.Types.Actions.Action;

namespace Pelmerel.Connect.Service.Application.Pages.Shop.AcquireOptions;

public abstract class AcquireOption : IAcquireOption
{
    /// <summary>
    /// By default this only runs the given action; subclasses override it to add steps before or
    /// after the action.
    /// </summary>
    protected virtual Task Execute(
        IServiceProvider serviceProvider,
        Action action,
        CancellationToken cancellationToken = default)
        => action.Execute(serviceProvider, cancellationToken);

    public required ShopItemId ShopItemId { get; init; }
    public required IReadOnlyCollection<Action> Actions { get; init; }
}
