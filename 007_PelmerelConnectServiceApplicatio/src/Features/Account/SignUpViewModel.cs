/*
 * Backs the sign-up form: e-mail, password, the password repeated, acceptance of the terms of use
 * and the newsletter choice. FormValidation checks them against their attributes, and SignUpCommand
 * sends a SignUpCommand request through MediatR; on success the signed-up notification opens the
 * activation page. A refused sign-up (e.g. the account exists) shows the gateway's message in Error.
 * Anything the exception handler does not handle is rethrown.
 */
namespace Pelmerel.Connect.Service.Application.Features.Account;

using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.GraphQL.Client.Exceptions;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Service.Application.Validators;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;

using MediatR;

using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Localization;

using SignUpRequest = Pelmerel.Connect.Service.Application.Features.Account.Commands.SignUp.SignUpCommand;

public sealed class SignUpViewModel : BlazorViewModel, IDisposable
{
	private readonly ViewModelCommandManager _commandManager = new();

	private readonly FormValidation _formValidation;

	private readonly ISender _sender;

	private readonly ExceptionHandler _exceptionHandler;

	public ErrorViewModel Error { get; } = new();

	public IStringLocalizer Localizer { get; }

	[Required( ValidationErrorMessages.EmailIsRequired )]
	[EmailAddress]
	public string Email { get; set; } = string.Empty;

	[Required( ValidationErrorMessages.PasswordIsRequired )]
	[MinLength( 8, ValidationErrorMessages.PasswordMinimumLength )]
	public string Password { get; set; } = string.Empty;

	[Equals( nameof( Password ), ValidationErrorMessages.PasswordMismatch )]
	public string PasswordConfirmation { get; set; } = string.Empty;

	[Required( ValidationErrorMessages.TermsOfUseIsRequired )]
	public bool AcceptTermsOfUse { get; set; }

	public bool SubscribeNewsletter { get; set; }

	public SignUpViewModel( ISender sender, ExceptionHandler exceptionHandler, IServiceProvider serviceProvider, IStringLocalizer<App> localizer )
	{
		_sender = sender;
		_exceptionHandler = exceptionHandler;
		Localizer = localizer;

		SignUpCommand = _commandManager.CreateCommand( SignUp, CanSignUp, OnStateChanged );
		_formValidation = new FormValidation( this, serviceProvider );
	}

	public EditContext EditContext => _formValidation.EditContext;

	public IViewModelCommand SignUpCommand { get; }

	public void Dispose()
	{
		_commandManager.Dispose();
		_formValidation.Dispose();
	}

	private async Task SignUp( CancellationToken cancellationToken )
	{
		Error.Reset();

		try
		{
			await _sender.Send( new SignUpRequest { Email = Email, Password = Password, SubscribeNewsletter = SubscribeNewsletter }, cancellationToken );
		}
		catch ( GatewayException exception )
		{
			if ( !_exceptionHandler.TryToHandleGatewayException( exception, Error ) )
				throw;
		}
		catch ( Exception exception )
		{
			if ( !_exceptionHandler.TryToHandle( exception ) )
				throw;
		}
	}

	private bool CanSignUp() => _formValidation.IsValid && !SignUpCommand.IsRunning;

} // SignUpViewModel
