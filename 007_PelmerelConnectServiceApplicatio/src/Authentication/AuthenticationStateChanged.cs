/*
 * Declares a callback with no parameters, so subscribers must query the current authentication
 * state themselves.
 */
namespace Pelmerel.Connect.Service.Application.Authentication;

public delegate void AuthenticationStateChanged();
