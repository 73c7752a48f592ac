/*
 * Layout counterpart of ViewModelComponent: a LayoutComponentBase that holds the view model given
 * to its constructor and re-renders the layout when a BlazorViewModel reports a state change.
 * OnInitialized subscribes. Dispose unsubscribes and then disposes a view model that implements
 * IDisposable, so the layout owns that instance's lifetime.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Pelmerel.Connect.Shared.ViewModels;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Shared.UI.ViewModels;

/// <summary>
///     Representation of a Razor <see cref="LayoutComponentBase" /> which manages a view model.
/// </summary>
/// <typeparam name="TViewModel">Type of the view model.</typeparam>
public class ViewModelLayoutComponent<TViewModel> : LayoutComponentBase, IDisposable
	where TViewModel : IViewModel
{
	/// <summary>
	///     Initializes a new instance of <see cref="ViewModelLayoutComponent{TViewModel}" />.
	/// </summary>
	/// <param name="viewModel">The view model.</param>
	public ViewModelLayoutComponent(TViewModel viewModel)
	{
		ViewModel = viewModel;
	}

	/// <summary>
	///     Gets the view model.
	/// </summary>
	[SuppressMessage("SonarLint", "S2292")]
	protected TViewModel ViewModel { get; }

	/// <inheritdoc />
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	/// <inheritdoc />
	/// <remarks>
	///     Registers the state changed event of the view model.
	/// </remarks>
	protected override void OnInitialized()
	{
		// The view model allows only one subscriber, so a layout and a page cannot both subscribe
		// to the same instance.
		if (ViewModel is BlazorViewModel blazorViewModel)
			blazorViewModel.StateChanged += OnStateChanged;

		base.OnInitialized();
	}

	/// <summary>
	///     Releases unmanaged and - optionally - managed resources.
	/// </summary>
	/// <param name="disposing">
	///     <c>true</c> to release both managed and unmanaged resources; <c>false</c> to release only
	///     unmanaged resources.
	/// </param>
	protected virtual void Dispose(bool disposing)
	{
		if (!disposing) return;

		// Unsubscribing first frees the single handler slot and stops notices from reaching a
		// disposed layout.
		if (ViewModel is BlazorViewModel blazorViewModel)
			blazorViewModel.StateChanged -= OnStateChanged;

		if (ViewModel is IDisposable disposable)
			disposable.Dispose();
	}

	/// <summary>
	///     Occurs when the state of <see cref="ViewModel" /> changed.
	/// </summary>
	/// <remarks>
	///     Causes the component to re-render.
	/// </remarks>
	private void OnStateChanged()
	{
		// Private, unlike the page component's version, so derived layouts cannot change how
		// re-rendering is triggered.
		InvokeAsync(StateHasChanged);
	}
}
