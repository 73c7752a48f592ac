/*
 * View model that, when InitializeCommand runs, downloads an available app update, launches its
 * setup and shuts the app down. Download progress updates DownloadProgress as a fraction between 0
 * and 1 inside an update scope. After the file is renamed with .exe, a WindowExitCommand is sent,
 * the installer is started with silent update arguments, and a CloseServiceNotification is
 * published, in that order.
 */
using System.Diagnostics;
using System.IO;
using System.Threading;
using Pelmerel.Connect.Service.Application.Features.DesktopClientBridge.Commands;
using Pelmerel.Connect.Service.Application.Features.DownloadProvider;
using Pelmerel.Connect.Service.Application.Features.Service.Notifications;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Shared.Types;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;
using MediatR;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application.Features.ConnectUpdate;

public sealed class ConnectUpdateViewModel : BlazorViewModel, IDisposable
{
	private readonly ConnectUpdate _connectUpdate;
	private readonly ISender _sender;
	private readonly IPublisher _publisher;
	private readonly IDownloadFactory _downloadFactory;
	private readonly ViewModelCommandManager _viewModelCommandManager = new();

	public ConnectUpdateViewModel(ConnectUpdate connectUpdate, IDownloadFactory downloadFactory, ISender sender,
		IPublisher publisher, IStringLocalizer<App> localizer)
	{
		_connectUpdate = connectUpdate;
		_downloadFactory = downloadFactory;
		_sender = sender;
		_publisher = publisher;
		Localizer = localizer;

		InitializeCommand = _viewModelCommandManager.CreateCommand(InternalLoad, null);
	}

	public IStringLocalizer Localizer { get; }

	public IViewModelCommand InitializeCommand { get; }

	public double DownloadProgress { get; private set; }

	private async Task InternalLoad()
	{
		var updateInformation = await _connectUpdate.GetUpdateInformation(false);
		// No update information means there is nothing to install, so the command ends without
		// downloading.
		if (updateInformation == null) return;

		var fileDownload = _downloadFactory.Create(LibraryItemId.PelmerelApp, updateInformation.DownloadUrl,
			OnDownloadProgressChanged);
		await fileDownload.Execute(CancellationToken.None);

		// The downloaded file is given an .exe extension so shell execution runs it as a program.
		var setupFileName = fileDownload.Filename + ".exe";
		File.Move(fileDownload.Filename, setupFileName);

		await _sender.Send(new WindowExitCommand());

		new Process
		{
			StartInfo = new ProcessStartInfo
			{
				UseShellExecute = true,
				FileName = setupFileName,
				Arguments = "/update /SILENT"
			}
		}.Start();

		await _publisher.Publish(new CloseServiceNotification());
	}

	private void OnDownloadProgressChanged(Bytes totalSize, Bytes receivedBytes, TimeSpan elapsedTime)
	{
		using (CreateUpdateScope())
		{
			// Progress stays unchanged until both sizes are positive, which also keeps the
			// division from dividing by zero.
			if (receivedBytes.Value <= 0 || totalSize.Value <= 0) return;

			// For example, 25 MB received of 100 MB gives 0.25.
			DownloadProgress = receivedBytes.Value * 1d / totalSize.Value;
		}
	}

	public void Dispose()
	{
		_viewModelCommandManager.Dispose();
	}
}
