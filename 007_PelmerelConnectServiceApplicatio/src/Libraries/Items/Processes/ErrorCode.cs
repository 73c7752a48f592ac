/*
 * Windows system error codes used by item process handling: 2 is file not found and 1223 is
 * cancelled by the user, matching the standard Win32 values.
 */
namespace Pelmerel.Connect.Service.Application.Libraries.Items.Processes;

internal static class ErrorCode
{
    /// <summary>
    /// The system cannot find the file specified.
    /// </summary>
    public const int ErrorFileNotFound = 2;

    /// <summary>
    /// The operation was canceled by the user.
    /// </summary>
    public const int ErrorCancelled = 1223;
}
