/*
 * Localization keys for the collection page section titles. Every value is the
 * Page.Collection.Section prefix followed by the section name, for example All or Installed.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Categories;

internal static class KnownLocalizationIds
{
    // Library collection section

    public const string All = "Page.Collection.Section.All";

    public const string Archived = "Page.Collection.Section.Archived";

    public const string Installed = "Page.Collection.Section.Installed";

    public const string ActiveTrial = "Page.Collection.Section.ActiveTrial";

    public const string ExpiredTrial = "Page.Collection.Section.ExpiredTrial";
}
