/*
 * Backs the sign-in form: the page binds Email and Password, FormValidation checks them against
 * their attributes, and SignInCommand sends them as a SignInCommand request through MediatR, which
 * stores the account's tokens. A successful call sets IsSignedIn; a refused one (wrong password,
 * account not activated) shows the gateway's message in Error. Anything the exception handler does
 * not handle is rethrown.
 */
namespace Pelmerel.Connect.Service.Application.Features.Account;

using Pelmerel.Connect.Service.Application.Authentication.Types;
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.GraphQL.Client.Exceptions;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Service.Application.Validators;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;

using MediatR;

using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Localization;

using SignInRequest = Pelmerel.Connect.Service.Application.Features.Account.Commands.SignIn.SignInCommand;

public sealed class SignInViewModel : BlazorViewModel, IDisposable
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
	[MinLength( 5, ValidationErrorMessages.PasswordMinimumLength )]
	public string Password { get; set; } = string.Empty;

	public SignInViewModel( ISender sender, ExceptionHandler exceptionHandler, IServiceProvider serviceProvider, IStringLocalizer<App> localizer )
	{
		_sender = sender;
		_exceptionHandler = exceptionHandler;
		Localizer = localizer;

		SignInCommand = _commandManager.CreateCommand( SignIn, CanSignIn, OnStateChanged );
		_formValidation = new FormValidation( this, serviceProvider );
	}

	public EditContext EditContext => _formValidation.EditContext;

	public IViewModelCommand SignInCommand { get; }

	public bool IsSignedIn { get; private set; }

	public void Dispose()
	{
		_commandManager.Dispose();
		_formValidation.Dispose();
	}

	private async Task SignIn( CancellationToken cancellationToken )
	{
		Error.Reset();

		try
		{
			await _sender.Send( new SignInRequest { Email = new Email( Email ), Password = new Password( Password ) }, cancellationToken );

			IsSignedIn = true;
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

	private bool CanSignIn() => _formValidation.IsValid && !SignInCommand.IsRunning;

} // SignInViewModel
