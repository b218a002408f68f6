using Eldalio.AccuRad.ManagementCenter.Client.ViewModels;
using System;
using CoreDate = System.DateTime;
using PrdDate = Eldalio.AccuRad.PrdComm.Date;
using PrdDateTime = Eldalio.AccuRad.PrdComm.DateTime;
using PrdTimeZone = Eldalio.AccuRad.PrdComm.TimeZone;

namespace Eldalio.AccuRad.ManagementCenter.Client.Utils
{
    public static class DateHelper
    {
        /// <summary>
        /// Hours from UTC for each device time zone value. Unknown values give 0. The enum names do
        /// not match the offsets: for example UTC_0000 maps to -12, and names ending in _2 are the
        /// positive offsets.
        /// </summary>
        private static double GetTimeZoneOffset(PrdTimeZone tz)
        {
            switch (tz)
            {
                case PrdTimeZone.UTC_0000: return -12;
                case PrdTimeZone.UTC_0100: return -11;
                case PrdTimeZone.UTC_0200: return -10;
                case PrdTimeZone.UTC_0230: return -9.5;
                case PrdTimeZone.UTC_0300: return -9;
                case PrdTimeZone.UTC_0400: return -8;
                case PrdTimeZone.UTC_0500: return -7;
                case PrdTimeZone.UTC_0600: return -6;
                case PrdTimeZone.UTC_0700: return -5;
                case PrdTimeZone.UTC_0800: return -4;
                case PrdTimeZone.UTC_0830: return -3.5;
                case PrdTimeZone.UTC_0900: return -3;
                case PrdTimeZone.UTC_1000: return -2;
                case PrdTimeZone.UTC_1100: return -1;
                case PrdTimeZone.UTC_0100_2: return 1;
                case PrdTimeZone.UTC_0200_2: return 2;
                case PrdTimeZone.UTC_0300_2: return 3;
                case PrdTimeZone.UTC_0330: return 3.5;
                case PrdTimeZone.UTC_0400_2: return 4;
                case PrdTimeZone.UTC_0430: return 4.5;
                case PrdTimeZone.UTC_0500_2: return 5;
                case PrdTimeZone.UTC_0530: return 5.5;
                case PrdTimeZone.UTC_0545: return 5.75;
                case PrdTimeZone.UTC_0600_2: return 6;
                case PrdTimeZone.UTC_0630: return 6.5;
                case PrdTimeZone.UTC_0700_2: return 7;
                case PrdTimeZone.UTC_0800_2: return 8;
                case PrdTimeZone.UTC_0845: return 8.75;
                case PrdTimeZone.UTC_0900_2: return 9;
                case PrdTimeZone.UTC_0930: return 9.5;
                case PrdTimeZone.UTC_1000_2: return 10;
                case PrdTimeZone.UTC_1030: return 10.5;
                case PrdTimeZone.UTC_1100_2: return 11;
                case PrdTimeZone.UTC_1200: return 12;
                case PrdTimeZone.UTC_1245: return 12.75;
                case PrdTimeZone.UTC_1300: return 13;
                case PrdTimeZone.UTC_1400: return 14;
                default: return 0;
            }
        }

        /// <summary>
        /// A year of 0 means the device has no date set and gives null. The fields are taken as
        /// UTC; tz is not used. Fields out of range throw ArgumentOutOfRangeException.
        /// </summary>
        public static CoreDate? ToDateTime(PrdDateTime dt, PrdTimeZone tz)
        {
            if (dt.Date.Year == 0)
                return null;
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
        public static CoreDate? ToDateTime(PrdDate dt, PrdTimeZone tz)
        {
            if (dt.Year == 0)
                return null;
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
