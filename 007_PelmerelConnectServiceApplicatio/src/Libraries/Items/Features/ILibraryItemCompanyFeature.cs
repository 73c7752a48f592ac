/*
 * Item feature listing the companies linked to a library item.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Features;

public interface ILibraryItemCompanyFeature
{
    IReadOnlyCollection<Company> Companies { get; }
}
