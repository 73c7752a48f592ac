/*
 * Places the toolbox popup in the bottom-right corner of the desktop work area, next to where the
 * notification area usually is, leaving a small gap to the screen edges.
 */
using System.Windows;

namespace Pelmerel.Connect.Wpf.Services;

public static class ToolboxService
{
    private const double Margin = 8;

    public static void RepositionToolboxWindow(Window window)
    {
        var workArea = SystemParameters.WorkArea;

        window.Left = workArea.Right - window.ActualWidth - Margin;
        window.Top = workArea.Bottom - window.ActualHeight - Margin;
    }
}
