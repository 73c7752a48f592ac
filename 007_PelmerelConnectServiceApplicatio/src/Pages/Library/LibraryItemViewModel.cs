/*
 * Presents one library item to the page: its id, name, image addresses, library-scoped actions and
 * trial badge. Images are resolved once in the constructor. Actions and the license are read from
 * the item on each access.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;
using JetBrains.Annotations;

namespace Pelmerel.Connect.Service.Application.Pages.Library;

[PublicAPI]
public sealed class LibraryItemViewModel
{
    internal LibraryItem LibraryItem { get; }

    public LibraryItemViewModel(LibraryItem libraryItem)
    {
        LibraryItem = libraryItem;
        // Because Images is set only here, image changes on the item show up only after a new view
        // model is built.
        Images = new LibraryItemImagesModel(libraryItem);
    }

    public LibraryItemId Id => LibraryItem.Id;
    
    public string Name => LibraryItem.Name;
    
    public LibraryItemImagesModel Images { get; }

    /// <summary>
    /// Evaluated on every read, so the list follows the item's current actions.
    /// </summary>
    public IReadOnlyCollection<LibraryItemAction> Actions => LibraryItem.GetActions(ActionScope.Library);
    
    /// <summary>
    /// The badge shows only when a trial license exists and has not expired.
    /// </summary>
    public bool ShowTrialAdornment => TrialLicense is not null && TrialLicense.IsExpired is false;

    public ITrialLicense? TrialLicense
    {
        get
        {
            if (LibraryItem is not ILibraryItemLicenseFeature feature)
            {
                return null;
            }

            // SingleOrDefault returns null when there is no trial license and throws when there is
            // more than one.
            return feature.Licenses.OfType<ITrialLicense>().SingleOrDefault();
        }
    }
}
