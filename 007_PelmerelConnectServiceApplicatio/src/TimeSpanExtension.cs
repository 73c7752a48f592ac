/*
 * Turns a time span into a localized count of the largest unit that reaches at least one after
 * rounding: days, else hours, else minutes.
 */
using System;
using Microsoft.Extensions.Localization;

namespace Pelmerel.Connect.Service.Application;

public static class TimeSpanExtension
{
    public static string ToLocalizedString(this TimeSpan timeSpan, IStringLocalizer localizer, IFormatProvider? formatProvider = null)
    {
        // Rounding happens before the check. For example, 23.5 hours is 0.98 days and rounds to 1
        // day, while 36 hours rounds 1.5 up to 2 days.
        var days = (int)Math.Round(timeSpan.TotalDays, MidpointRounding.AwayFromZero);

        if (days >= 1)
        {
            return string.Format(formatProvider, "{0} {1}", days, days == 1 ? localizer["Unit.Day"] : localizer["Unit.Days"]);
        }

        var hours = (int)Math.Round(timeSpan.TotalHours, MidpointRounding.AwayFromZero);

        if (hours >= 1)
        {
            return string.Format(formatProvider, "{0} {1}", hours, hours == 1 ? localizer["Unit.Hour"] : localizer["Unit.Hours"]);
        }

        // Spans under 30 seconds round to 0 and, like negative spans, end here with the plural
        // unit, for example "0" with Unit.Minutes.
        var minutes = (int)Math.Round(timeSpan.TotalMinutes, MidpointRounding.AwayFromZero);

        return string.Format(formatProvider, "{0} {1}", minutes, minutes == 1 ? localizer["Unit.Minute"] : localizer["Unit.Minutes"]);
    }
}
