/*
 * Builds paths to static files served from this library's _content folder, so components can point
 * at bundled images without knowing how the host app maps static assets.
 */
namespace Pelmerel.Connect.Shared.UI;

internal static class Constants
{
	private const string AssemblyName = "Pelmerel.Connect.Shared.UI";
	private const string ContentPrefix = $"_content/{AssemblyName}";

	/// <summary>
	///     Gets the file path relative to a project's wwwroot directory for a static file delivered as part of a Blazor
	///     component.
	/// </summary>
	/// <param name="fileName">The file name of the static content.</param>
	/// <returns>The file path relative to the application's wwwroot directory where the static file can be found.</returns>
	public static string GetImageContent(string fileName)
	{
		// For example, "logo.png" becomes "_content/Pelmerel.Connect.Shared.UI/Images/logo.png".
		return $"{ContentPrefix}/Images/{fileName}";
	}
}
