/*
 * Builds a new Download on each call, resolving analytics and creating a fresh HttpClient from
 * IHttpClientFactory every time, so no two downloads share a client object.
 */
using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Libraries.Items;
using Microsoft.Extensions.DependencyInjection;

namespace Pelmerel.Connect.Service.Application.Features.DownloadProvider;

internal sealed class DownloadFactory(IServiceProvider serviceProvider) : IDownloadFactory
{
	public Download Create(LibraryItemId id, Uri downloadUrl, DownloadProgressChanged? onDownloadProgressChanged = null)
	{
		var analytics = serviceProvider.GetRequiredService<IAnalytics>();
		var httpClientFactory = serviceProvider.GetRequiredService<IHttpClientFactory>();
		// IHttpClientFactory pools the underlying handlers, so creating a new client for each
		// download stays cheap.
		var httpClient = httpClientFactory.CreateClient();

		return new Download(analytics, httpClient, id, downloadUrl, onDownloadProgressChanged);
	}
}
