/*
 * Streams one product file from a URL into a new temp file, reporting progress after each chunk
 * and recording start and finish analytics events. The caller gets an instance from the factory,
 * awaits Execute, then reads Filename for the saved path.
 */
using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Pelmerel.Connect.Shared.Types;
using System.Diagnostics;

namespace Pelmerel.Connect.Service.Application.Features.DownloadProvider;

public sealed class Download
{
	private readonly HttpClient _httpClient;
	private readonly LibraryItemId _id;
	private readonly Uri _downloadUri;
	private readonly IAnalytics _analytics;
	private readonly DownloadProgressChanged? _onDownloadProgressChanged;
	private Bytes _receivedSize = Bytes.Zero;
	public string Filename { get; private set; } = string.Empty;

	internal Download(IAnalytics analytics, HttpClient httpClient, LibraryItemId id, Uri downloadUri, DownloadProgressChanged? onDownloadProgressChanged = null)
	{
		_httpClient = httpClient;
		_id = id;
		_downloadUri = downloadUri;
		_analytics = analytics;
		_onDownloadProgressChanged = onDownloadProgressChanged;
	}

	public async Task Execute(CancellationToken cancellationToken = default)
	{
		_analytics.AddEvent("product.downloadStarted", builder => builder.AddParam(_id));

		// ResponseHeadersRead returns as soon as the headers arrive, so the body is read chunk by
		// chunk instead of being buffered whole in memory.
		using var response = await _httpClient.GetAsync(_downloadUri, HttpCompletionOption.ResponseHeadersRead, cancellationToken).BackendAwait();

		response.EnsureSuccessStatusCode();

		var content = response.Content ?? throw new InvalidOperationException("Server returned empty Content");
		var headers = content.Headers;

		// Without a Content-Length header the total is zero, so callbacks then see a total of zero
		// while the received count grows.
		var totalSize = Bytes.FromBytes(headers.ContentLength ?? 0);

		Filename = Path.Join(Path.GetTempPath(), Path.GetRandomFileName());

		await using var fileWriteStream = File.Create(Filename);

		var startTime = Stopwatch.GetTimestamp();

		await using var responseStream = await content.ReadAsStreamAsync(cancellationToken).BackendAwait();

		// Each read takes up to 102,400 bytes, so a 1,048,576-byte file needs at least eleven
		// reads before the final zero-length read ends the loop.
		var buffer = new byte[1024 * 100];
		var bytesRead = 0;

		while ((bytesRead = await responseStream.ReadAsync(buffer.AsMemory(0, buffer.Length), cancellationToken).BackendAwait()) > 0)
		{
			await fileWriteStream.WriteAsync(buffer.AsMemory(0, bytesRead), cancellationToken).BackendAwait();

			_receivedSize += Bytes.FromBytes(bytesRead);

			OnDownloadProgressChanged(totalSize, _receivedSize, startTime);
		}

		await fileWriteStream.FlushAsync(cancellationToken).BackendAwait();

		// A final report follows the flush, so the last callback comes after all data is on disk;
		// a zero-byte body gets only this report.
		OnDownloadProgressChanged(totalSize, _receivedSize, startTime);

		// This event is sent only once the whole body has been written; an exception anywhere
		// earlier skips it.
		_analytics.AddEvent("product.downloadFinished", builder => builder.AddParam(_id));
	}

	private void OnDownloadProgressChanged(Bytes totalBytes, Bytes receivedBytes, long startTime)
	{
		_onDownloadProgressChanged?.Invoke(totalBytes, receivedBytes, Stopwatch.GetElapsedTime(startTime));
	}
}
