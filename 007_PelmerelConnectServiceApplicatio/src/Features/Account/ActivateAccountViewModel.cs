/*
 * Backs the account activation form: the page binds Email and ActivationCode, and ActivateCommand
 * sends them to the sign-up handler. The command is enabled only when both fields hold non-blank
 * text and no run is in progress. A successful call sets IsActivated. Failures go to the exception
 * handler, which can fill Error for display, and anything it does not handle is rethrown.
 */
namespace Pelmerel.Connect.Service.Application.Features.Account;

using Pelmerel.Connect.Service.Application.Authentication;
using Pelmerel.Connect.Service.Application.Authentication.Types;
using Pelmerel.Connect.Service.Application.Exceptions;
using Pelmerel.Connect.Service.Application.GraphQL.Client.Exceptions;
using Pelmerel.Connect.Service.Application.Types;
using Pelmerel.Connect.Shared.UI.ViewModels;
using Pelmerel.Connect.Shared.ViewModels;

using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Localization;

public sealed class ActivateAccountViewModel : BlazorViewModel, IDisposable
{
	public ErrorViewModel Error { get; } = new();

	private readonly ViewModelCommandManager _viewModelCommandManager = new();

	private readonly ExceptionHandler _exceptionHandler;

	private readonly IApplicationAuthenticationSignUpHandler _signUpHandler;

	public IStringLocalizer Localizer { get; }

	public string Email { get; set; } = string.Empty;

	public string ActivationCode { get; set; } = string.Empty;

	public ActivateAccountViewModel( ExceptionHandler exceptionHandler, IApplicationAuthenticationSignUpHandler signUpHandler, IStringLocalizer<App> localizer )
	{
		_exceptionHandler = exceptionHandler;
		_signUpHandler = signUpHandler;
		Localizer = localizer;

		ActivateCommand = _viewModelCommandManager.CreateCommand( Activate, CanActivate, OnStateChanged );
	}

	public IViewModelCommand ActivateCommand { get; }

	public bool IsActivated { get; private set; }

	public void Dispose()
	{
		_viewModelCommandManager.Dispose();
	}

	private async Task Activate( CancellationToken cancellationToken )
	{
		// Clears the previous attempt's error so that a retry does not show a stale message.
		Error.Reset();

		try
		{
			await _signUpHandler.Activate( new Email( Email ), ActivationCode, cancellationToken );

			IsActivated = true;
		}
		catch ( GatewayException exception )
		{
			// Gateway failures have their own handler, which may write into Error; if it declines
			// the exception, the exception propagates.
			if ( !_exceptionHandler.TryToHandleGatewayException( exception, Error ) )
				throw;
		}
		catch ( Exception exception )
		{
			if ( !_exceptionHandler.TryToHandle( exception ) )
				throw;
		}
	}

	private bool CanActivate()
	{
		if ( string.IsNullOrWhiteSpace( Email ) )
			return false;

		// Blocks a second submission while an activation is still waiting on the server.
		if ( ActivateCommand.IsRunning )
			return false;

		return !string.IsNullOrWhiteSpace( ActivationCode );
	}

} // ActivateAccountViewModel
