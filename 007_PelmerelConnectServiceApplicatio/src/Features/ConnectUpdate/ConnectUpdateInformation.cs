/*
 * Holds the version string and download address of an available update.
 */
namespace Pelmerel.Connect.Service.Application.Features.ConnectUpdate;

public sealed class ConnectUpdateInformation(string version, Uri downloadUri)
{
	public string Version { get; } = version;

	public Uri DownloadUrl { get; } = downloadUri;
}
