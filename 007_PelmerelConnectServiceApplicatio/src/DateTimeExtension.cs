/*
 * Formats instants as the culture's short date ("d") after converting them to local time, so the
 * time of day is dropped.
 */
using System.Globalization;

namespace Pelmerel.Connect.Service.Application;

public static class DateTimeExtension
{
    public static string ToFormattedDateTime(this DateTime dateTime, CultureInfo cultureInfo)
    {
        return dateTime.ToLocalTime().ToString("d", cultureInfo);
    }

    public static string ToFormattedDateTime(this DateTimeOffset dateTime, CultureInfo cultureInfo)
    {
        return dateTime.ToLocalTime().ToString("d", cultureInfo);
    }
}
