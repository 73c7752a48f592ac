/*
 * Base action shape: the library item id it targets and a name.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions;

public interface ILibraryItemAction
{
    LibraryItemId Id { get; }

    string Name { get; }
}
