/*
 * Registers the account command pipelines, which here are only the sign-out pipeline, and returns
 * the collection so calls can be chained.
 */
namespace Pelmerel.Connect.Service.Application.Features.Account.Commands;

using Pelmerel.Connect.Service.Application.Features.Account.Commands.SignOut;

using Microsoft.Extensions.DependencyInjection;

internal static class DependencyInjectionExtension
{
	internal static IServiceCollection AddAccountCommands( this IServiceCollection services ) =>
		services.AddSignOutCommandPipeline();
}
