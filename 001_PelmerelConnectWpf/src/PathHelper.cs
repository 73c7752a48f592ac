/*
 * Works out, once and lazily, the per-user folder that holds the WebView2 profile, the logs and
 * the hide-notification marker. The base location follows the usual convention for Windows, macOS
 * or Linux.
 */
using System.IO;
using System.Runtime.InteropServices;

namespace Pelmerel.Connect.Wpf;

internal static class PathHelper
{
    private const string PelmerelName = "Pelmerel";
    private const string ConnectName = "Pelmerel App";

    public static string ConnectDataPath => ConnectDataPathLazy.Value;
    /// <summary>
    /// Lazy runs the factory once, thread-safely. If the factory throws on an unsupported OS, that
    /// exception is cached and rethrown on every access.
    /// </summary>
    private static readonly Lazy<string> ConnectDataPathLazy = new(() =>
    {
        if (RuntimeInformation.IsOSPlatform(OSPlatform.Windows))
        {
            return Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData),
                PelmerelName,
                ConnectName);
        }

        if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
        {
            return Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), 
                "Library",
                "Application Support",
                PelmerelName, 
                ConnectName);
        }

        if (RuntimeInformation.IsOSPlatform(OSPlatform.Linux))
        {
            // On Linux the folder is hidden and lowercase under the home directory, and a space in
            // the app name becomes a hyphen.
            return Path.Combine(
                Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), 
                $".{PelmerelName.ToLowerInvariant()}", 
                ConnectName.Replace(' ', '-'));
        }
        
        // Reached only when the OS is none of the three, so every caller of ConnectDataPath fails
        // there.
        throw new InvalidOperationException($"Unsupported runtime '{RuntimeInformation.RuntimeIdentifier}' for connect data path.");
    });
}
