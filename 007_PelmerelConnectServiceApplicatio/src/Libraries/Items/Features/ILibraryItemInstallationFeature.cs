/*
 * Item feature reporting installation state, which is not installed, installing or installed, and
 * the VersionEx version.
 */
using Pelmerel.Connect.Shared.Types.Version;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Features;

public interface ILibraryItemInstallationFeature
{
    LibraryItemInstallationState InstallationState { get; }

    VersionEx Version { get; }
}
