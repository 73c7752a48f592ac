/*
 * Base view model that tells exactly one subscriber, usually the owning component, when its state
 * changes. A notice goes out either directly through OnStateChanged or when the last open scope
 * from CreateUpdateScope is disposed, so a batch of edits raises a single notice.
 */
using System;
using Pelmerel.Connect.Shared.ViewModels;

namespace Pelmerel.Connect.Shared.UI.ViewModels;

/// <summary>
///     Represents the base view model.
/// </summary>
public abstract class BlazorViewModel : IViewModel, IStateChangedViewModel
{
	/// <summary>
	///     The implementation which manages how update scopes are created.
	/// </summary>
	private readonly UpdateScopeFactory _updateScopeFactory;

	/// <summary>
	///     The state changed event handler.
	/// </summary>
	private StateChangedHandler? _stateChanged;

	/// <summary>
	///     Initializes a new instance of <see cref="BlazorViewModel" />.
	/// </summary>
	protected BlazorViewModel()
	{
		_updateScopeFactory = new UpdateScopeFactory(OnStateChanged);
	}

	/// <summary>
	///     Occurs when the state of the ViewModel change.
	/// </summary>
	public event StateChangedHandler? StateChanged
	{
		add
		{
			// A second subscriber throws, so one instance cannot feed two live components at once.
			if (_stateChanged != null)
				throw new InvalidOperationException(
					"StateChanged event handler is already set. Only one handler is allowed.");

			_stateChanged = value;
		}

		remove
		{
			// Removing the current handler leaves the field null, which lets a new subscriber
			// attach afterwards.
			if (_stateChanged != null)
				_stateChanged -= value;
		}
	}

	/// <inheritdoc cref="IStateChangedViewModel.CreateUpdateScope" />
	public IDisposable CreateUpdateScope()
	{
		return _updateScopeFactory.Create();
	}

	protected void OnStateChanged()
	{
		_stateChanged?.Invoke();
	}

	/// <summary>
	///     Represents the event handler.
	/// </summary>
	public delegate void StateChangedHandler();
}
