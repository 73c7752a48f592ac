/*
 * Drives the live search box: each change to SearchTerm marks the view as loading and passes the
 * term to a Debouncer, whose callback OnSearchChanged runs a preview search, keeps at most five
 * results and counts the rest. Exceptions are either ignored or handed to the exception recorder,
 * and a finally block ends loading and notifies the view. The recent-search list is read directly
 * from the Settings options. Removing an entry goes through a MediatR command whose handler
 * rewrites that list and then sends SaveSettingsCommand.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.AppContext;
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SaveSettings;
using Pelmerel.Connect.Service.Application.Search;
using Pelmerel.Connect.Shared;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Pelmerel.Connect.Shared.UI.ViewModels;
using MediatR;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.ViewModels.SearchResult;

using Settings = Pelmerel.Connect.Service.Application.Features.Service.Settings;

public sealed class LiveSearchResultViewModel : BlazorViewModel, IDisposable
{
	private readonly IAnalytics _analytics;
	private readonly IExceptionRecorder _exceptionRecorder;
	private readonly IAppContext _appContext;
	private readonly ISender _sender;
	private readonly ISearchProvider _searchProvider;
	/// <summary>
	/// Created in the constructor with a one-second interval and OnSearchChanged as its callback;
	/// CancelSearch and Dispose both forward to it.
	/// </summary>
	private readonly Debouncer<string> _debouncer;
	private readonly IOptions<Settings> _options;
	private string _searchTerm = string.Empty;

	public LiveSearchResultViewModel(
		IExceptionRecorder exceptionRecorder,
		IAppContext appContext,
		IOptions<Settings> options,
		ISender sender,
		ISearchProvider searchProvider,
		IAnalytics analytics,
		IStringLocalizer<App> localizer)
	{
		_exceptionRecorder = exceptionRecorder;
		_appContext = appContext;
		_options = options;
		Localizer = localizer;
		_analytics = analytics;
		_searchProvider = searchProvider;
		_sender = sender;
		_debouncer = new(TimeSpan.FromSeconds(1), OnSearchChanged);
	}

	public IStringLocalizer Localizer { get; }

	public IReadOnlyList<PreviewSearchResult> Products { get; set; } = [];

	private async Task OnSearchChanged(string searchTerm, CancellationToken cancellationToken)
	{
		using (CreateUpdateScope())
		{
			// Skips the search while the app is not connected; loading still ends.
			if (_appContext.ConnectionStatus != ConnectionStatus.Online)
			{
				IsLoading = false;
				return;
			}

			try
			{
				// A blank or whitespace term clears the preview without querying the provider or
				// recording an analytics event; the finally block below still runs.
				if (string.IsNullOrWhiteSpace(_searchTerm))
				{
					AdditionalProductCount = 0;
					Products = [];
					return;
				}

				_analytics.AddEvent(EventName.GlobalSearch, builder => builder.AddParam("searchTerm", searchTerm));
				var products = (await _searchProvider.PreviewSearch(searchTerm, cancellationToken)).ToList();
				// Shows the first five results and counts the rest, e.g. eight results give five
				// shown and AdditionalProductCount 3, while three results give 0 because Math.Max
				// floors the negative difference.
				AdditionalProductCount = Math.Max(products.Count - 5, 0);
				Products = products.Take(5).ToList();
			}
			catch (Exception exception) when (exception.IsIgnorable())
			{
				exception.Ignore();
			}
			catch (Exception exception)
			{
				_exceptionRecorder.Add(exception);
			}
			finally
			{
				// Runs on every outcome inside the try, including the blank-term return, so the
				// loading flag is cleared and the view is notified.
				IsLoading = false;
				OnStateChanged();
			}
		}
	}

	public int AdditionalProductCount { get; private set; }

	public string SearchTerm
	{
		get => _searchTerm;
		set
		{
			// An unchanged value returns early, so assigning the same term again neither shows
			// loading nor feeds the debouncer.
			if (_searchTerm == value)
			{
				return;
			}

			using (CreateUpdateScope())
			{
				IsLoading = true;
				_searchTerm = value;
				_debouncer.Next(value);
			}
		}
	}

	public void CancelSearch() => _debouncer.Cancel();

	public bool IsLoading { get; private set; }

	/// <summary>
	/// Returns the list held by the options object, so a new list assigned by a handler is seen on
	/// the next read.
	/// </summary>
	public List<string> LastSearchTerms => _options.Value.LastSearchTerms;

	public void Dispose() => _debouncer.Dispose();

	public Task RemoveSearchTerm(string searchTerm) => _sender.Send(new RemoveSearchFromHistoryCommand(searchTerm));
}

public sealed record RemoveSearchFromHistoryCommand(string SearchTerm) : IRequest;

[SuppressMessage("Roslynator", "RCS1046:Asynchronous method name should end with 'Async'.")]
internal sealed class RemoveSearchFromHistoryCommandHandler(ISender sender, IOptions<Settings> options) : IRequestHandler<RemoveSearchFromHistoryCommand>
{
	public Task Handle(RemoveSearchFromHistoryCommand request, CancellationToken cancellationToken)
	{
		var settings = options.Value;
		// Replaces the list with a copy that lacks every case-insensitive match, so removing "foo"
		// also drops "FOO"; the shared options value is changed before SaveSettingsCommand is
		// sent.
		settings.LastSearchTerms = settings.LastSearchTerms.Where(item => !item.Equals(request.SearchTerm, StringComparison.InvariantCultureIgnoreCase)).ToList();

		return sender.Send(new SaveSettingsCommand(), cancellationToken);
	}
}
