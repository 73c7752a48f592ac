/*
 * A disposable token that runs its increment callback once when it is constructed and its
 * decrement callback when it is disposed.
 */
using System;

namespace Pelmerel.Connect.Shared.UI.ViewModels;

/// <summary>
///     Represents a record class for managing a "scoped update action" that allows tracking of
///     multiple concurrent updates with "stateChanged" logic.
/// </summary>
internal sealed record UpdateScope : IDisposable
{
	private readonly Action _decrement;

	/// <summary>
	///     Creates a new instance of <see cref="UpdateScope" />.
	/// </summary>
	/// <param name="increment">Callback invoked when the counter increments.</param>
	/// <param name="decrement">Callback invoked when the counter decrements.</param>
	public UpdateScope(Action increment, Action decrement)
	{
		_decrement = decrement;
		increment();
	}

	/// <summary>
	///     Marks the end of the update scope.
	/// </summary>
	public void Dispose()
	{
		// Each call runs the decrement, so a scope must be disposed exactly once to keep the count
		// balanced.
		_decrement();
	}
}
