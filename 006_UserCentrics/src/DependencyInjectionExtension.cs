/*
 * Registers one scoped UserCentrics and resolves IUserCentrics to that same instance, so the
 * provider and consumers share its events.
 */
using Microsoft.Extensions.DependencyInjection;

namespace UserCentrics;

public static class DependencyInjectionExtension
{
    public static IServiceCollection AddUserCentrics(this IServiceCollection services)
    {
        return services.AddScoped<UserCentrics>()
            .AddScoped<IUserCentrics>(sp => sp.GetRequiredService<UserCentrics>());
    }
}
