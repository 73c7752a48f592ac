/*
 * Checks whether the gateway offers a newer version of the locally installed app and caches a
 * positive answer. GetUpdateInformation finds a fixed uninstall entry, queries the download for
 * the current OS type and version, and returns update information only when the remote version is
 * strictly higher. A found update is kept until a forced call clears it; null results are not
 * cached, so later calls query again. IsAvailable returns false at once while offline.
 */
using System.Linq;
using System.Threading;
using Pelmerel.Connect.Platform;
using Pelmerel.Connect.Service.Application.Device;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.Http;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Pelmerel.Connect.Shared.Types.Version;

namespace Pelmerel.Connect.Service.Application.Features.ConnectUpdate;

public sealed class ConnectUpdate(IGatewayClient gatewayClient, IUninstallLoader uninstallLoader,
	IExceptionRecorder exceptionRecorder, AppContext.IAppContext appContext)
{
	private readonly IGatewayClient _gatewayClient = gatewayClient;
	private readonly IUninstallLoader _uninstallLoader = uninstallLoader;
	private ConnectUpdateInformation? _connectUpdateInformation;

	public async ValueTask<ConnectUpdateInformation?> GetUpdateInformation(bool force,
		CancellationToken cancellationToken = new())
	{
		// force drops the cached result first, so the lookup below runs again.
		if (force) _connectUpdateInformation = null;

		if (_connectUpdateInformation != null) return _connectUpdateInformation;

		var uninstallItem = _uninstallLoader.Load().FirstOrDefault(item =>
			item.Id.Equals("{0a11ea01-b15f-9302-5f72-7806a500577a}_is1",
				StringComparison.CurrentCultureIgnoreCase));

		// Without this uninstall entry there is no installed version to compare, so no update is
		// reported.
		if (uninstallItem == null) return null;

		var deviceInformation = DeviceInformation.Current;
		var operatingSystemType = OperatingSystemFamilyMapper.MapTo(deviceInformation.OperatingSystemFamily);

		try
		{
			var response = await _gatewayClient.GetConnectDownload.ExecuteAsync(new OperatingSystemFilterInput
				{
					Type = operatingSystemType,
					Version = deviceInformation.OperatingSystemVersion
				},
				cancellationToken);

			var productDownload = response.Data?.GetProductById
				?.ProductDownload;

			if (productDownload?.Uri == null || string.IsNullOrWhiteSpace(productDownload.Version)) return null;

			var installedVersion = VersionExFactory.TryCreate(uninstallItem.DisplayVersion.ToString());
			var remoteVersion = VersionExFactory.TryCreate(productDownload.Version);

			// Equal or older remote versions give null; for example, installed 2.1.0 and remote
			// 2.1.0 yields no update.
			if (remoteVersion <= installedVersion) return null;

			_connectUpdateInformation = new ConnectUpdateInformation(productDownload.Version, productDownload.Uri);
			return _connectUpdateInformation;
		}
		catch (OfflineException)
		{
			// Suppress offline exceptions.
			return null;
		}
		catch (Exception e)
		{
			// Other failures from the gateway query or version parsing are recorded and turned
			// into null instead of reaching the caller.
			exceptionRecorder.Add(e);
			return null;
		}
	}

	public async ValueTask<bool> IsAvailable(CancellationToken cancellationToken = new())
	{
		if (appContext.ConnectionStatus == AppContext.ConnectionStatus.Offline) return false;

		var updateInformation = await GetUpdateInformation(false, cancellationToken);
		return updateInformation != null;
	}
}
