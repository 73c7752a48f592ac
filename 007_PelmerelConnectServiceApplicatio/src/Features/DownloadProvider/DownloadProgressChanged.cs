/*
 * Progress callback that reports the total size, the bytes received so far and the elapsed time,
 * from which rate and percentage can be derived.
 */
using Pelmerel.Connect.Shared.Types;

namespace Pelmerel.Connect.Service.Application.Features.DownloadProvider;

public delegate void DownloadProgressChanged(Bytes totalSize, Bytes receivedBytes, TimeSpan elapsedTime);
