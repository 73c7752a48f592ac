/*
 * Item feature exposing the licenses held for a library item, read-only.
 */
using Pelmerel.Connect.Service.Application.Libraries.Licenses;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Features;

public interface ILibraryItemLicenseFeature
{
    IReadOnlyCollection<ILicense> Licenses { get; }
}
