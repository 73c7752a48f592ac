/*
 * Registers the services that host the Blazor Server interface: a named cross-origin policy,
 * response compression, access to the current HTTP context, Razor Pages and server-side Blazor. It
 * returns the same collection so that calls can chain.
 */
using Microsoft.AspNetCore.Cors.Infrastructure;
using Microsoft.AspNetCore.Mvc;

namespace Pelmerel.Connect.Service.Startup.ConfigureServices;

internal static class ConfigureBlazorServerExtensions
{
    public static IServiceCollection ConfigureBlazorServer(this IServiceCollection services)
    {
        services.AddCors(options =>
                         {
                             options.AddPolicy("AllowAllPolicy",
                                               builder =>
                                               {
                                                   // The policy lets any origin, method and header
                                                   // through, but it only takes effect where the
                                                   // request pipeline refers to it by this name.
                                                   builder.AllowAnyOrigin()
                                                          .AllowAnyMethod()
                                                          .AllowAnyHeader();
                                               });
                         })
                .AddResponseCompression()
                .AddHttpContextAccessor()
                .AddRazorPages();

        services.AddServerSideBlazor();

        return services;
    }
}
