/*
 * Backs the sign-in status form, the first account page: the user enters an e-mail, FormValidation
 * checks it against its Required and EmailAddress attributes, and CheckSignInStatusCommand asks the
 * gateway whether an account exists for it. A known e-mail goes on to the sign-in page, an unknown
 * one to the sign-up page, both with the e-mail in the link. Gateway failures fill Error; anything
 * the exception handler does not handle is rethrown.
 */
namespace Pelmerel.Connect.Service.Application.Features.Account;

using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignInPage;
using Pelmerel.Connect.Service.Application.Features.Navigation.NavigateToSignUpPage;
using Pelmerel.Connect.Service.Application.GraphQL;
using Pelmerel.Connect.Service.Application.GraphQL.Client;
using Pelmerel.Connect.Service.Application.GraphQL.Client.Exceptions;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Service.Application.Validators;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;

using MediatR;

using Microsoft.AspNetCore.Components.Forms;
using Microsoft.Extensions.Localization;

public sealed class SignInStatusViewModel : BlazorViewModel, IDisposable
{
	private readonly ViewModelCommandManager _commandManager = new();

	private readonly FormValidation _formValidation;

	private readonly IGatewayClient _gatewayClient;

	private readonly ISender _sender;

	private readonly ExceptionHandler _exceptionHandler;

	public ErrorViewModel Error { get; } = new();

	public IStringLocalizer Localizer { get; }

	[Required( ValidationErrorMessages.EmailIsRequired )]
	[EmailAddress]
	public string Email { get; set; } = string.Empty;

	public SignInStatusViewModel( IGatewayClient gatewayClient, ISender sender, ExceptionHandler exceptionHandler, IServiceProvider serviceProvider, IStringLocalizer<App> localizer )
	{
		_gatewayClient = gatewayClient;
		_sender = sender;
		_exceptionHandler = exceptionHandler;
		Localizer = localizer;

		CheckSignInStatusCommand = _commandManager.CreateCommand( CheckSignInStatus, CanCheckSignInStatus, OnStateChanged );
		_formValidation = new FormValidation( this, serviceProvider );
	}

	public EditContext EditContext => _formValidation.EditContext;

	public IViewModelCommand CheckSignInStatusCommand { get; }

	public void Dispose()
	{
		_commandManager.Dispose();
		_formValidation.Dispose();
	}

	private async Task CheckSignInStatus( CancellationToken cancellationToken )
	{
		Error.Reset();

		try
		{
			var response = await _gatewayClient.CheckSignInStatus.ExecuteAsync( Email, cancellationToken );
			var status = response.SafeGetData().CheckSignInStatus.Status;

			if ( status == SignInStatus.CanSignIn )
				await _sender.Send( new NavigateToSignInPageCommand( Email ), cancellationToken );
			else
				await _sender.Send( new NavigateToSignUpPageCommand( Email ), cancellationToken );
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

	private bool CanCheckSignInStatus() => _formValidation.IsValid && !CheckSignInStatusCommand.IsRunning;

} // SignInStatusViewModel
