/*
 * Connects a view model to a Blazor EditContext and fills its message store from data annotation
 * attributes. Whole-object validation runs when the form asks for it, and single-property
 * validation runs whenever a field changes. Both paths first clear their own earlier messages and
 * then notify the context, so bound inputs refresh. The service provider goes into every
 * ValidationContext so that attributes can resolve services. Dispose must be called to detach the
 * two handlers from the EditContext.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using Pelmerel.Connect.Shared.ViewModels;
using Microsoft.AspNetCore.Components.Forms;

namespace Pelmerel.Connect.Shared.UI.ViewModels;

/// <summary>
///     Representation of a form validation.
/// </summary>
public sealed class FormValidation : IDisposable
{
	/// <summary>
	///     The message store of the edit context.
	/// </summary>
	private readonly ValidationMessageStore _messageStore;

	/// <summary>
	///     The service provider.
	/// </summary>
	private readonly IServiceProvider _serviceProvider;

	/// <summary>
	///     Initializes a new instance of <see cref="FormValidation" />.
	/// </summary>
	/// <param name="viewModel">The view model.</param>
	/// <param name="serviceProvider">The service provider.</param>
	/// <exception cref="System.ArgumentNullException">
	///     Thrown when the specified <paramref name="serviceProvider" /> is <see langword="null" />.
	/// </exception>
	public FormValidation(IViewModel viewModel, IServiceProvider serviceProvider)
	{
		ArgumentNullException.ThrowIfNull(viewModel);
		ArgumentNullException.ThrowIfNull(serviceProvider);

		_serviceProvider = serviceProvider;
		// The view model itself becomes the form model, so field identifiers refer to its
		// properties.
		EditContext = new EditContext(viewModel);
		_messageStore = new ValidationMessageStore(EditContext);

		EditContext.OnValidationRequested += HandleValidationRequested;
		EditContext.OnFieldChanged += HandleFieldChanged;
	}

	/// <summary>
	///     Gets the instance of <see cref="Microsoft.AspNetCore.Components.Forms.EditContext" />.
	/// </summary>
	public EditContext EditContext { get; }

	/// <summary>
	///     Gets a value indicating whether the form is valid.
	/// </summary>
	public bool IsValid
	{
		// Reads every message in the edit context, including any from other message stores, so it
		// reports the last validation run and does not validate again.
		get { return !EditContext.GetValidationMessages().Any(); }
	}

	/// <inheritdoc />
	public void Dispose()
	{
		EditContext.OnValidationRequested -= HandleValidationRequested;
		EditContext.OnFieldChanged -= HandleFieldChanged;
	}

	/// <summary>
	///     Handles the field changed event.
	/// </summary>
	private void HandleFieldChanged(object? sender, FieldChangedEventArgs e)
	{
		var field = e.FieldIdentifier;
		// Only this field's messages are cleared, so errors left on other fields by an earlier
		// full validation stay in place.
		_messageStore.Clear(field);
		ValidateProperty(field);
		EditContext.NotifyValidationStateChanged();
	}

	/// <summary>
	///     Handles the validation requested event.
	/// </summary>
	private void HandleValidationRequested(object? sender, ValidationRequestedEventArgs e)
	{
		_messageStore.Clear();
		ValidateObject();
		EditContext.NotifyValidationStateChanged();
	}

	/// <summary>
	///     Validates a property.
	/// </summary>
	/// <param name="field">The field.</param>
	private void ValidateProperty(in FieldIdentifier field)
	{
		var propertyInfo = field.Model.GetType().GetProperty(field.FieldName);
		// Field names that match no public property are skipped and add no messages.
		if (propertyInfo == null)
			return;

		var value = propertyInfo.GetValue(field.Model);
		var context = new ValidationContext(field.Model, _serviceProvider, null) { MemberName = field.FieldName };
		List<ValidationResult> results = [];
		if (Validator.TryValidateProperty(value, context, results))
			return;

		foreach (var result in results)
			_messageStore.Add(field, result.ErrorMessage!);
	}

	/// <summary>
	///     Validates a object.
	/// </summary>
	private void ValidateObject()
	{
		var context = new ValidationContext(EditContext.Model, _serviceProvider, null);
		List<ValidationResult> results = [];
		// Passing true checks all attributes, not only Required ones.
		if (Validator.TryValidateObject(EditContext.Model, context, results, true))
			return;

		// A result that names several members is recorded on each of them, and a result that names
		// none is dropped.
		foreach (var result in results)
		foreach (var memberName in result.MemberNames)
		{
			var field = new FieldIdentifier(EditContext.Model, memberName);
			_messageStore.Add(field, result.ErrorMessage!);
		}
	}
}
