/*
 * Base Razor component that gets its view model through the constructor and re-renders whenever a
 * BlazorViewModel reports a state change. It subscribes in OnInitialized. Dispose unsubscribes and
 * then disposes the view model if it implements IDisposable, so the component owns the view
 * model's lifetime. Other IViewModel types are held but never trigger a re-render.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Pelmerel.Connect.Shared.ViewModels;
using Microsoft.AspNetCore.Components;

namespace Pelmerel.Connect.Shared.UI.ViewModels;

/// <summary>
///     Representation of a Razor <see cref="ComponentBase" /> which manages a view model.
/// </summary>
/// <typeparam name="TViewModel">Type of the view model.</typeparam>
public class ViewModelComponent<TViewModel> : ComponentBase, IDisposable
	where TViewModel : IViewModel
{
	/// <summary>
	///     Initializes a new instance of <see cref="ViewModelComponent{TViewModel}" />.
	/// </summary>
	/// <param name="viewModel">The view model.</param>
	public ViewModelComponent(TViewModel viewModel)
	{
		ViewModel = viewModel;
	}

	/// <summary>
	///     Gets the view model.
	/// </summary>
	[SuppressMessage("SonarLint", "S2292")]
	protected TViewModel ViewModel { get; }

	/// <inheritdoc />
	/// <remarks>
	///     Registers the state changed event of the view model.
	/// </remarks>
	protected override void OnInitialized()
	{
		// A BlazorViewModel accepts only one subscriber, so if one instance is shared by two live
		// components, the second one throws here.
		if (ViewModel is BlazorViewModel blazorViewModel)
			blazorViewModel.StateChanged += OnStateChanged;

		base.OnInitialized();
	}

	/// <summary>
	///     Occurs when the state of <see cref="ViewModel" /> changed.
	/// </summary>
	/// <remarks>
	///     Causes the component to re-render.
	/// </remarks>
	protected virtual void OnStateChanged()
	{
		// InvokeAsync moves the re-render onto the renderer's dispatcher, because the view model
		// may raise its notice from another thread.
		InvokeAsync(StateHasChanged);
	}

	/// <inheritdoc />
	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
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

		if (ViewModel is BlazorViewModel blazorViewModel)
			blazorViewModel.StateChanged -= OnStateChanged;

		if (ViewModel is IDisposable disposable)
			disposable.Dispose();
	}
}
