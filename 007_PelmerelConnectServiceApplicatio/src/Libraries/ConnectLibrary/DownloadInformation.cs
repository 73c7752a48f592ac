/*
 * Holds where a product's setup can be downloaded and which version it provides, compared by
 * value.
 */
using System;
using System.Runtime.InteropServices;

namespace Pelmerel.Connect.Service.Application.Libraries.ConnectLibrary;

/// <summary>
/// Auto layout lets the runtime order the fields.
/// </summary>
[StructLayout(LayoutKind.Auto)]
internal readonly record struct DownloadInformation
{
    internal static readonly DownloadInformation None = new()
    {
        Uri = null,
        Version = Shared.Types.Version.VersionEx.Empty
    };
    
    public required Uri? Uri { get; init; }

    public required Shared.Types.Version.VersionEx Version { get; init; }
}
