/*
 * Registers the account feature, command pipelines first, then the account view models as
 * transient, so each resolution gets a new instance.
 */
namespace Pelmerel.Connect.Service.Application.Features.Account;

using Pelmerel.Connect.Service.Application.Features.Account.Commands;

using Microsoft.Extensions.DependencyInjection;

internal static class DependencyInjectionExtension
{
	internal static IServiceCollection AddAccountFeatures( this IServiceCollection services )
	{
		services.AddAccountCommands();

		return services.AddTransient<ActivateAccountViewModel>()
		               .AddTransient<PasswordResetViewModel>()
		               .AddTransient<SignInStatusViewModel>()
		               .AddTransient<SignInViewModel>()
		               .AddTransient<SignUpViewModel>();
	}

} // DependencyInjectionExtension
