/*
 * Predicates for library item filters: one keeps items that are not archived, and the other keeps
 * items unless every license they hold is a trial.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Service.Application.Libraries.Items.Features;
using Pelmerel.Connect.Service.Application.Libraries.Licenses;

namespace Pelmerel.Connect.Service.Application.Libraries.Categories;

internal static class LibraryItemFilterExtensions
{
    public static bool IsNotArchived(this LibraryItem item) => item.IsArchived is false;

    public static bool HasNoTrialLicense(this LibraryItem item)
    {
        if (item is not ILibraryItemLicenseFeature licenseFeature || licenseFeature.Licenses.Count == 0)
        {
            return true;
        }

        // An item with one trial and one other license passes; only items whose licenses are all
        // trials fail. Items without the license feature, or with no licenses, return true above,
        // before All would see an empty set.
        return !licenseFeature.Licenses.All(static license => license is ITrialLicense);
    }
}
