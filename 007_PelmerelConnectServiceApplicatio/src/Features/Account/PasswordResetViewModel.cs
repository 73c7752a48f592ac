/*
 * Backs the password reset form. FormValidation checks Email against its Required and EmailAddress
 * attributes and supplies the EditContext the page binds to. ResetPasswordCommand is enabled only
 * while that validation passes, and when it runs it sends a ResetPasswordCommand request through
 * MediatR.
 */
namespace Pelmerel.Connect.Service.Application.Features.Account;

using Pelmerel.Connect.Service.Application.Features.Account.Commands.ResetPassword;
using Pelmerel.Connect.Service.Application.Validators;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;

using MediatR;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;

using Microsoft.AspNetCore.Components.Forms;

public sealed class PasswordResetViewModel : BlazorViewModel, IDisposable
{
	private readonly IMediator _mediator;

	private readonly ViewModelCommandManager _commandManager = new();

	private readonly FormValidation _formValidation;

	public IStringLocalizer Localizer { get; }

	[Required( @"EMailIsRequired" )]
	[EmailAddress]
	public string Email { get; set; } = string.Empty;

	public PasswordResetViewModel( IMediator mediator, IServiceProvider serviceProvider, IStringLocalizer<App> localizer )
	{
		_mediator = mediator;
		Localizer = localizer;
		ResetPasswordCommand = _commandManager.CreateCommand( ResetPassword, CanResetPassword );
		_formValidation = new FormValidation( this, serviceProvider );
	}

	public EditContext? EditContext => _formValidation.EditContext;

	public IViewModelCommand ResetPasswordCommand { get; }

	/// <summary>
	/// Both the command manager and the form validation are created here, so this view model
	/// disposes both.
	/// </summary>
	public void Dispose()
	{
		_commandManager.Dispose();
		_formValidation.Dispose();
	}

	private async Task ResetPassword( CancellationToken cancellationToken )
	{
		await _mediator.Send( new ResetPasswordCommand(Email), cancellationToken );
	}

	private bool CanResetPassword()
	{
		// The command's availability follows the form state, so an empty or malformed Email keeps
		// the command disabled.
		return _formValidation.IsValid;
	}

} // PasswordResetViewModel
