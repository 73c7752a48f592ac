/*
 * Item feature reporting whether an update exists, its VersionEx target version, and the
 * LibraryItemAction that performs the update.
 */
using Pelmerel.Connect.Service.Application.Libraries.Items.Actions;
using Pelmerel.Connect.Shared.Types.Version;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Features;

public interface ILibraryItemUpdateFeature
{
    bool HasUpdate { get; }

    VersionEx UpdateVersion { get; }

    LibraryItemAction UpdateAction { get; }
}
