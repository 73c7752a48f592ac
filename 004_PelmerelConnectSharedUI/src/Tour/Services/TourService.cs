/*
 * Holds the ordered tour elements and the current step, moving through them with StartTour, Next
 * and Previous. It raises events so overlays can show the active element. Elements stay sorted by
 * their Index, and each step change raises TourChanged with the active element's Id.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Pelmerel.Connect.Shared.UI.Tour.Components;
using Pelmerel.Connect.Shared.UI.Tour.Models;

namespace Pelmerel.Connect.Shared.UI.Tour.Services;

public class TourChangedEventArgs : EventArgs
{
	public string Id { get; init; } = string.Empty;
}

public class TourService
{
	private readonly List<TourElement> _tourElements = [];
	private TourElement? _activeElement;

	private int _tourIndex = -1;
	public bool HasBeenSkipped { get; private set; }
	public bool IsActive => _activeElement is not null;

	public event AsyncEventHandler? TourStarted;

	public event AsyncEventHandler? TourEnded;
	public event TourChangedEventHandler? TourChanged;

	public void AddTourElement(TourElement tourElement)
	{
		// Ids and indexes must both be unique. Because the list is sorted after each add, the tour
		// order follows Index rather than the order of adding.
		if (_tourElements.Exists(t => t.Id == tourElement.Id || t.Index == tourElement.Index))
			throw new InvalidOperationException("A element with the same id or index is already present!");

		_tourElements.Add(tourElement);
		_tourElements.Sort((x, y) => x.Index.CompareTo(y.Index));
	}

	public void StartTour()
	{
		_tourIndex = 0;
		TourStarted?.Invoke(this, EventArgs.Empty);
		// Needs at least one registered element, because on an empty list this lookup throws.
		_activeElement = _tourElements[_tourIndex];
		OnTourChanged(_activeElement.Id);
	}

	private void OnTourChanged(string id)
	{
		TourChanged?.Invoke(this, new TourChangedEventArgs {Id = id});
	}

	public void Next()
	{
		// Advancing past the last element ends the tour instead of moving.
		if (_tourIndex >= _tourElements.Count - 1)
		{
			EndTour();
			return;
		}

		_activeElement = _tourElements[++_tourIndex];
		OnTourChanged(_activeElement.Id);
	}

	public void Previous()
	{
		if (_tourIndex - 1 < 0)
			return;

		if (_activeElement is null)
			return;

		_activeElement = _tourElements[--_tourIndex];
		OnTourChanged(_activeElement.Id);
	}

	public async Task ScrollActiveElementIntoView()
	{
		if (_activeElement is not null)
			await _activeElement.ScrollIntoView();
	}

	internal TourServiceStatus GetTourState()
	{
		// Index is one-based for display, so the first element reports 1 of MaxTourElements.
		return new TourServiceStatus
		{
			Index = _tourIndex + 1,
			MaxTourElements = _tourElements.Count,
			ActiveElement = _activeElement?.GetElementReference()
		};
	}

	public void RemoveTourElement(string id)
	{
		var removedIndex = _tourElements.FindIndex(t => t.Id == id);
		_tourElements.RemoveAll(t => t.Id == id);

		if (removedIndex < 0 || _activeElement is null || removedIndex > _tourIndex)
			return;

		if (removedIndex < _tourIndex)
		{
			_tourIndex--;
			return;
		}

		// The active element was removed, so the element that followed it becomes active.
		if (_tourIndex >= _tourElements.Count)
		{
			EndTour();
			return;
		}

		_activeElement = _tourElements[_tourIndex];
		OnTourChanged(_activeElement.Id);
	}

	public void EndTour(bool skip = false)
	{
		// Records whether the user skipped, then clears the active element so that IsActive turns
		// false.
		HasBeenSkipped = skip;
		TourEnded?.Invoke(this, EventArgs.Empty);
		_activeElement = null;
	}
}
