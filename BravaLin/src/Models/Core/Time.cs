using System;
using System.Globalization;
using Humanizer;

namespace BravaLin.Models.Core
{
    /// <summary>
    /// Times are UTC Unix seconds. A "day" value packs a date as year * 10000 + month * 100 + day,
    /// so 1 Jan 1970 is 19700101 and 0 means no date.
    /// </summary>
    public static class Time
    {
        public static readonly string[] Months = { "Jan", "Feb", "Mar", "Apr", "May", "Jun", "Jul", "Aug", "Sep", "Oct", "Nov", "Dec" };
        public static readonly string[] MonthsLong = { "January", "February", "March", "April", "May", "June", "July", "August", "September", "October", "November", "December" };
        public static readonly string[] DaysLong = { "Sunday", "Monday", "Tuesday", "Wednesday", "Thursday", "Friday", "Saturday" };

        public static int NowUTC => (int)DateTimeOffset.UtcNow.ToUnixTimeSeconds();

        public static long NowMillis => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

        private static DateTime ToLocal(int time) => DateTimeOffset.FromUnixTimeSeconds(time).LocalDateTime;

        public static int Day(int day, int month, int year) => year * 10000 + month * 100 + day;

        public static int GetDayDay(int day) => day % 100;

        public static int GetDayMonth(int day) => day / 100 % 100;

        public static int GetDayYear(int day) => day / 10000;

        public static int DateToDay(int time)
        {
            var date = ToLocal(time);
            return Day(date.Day, date.Month, date.Year);
        }

        public static string DayToString(int day) => GetDayDay(day) + " " + MonthsLong[GetDayMonth(day) - 1] + " " + GetDayYear(day);

        public static string DayToShortString(int day) => GetDayDay(day) + " " + Months[GetDayMonth(day) - 1] + " " + GetDayYear(day);

        public static string DateToString(int time, string format) => ToLocal(time).ToString(format, CultureInfo.InvariantCulture);

        public static string TimeToString(int time) => ToLocal(time).ToString("h:mm tt", CultureInfo.InvariantCulture);

        public static string DayOfWeek(int time) => DaysLong[(int)ToLocal(time).DayOfWeek];

        /// <summary>
        /// E.g. "5 minutes ago" or "yesterday".
        /// </summary>
        public static string TimeSinceNowString(this int time) => DateTimeOffset.FromUnixTimeSeconds(time).UtcDateTime.Humanize(true, DateTime.UtcNow, CultureInfo.InvariantCulture);
    }
}
