/*
 * Base for every item action: it holds the item id, a localized display name and the app context
 * for subclasses. Name reads through the virtual GetName, so a subclass can change the label at
 * read time. Scope defaults to Any.
 */
using Pelmerel.Connect.Service.Application.AppContext;

using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

public abstract class LibraryItemAction : ILibraryItemAction
{
    private readonly LocalizedString _name;

    protected LibraryItemAction(
      LibraryItemId id,
      LocalizedString name,
      IAppContext appContext)
    {
        AppContext = appContext;

        Id = id;
        _name = name;
    }

    protected IAppContext AppContext { get; }

    public LibraryItemId Id { get; }
    /// <summary>
    /// LocalizedString converts implicitly to string, so Name gives the localized value and not the
    /// resource key.
    /// </summary>
    public string Name => GetName();

    protected virtual LocalizedString GetName() => _name;

    public virtual ActionScope Scope => ActionScope.Any;
}
