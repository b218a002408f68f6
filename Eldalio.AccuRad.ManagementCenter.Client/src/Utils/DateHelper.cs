/*
 * Turns device date and date-time values into nullable .NET DateTime values through two extension
 * methods, and maps device time zone values to hour offsets from UTC. Both conversions copy the
 * fields one by one into a UTC DateTime without applying any offset, so the result is the device's
 * stored clock reading marked as UTC, or null when the device date is unset.
 */
using Eldalio.AccuRad.ManagementCenter.Client.ViewModels;
using System;
using CoreDate = System.DateTime;
using PrdDate = Eldalio.AccuRad.PrdComm.Date;
using PrdDateTime = Eldalio.AccuRad.PrdComm.DateTime;
using PrdTimeZone = Eldalio.AccuRad.PrdComm.TimeZone;

namespace Eldalio.AccuRad.ManagementCenter.Client.Utils
{
    /// <summary>
    /// The class must stay static and top-level so the ToDateTime methods can be called as
    /// extensions, for example dt.ToDateTime(tz).
    /// </summary>
    public static class DateHelper
    {
        /// <summary>
        /// Hours from UTC for each device time zone value. Unknown values give 0, and so do Utc0000,
        /// NoTimeZone and DeviceLocalTime.
        /// </summary>
        private static double GetTimeZoneOffset(PrdTimeZone tz)
        {
            // Half- and quarter-hour zones return fractions of an hour. For example, UtcP0545
            // gives 5.75, which is 5 hours 45 minutes, and UtcM0930 gives -9.5.
            switch (tz)
            {
                case PrdTimeZone.UtcM1200: return -12;
                case PrdTimeZone.UtcM1100: return -11;
                case PrdTimeZone.UtcM1000: return -10;
                case PrdTimeZone.UtcM0930: return -9.5;
                case PrdTimeZone.UtcM0900: return -9;
                case PrdTimeZone.UtcM0800: return -8;
                case PrdTimeZone.UtcM0700: return -7;
                case PrdTimeZone.UtcM0600: return -6;
                case PrdTimeZone.UtcM0500: return -5;
                case PrdTimeZone.UtcM0400: return -4;
                case PrdTimeZone.UtcM0330: return -3.5;
                case PrdTimeZone.UtcM0300: return -3;
                case PrdTimeZone.UtcM0200: return -2;
                case PrdTimeZone.UtcM0100: return -1;
                case PrdTimeZone.UtcP0100: return 1;
                case PrdTimeZone.UtcP0200: return 2;
                case PrdTimeZone.UtcP0300: return 3;
                case PrdTimeZone.UtcP0330: return 3.5;
                case PrdTimeZone.UtcP0400: return 4;
                case PrdTimeZone.UtcP0430: return 4.5;
                case PrdTimeZone.UtcP0500: return 5;
                case PrdTimeZone.UtcP0530: return 5.5;
                case PrdTimeZone.UtcP0545: return 5.75;
                case PrdTimeZone.UtcP0600: return 6;
                case PrdTimeZone.UtcP0630: return 6.5;
                case PrdTimeZone.UtcP0700: return 7;
                case PrdTimeZone.UtcP0800: return 8;
                case PrdTimeZone.UtcP0845: return 8.75;
                case PrdTimeZone.UtcP0900: return 9;
                case PrdTimeZone.UtcP0930: return 9.5;
                case PrdTimeZone.UtcP1000: return 10;
                case PrdTimeZone.UtcP1030: return 10.5;
                case PrdTimeZone.UtcP1100: return 11;
                case PrdTimeZone.UtcP1200: return 12;
                case PrdTimeZone.UtcP1245: return 12.75;
                case PrdTimeZone.UtcP1300: return 13;
                case PrdTimeZone.UtcP1400: return 14;
                default: return 0;
            }
        }

        /// <summary>
        /// A year of 0 means the device has no date set and gives null. The fields are taken as
        /// UTC; tz is not used. Fields out of range throw ArgumentOutOfRangeException.
        /// </summary>
        public static CoreDate? ToDateTime(this PrdDateTime dt, PrdTimeZone tz)
        {
            // Only the year is checked here. A nonzero year with a month or day of 0 still reaches
            // the constructor below and throws.
            if (dt.Date.Year == 0)
                return null;
            // Each unsigned field is cast to int. For example, hours 14, minutes 25, seconds 0 and
            // milliseconds 500 become 14:25:00.500 with Kind Utc, so a later ToLocalTime call
            // shifts the value by the PC's offset.
            return new CoreDate(
                (int)dt.Date.Year,
                (int)dt.Date.Month,
                (int)dt.Date.Day,
                (int)dt.Time.Hours,
                (int)dt.Time.Minutes,
                (int)dt.Time.Seconds,
                (int)dt.Time.Milliseconds,
                DateTimeKind.Utc);
        }
        
        /// <summary>
        /// Date-only version: midnight UTC, null when the year is 0, and tz is not used.
        /// </summary>
        public static CoreDate? ToDateTime(this PrdDate dt, PrdTimeZone tz)
        {
            if (dt.Year == 0)
                return null;
            // A date-only value carries no time, so the hour, minute, second and millisecond are
            // all zero. The value is midnight UTC, not midnight local time.
            return new CoreDate(
                (int)dt.Year,
                (int)dt.Month,
                (int)dt.Day,
                0, 0, 0,
                0,
                DateTimeKind.Utc);
        }
    }
}
