/*
 * Turns exceptions into localized user messages. A socket failure wrapped in an HTTP error gets a
 * key built from its socket error code. Authentication failures share one message, whether raised
 * directly or reported by the gateway. Any other exception yields an empty string.
 */
using System.Net.Http;
using System.Net.Sockets;
using System.Security.Authentication;
using Pelmerel.Connect.Service.Application;
using Pelmerel.Connect.Service.Application.GraphQL.Client.Exceptions;
using Pelmerel.Connect.Shared.UI.Dialogs.ErrorDialog;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Dialogs.ErrorDialog;

internal sealed class ExceptionLocalizer : IExceptionLocalizer
{
	private readonly IStringLocalizer<App> _localizer;
	
	public ExceptionLocalizer(IStringLocalizer<App> localizer)
	{
		_localizer = localizer;
	}

	public string Localize(Exception exception)
	{
		switch (exception)
		{
			case HttpRequestException { InnerException: SocketException socketException}:
				// For example, SocketErrorCode ConnectionRefused gives the key
				// Exception.SocketException.ConnectionRefused.Message.
				return _localizer[$"Exception.{nameof(SocketException)}.{socketException.SocketErrorCode}.Message"];
				
			case AuthenticationException:
				return _localizer["Exception.Authentication.Message"];
			
			case GatewayException gatewayException when gatewayException.IsAuthenticationException():
				return _localizer["Exception.Authentication.Message"];
		}
	
		return string.Empty;
	}
}
