/*
 * Windows-only tweaks to a WPF window's frame. UseWindowImmersiveDarkMode asks the desktop window
 * manager to draw the window's title bar in dark mode (DWMWA_USE_IMMERSIVE_DARK_MODE).
 */
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;

namespace Pelmerel.Connect.Wpf.Services;

public static class WindowModificationService
{
    private const int DwmwaUseImmersiveDarkMode = 20;

    [DllImport("dwmapi.dll")]
    private static extern int DwmSetWindowAttribute(IntPtr hwnd, int attribute, ref int attributeValue, int attributeSize);

    public static void UseWindowImmersiveDarkMode(Window window)
    {
        var handle = new WindowInteropHelper(window).EnsureHandle();
        var useDarkMode = 1;

        DwmSetWindowAttribute(handle, DwmwaUseImmersiveDarkMode, ref useDarkMode, sizeof(int));
    }
}
