/*
 * Reply sent to pipe clients, carrying the web interface port.
 */
namespace Pelmerel.Connect.Service.Features.Service;

internal record ServiceResponse(int Port);
