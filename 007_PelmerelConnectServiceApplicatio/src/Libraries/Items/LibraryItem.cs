/*
 * Abstract base for library entries. It holds identity, owning provider, name and images, plus an
 * archived flag that is false unless a subclass overrides it. It also keeps a list of actions that
 * subclasses fill and callers read filtered by scope.
 */
using System.Diagnostics.CodeAnalysis;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

namespace Pelmerel.Connect.Service.Application.Libraries.Items;

/// <summary>
/// Defines the base class for library items.
/// </summary>
[ SuppressMessage( "ReSharper", "UseWithExpressionToCreateCopy" ) ]
public abstract class LibraryItem
{
    protected readonly List<LibraryItemAction> Actions = [];

    /// <summary>
    /// Gets the unique identifier of the library item.
    /// </summary>
    public required LibraryItemId Id { get; init; }

    /// <summary>
    /// Gets the identifier of the library provider that manages this library item.
    /// </summary>
    public required LibraryProviderId ProviderId { get; init; }

    /// <summary>
    /// Gets the name of the library item.
    /// </summary>
    public required string Name { get; init; }

    /// <summary>
    /// Gets the state of a library item.
    /// </summary>
    public virtual bool IsArchived => false;

    /// <summary>
    /// Gets whether the user marked the library item as a favourite (kept in the local database).
    /// </summary>
    public bool IsFavorite { get; internal set; }

    /// <summary>
    /// Gets the images associated with this library item.
    /// </summary>
    public required LibraryItemImages Images { get; init; }

    /// <summary>
    /// Returns a read-only list of actions available for library items.
    /// </summary>
    /// <param name="scope">Scope to filter the actions.</param>
    public IReadOnlyCollection<LibraryItemAction> GetActions( ActionScope scope = ActionScope.Any )
    {
        // An action matches when either scope contains all flags of the other. For example, a
        // request for A|B returns actions scoped A, and a request for A returns actions scoped
        // A|B. A zero-valued action scope matches every request. A new list is returned, so
        // callers cannot change Actions.
        return Actions.Where( action => scope.HasFlag( action.Scope ) || action.Scope.HasFlag( scope ) )
                      .ToList();
    }

    public override string ToString()
    {
        return $"{Name} ({Id})";
    }
}
