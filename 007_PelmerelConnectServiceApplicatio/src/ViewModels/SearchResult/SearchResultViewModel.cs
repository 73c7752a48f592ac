/*
 * Runs a full search on demand through SearchCommand and keeps the raw results in one list, which
 * LibraryItems, ShopItems and Recommendations split by result type on each read. Search validates
 * Query, records an analytics event, and replaces the results only when the provider call
 * succeeds. Search history is updated separately through UpdateSearchHistory, whose handler moves
 * the term to the front of the stored list, caps it at five and sends SaveSettingsCommand.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Pelmerel.Analytics;
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.Features.Analytics;
using Pelmerel.Connect.Service.Application.Features.Service;
using Pelmerel.Connect.Service.Application.Features.Service.Commands.SaveSettings;
using Pelmerel.Connect.Service.Application.Pages.Library;
using Pelmerel.Connect.Service.Application.Search;
using Pelmerel.Connect.Shared;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Pelmerel.Connect.Shared.ViewModels;
using CommunityToolkit.Diagnostics;
using MediatR;
using Microsoft.Extensions.Localization;
using Microsoft.Extensions.Options;

namespace Pelmerel.Connect.Service.Application.ViewModels.SearchResult;

using Settings = Pelmerel.Connect.Service.Application.Features.Service.Settings;

public sealed class SearchResultViewModel : IViewModel, IDisposable
{
	private readonly IAnalytics _analytics;
	private readonly IExceptionRecorder _exceptionRecorder;
	public IStringLocalizer Localizer { get; }
	private readonly ViewModelCommandManager _viewModelCommandManager = new();
	private readonly ISender _sender;
	private readonly ISearchProvider _searchProvider;
	private List<Search.SearchResult> _searchResults = [];

	public SearchResultViewModel(
		IAnalytics analytics,
		IExceptionRecorder exceptionRecorder,
		ISearchProvider searchProvider,
		ISender sender,
		IStringLocalizer<App> localizer
	)
	{
		_analytics = analytics;
		_exceptionRecorder = exceptionRecorder;
		Localizer = localizer;
		_sender = sender;
		_searchProvider = searchProvider;
		SearchCommand = _viewModelCommandManager.CreateCommand(Search);
	}

	public IViewModelCommand SearchCommand { get; }
	public string Query { get; set; } = string.Empty;

	/// <summary>
	/// Recomputed on every read: library results are unwrapped to their Item and mapped to
	/// LibraryItemViewModel instances.
	/// </summary>
	public IReadOnlyCollection<LibraryItemViewModel> LibraryItems => GetLibraryItems();

	private IReadOnlyCollection<LibraryItemViewModel> GetLibraryItems()
	{
		return LibraryItemViewModelMapper.ToLibraryItemViewModel(
			_searchResults
				.OfType<LibrarySearchResult>()
				.Select(item => item.Item)
		).ToList();
	}

	public IReadOnlyList<ShopSearchResult> ShopItems => GetShopItems();

	private List<ShopSearchResult> GetShopItems()
	{
		return _searchResults
			.OfType<ShopSearchResult>()
			.ToList();
	}

	public IReadOnlyCollection<RecommendationSearchResult> Recommendations => GetRecommendations();
	/// <summary>
	/// Counts results of every kind, so it is true even when only shop offers or recommendations
	/// exist.
	/// </summary>
	public bool HasResults => _searchResults.Count > 0;

	private List<RecommendationSearchResult> GetRecommendations()
	{
		return _searchResults
			.OfType<RecommendationSearchResult>()
			.ToList();
	}

	private async Task Search(CancellationToken cancellationToken)
	{
		try
		{
			// A null, empty or whitespace Query makes Guard throw, and that exception lands in the
			// catch clauses below instead of reaching the caller, with no analytics event sent.
			Guard.IsNotNullOrWhiteSpace(Query);

			_analytics.AddEvent(EventName.GlobalSearch, builder => builder.AddParam("searchTerm", Query));

			// Assigned only after the await completes, so a failed or cancelled search leaves the
			// previous results in place.
			_searchResults = (await _searchProvider.Search(Query, cancellationToken)).ToList();
		}
		catch (Exception exception) when (exception.IsIgnorable())
		{
			exception.Ignore();
		}
		catch (Exception exception)
		{
			_exceptionRecorder.Add(exception);
		}
	}

	/// <summary>
	/// Search never calls this; the caller decides when a query enters the history.
	/// </summary>
	public Task UpdateSearchHistory(string query) => _sender.Send(new UpdateSearchHistoryCommand(query));

	public void Dispose()
	{
		_viewModelCommandManager.Dispose();
	}
}

internal sealed record UpdateSearchHistoryCommand(string SearchTerm) : IRequest;

[SuppressMessage("Roslynator", "RCS1046:Asynchronous method name should end with 'Async'.")]
internal sealed class UpdateSearchHistoryCommandHandler(IOptions<Settings> options, ISender sender) : IRequestHandler<UpdateSearchHistoryCommand>
{
	public Task Handle(UpdateSearchHistoryCommand request, CancellationToken cancellationToken)
	{
		var settings = options.Value;
		// Drops any case-insensitive match, puts the new term first and keeps five, e.g. [a, B, c,
		// d, e] with "b" becomes [b, a, c, d, e], while a new term "x" gives [x, a, B, c, d].
		settings.LastSearchTerms = settings.LastSearchTerms
			.Where(item => !item.Equals(request.SearchTerm, StringComparison.InvariantCultureIgnoreCase))
			.Prepend(request.SearchTerm)
			.Take(5).ToList();

		return sender.Send(new SaveSettingsCommand(), cancellationToken);
	}
}
