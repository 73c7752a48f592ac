/*
 * Counts open update scopes and fires the state-changed callback once the count returns to zero,
 * so nested or overlapping updates produce one notice at the end. Each scope increments on
 * creation and decrements on disposal through Interlocked, which keeps the count correct across
 * threads. The shared Empty instance has no callback, so its scopes count but never notify.
 */
using System;
using System.Threading;

namespace Pelmerel.Connect.Shared.UI.ViewModels;

/// <summary>
///     Represents a factory for creating <see cref="IDisposable" /> implementations that manages scoped updates.
/// </summary>
internal sealed class UpdateScopeFactory
{
	/// <summary>
	///     A static UpdateScope representing no callback.
	/// </summary>
	internal static readonly UpdateScopeFactory Empty = new(null);

	/// <summary>
	///     The callback triggered when the last UpdateScope is disposed.
	/// </summary>
	private readonly Action? _stateChanged;

	/// <summary>
	///     The underlying counter value.
	/// </summary>
	private int _counter;

	/// <summary>
	///     Initializes a new instance of <see cref="UpdateScopeFactory" />.
	/// </summary>
	/// <param name="stateChanged">The callback when the state has changed.</param>
	internal UpdateScopeFactory(Action? stateChanged)
	{
		_stateChanged = stateChanged;
	}

	/// <summary>
	///     Creates a new UpdateScope.
	/// </summary>
	public IDisposable Create()
	{
		return new UpdateScope(Increment, Decrement);
	}

	/// <summary>
	///     Increments the update scope count.
	/// </summary>
	private void Increment()
	{
		Interlocked.Increment(ref _counter);
	}

	/// <summary>
	///     Decrements the update scope count and triggers the callback when there are no more update scope instances.
	/// </summary>
	private void Decrement()
	{
		// For example, two open scopes give a count of 2. Disposing the first leaves 1 and stays
		// silent, and disposing the second reaches 0 and invokes the callback.
		if (Interlocked.Decrement(ref _counter) == 0) _stateChanged?.Invoke();
	}
}
