/*
 * Imports the tour JavaScript module from this library's static content and returns a reference
 * through which its functions can be called.
 */
using System.Threading;
using System.Threading.Tasks;
using Microsoft.JSInterop;

namespace Pelmerel.Connect.Shared.UI.Tour;

internal static class JsRuntimeExtension
{
	private const string JavaScriptFileName = "./_content/Pelmerel.Connect.Shared.UI/Tour/js/tourScript.js";

	public static ValueTask<IJSObjectReference> LoadTourScript(this IJSRuntime jsRuntime, CancellationToken cancellationToken = default)
	{
		return jsRuntime.InvokeAsync<IJSObjectReference>("import", cancellationToken, JavaScriptFileName);
	}
}
