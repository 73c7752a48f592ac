/*
 * Opens a URI outside the app with the system's default handler, such as the browser for web
 * links.
 */
using System.Diagnostics;

namespace Pelmerel.Connect.Service.Application.Types.Actions;

internal sealed class OpenUriAction : Action
{
    private readonly Uri _uri;

    public OpenUriAction(string text, Uri uri) : base(text)
    {
        _uri = uri;
    }

    public override Task Execute(IServiceProvider serviceProvider, CancellationToken cancellationToken = default)
    {
        var info = new ProcessStartInfo
                   {
                       UseShellExecute = true,
                       FileName = _uri.ToString()
                   };

        // Process.Start returns without waiting for the opened program, so the task completes at
        // once.
        Process.Start(info);

        return Task.CompletedTask;
    }
}
