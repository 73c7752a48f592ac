/*
 * Starts the service. A second start while one is running ends at once, since the launcher finds
 * the running one through its status pipe. Otherwise it registers every service, builds the web
 * application, brings the local database up to date, sets up the request pipeline, hubs and pages
 * and the local API endpoints, and serves them on 127.0.0.1 at the port in Service:Port (0, the
 * default, lets the system pick a free port, which the status pipe then reports).
 */
using System.Net;
using Pelmerel.Connect.Service;
using Pelmerel.Connect.Service.Application.ApiEndPoints;
using Pelmerel.Connect.Service.Application.Database;
using Pelmerel.Connect.Service.Application.Service.Settings;
using Pelmerel.Connect.Service.Features;
using Pelmerel.Connect.Shared.ExceptionHandling;
using Microsoft.Extensions.Options;

if (!SingleInstance.IsFirstInstance())
    return;

var builder = WebApplication.CreateBuilder(args);

builder.Services.ConfigureServices();

// One recorder collects the exceptions of every part, and the error dialog shows them.
builder.Services.AddExceptionRecorder();

// The status pipe exists only on Windows. Elsewhere its background service fails on its own, and
// the host logs that and keeps serving instead of stopping.
builder.Services.Configure<HostOptions>(options =>
    options.BackgroundServiceExceptionBehavior = BackgroundServiceExceptionBehavior.Ignore);

// Serves the static files of the referenced libraries (_content/...) and of the framework from the
// build output in every environment, not only in Development.
builder.WebHost.UseStaticWebAssets();

// Only this machine can reach the service.
builder.WebHost.ConfigureKestrel(options =>
{
    var serviceSettings = options.ApplicationServices.GetRequiredService<IOptions<ServiceSettings>>().Value;
    options.Listen(IPAddress.Loopback, serviceSettings.Port);
});

var app = builder.Build();

app.MigrateLocalDatabase();

app.ConfigureWebApplication();
app.MapApiEndPoints();

app.Run();
