/*
 * Setup option for the install folder that refreshes free space and drive size whenever the path
 * is set, including at construction. A network path gets a localized warning and zero sizes, which
 * hides the size display. A drive path clears the warning and reads both sizes from the drive that
 * holds its root.
 */
using System.Diagnostics.CodeAnalysis;

using Microsoft.Extensions.Localization;
using Pelmerel.Connect.Shared.Types;
using CommunityToolkit.Diagnostics;

namespace Pelmerel.Connect.Service.Application.Libraries.Items.Actions.LibraryItemInstallationSetup;

public sealed class DestinationPathLibraryItemInstallationSetupItem : LibraryItemInstallationSetupItem, ILibraryItemInstallationSetupOptionItem
{
    private readonly IStringLocalizer _localizer;
    private string? _warning;

    public Bytes AvailableFreeSpace { get; private set; } = Bytes.Zero;
    public Bytes TotalSize { get; private set; } = Bytes.Zero;

    private string _path;

    public DestinationPathLibraryItemInstallationSetupItem(
        string path,
        IStringLocalizer localizer)
    {
        _path = path;
        _localizer = localizer;

        Update();
    }
    
    public string Path
    {
        get => _path;

        set
        {
            _path = value;

            Update();
        }
    }

    /// <summary>
    /// Both sizes must be positive, so the zeros set for network paths hide the figures.
    /// </summary>
    public bool ShowSizes => AvailableFreeSpace > Bytes.Zero && TotalSize > Bytes.Zero;

    private void Update()
    {
        // An absolute path such as C:\Games gives IsUnc false and \\server\share gives true; a
        // relative path throws UriFormatException.
        var uri = new Uri(Path);

        if (uri.IsUnc)
        {
            UpdateForUnc();
        }
        else
        {
            UpdateForDrive();
        }
    }

    private void UpdateForDrive()
    {
        // Clearing the warning first drops any network message left over from an earlier path.
        _warning = null;

        var root = System.IO.Path.GetPathRoot(Path);
        // A null root throws here instead of reaching DriveInfo.
        Guard.IsNotNull(root);

        // Sizes are queried from the disk on every Update, so each Path assignment touches the
        // drive.
        var driveInfo = new DriveInfo(root);
        AvailableFreeSpace = Bytes.FromBytes(driveInfo.AvailableFreeSpace);
        TotalSize = Bytes.FromBytes(driveInfo.TotalSize);
    }

    private void UpdateForUnc()
    {
        _warning = _localizer["Dialog.ProductInstallOptions.Warning.NetworkDirectory.Message"];

        AvailableFreeSpace = Bytes.Zero;
        TotalSize = Bytes.Zero;
    }

    public override bool HasWarning([NotNullWhen(true)] out string? message)
    {
        message = _warning;
        // A warning that is only whitespace counts as no warning.
        return !string.IsNullOrWhiteSpace(_warning);
    }
}
