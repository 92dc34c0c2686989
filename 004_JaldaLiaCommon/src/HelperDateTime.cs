using System;
using System.Globalization;

namespace JaldaLia.Common
{
    public static class HelperDateTime
    {
        /// <summary>
        /// Completed years from the date until today.
        /// </summary>
        public static int Age(DateTime date)
        {
            DateTime today = DateTime.Today;
            int age = today.Year - date.Year;
            return date.Date > today.AddYears(-age) ? age - 1 : age;
        }

        /// <summary>
        /// Calendar years between the year of the date and this year.
        /// </summary>
        public static int YearsBetweenNowAndThen(DateTime date)
        {
            return DateTime.Today.Year - date.Year;
        }

        public static int WholeYearsBetweenNowAndThen(DateTime date)
        {
            return Age(date);
        }

        /// <summary>
        /// Completed years, a birthday in the current month counting as reached.
        /// </summary>
        public static int DIRECTYearsBetweenNowAndThen(DateTime date)
        {
            DateTime today = DateTime.Today;
            return GetMonthsBetween(new DateTime(date.Year, date.Month, 1), new DateTime(today.Year, today.Month, 1)) / 12;
        }

        public static int DaysBetweenNowAndThen(DateTime date)
        {
            return (DateTime.Today - date.Date).Days;
        }

        /// <summary>
        /// Whole months from the first date to the second.
        /// </summary>
        public static int GetMonthsBetween(DateTime from, DateTime to)
        {
            int months = (to.Year - from.Year) * 12 + to.Month - from.Month;
            return to.Day < from.Day ? months - 1 : months;
        }

        public static int GetMonthCountFromDateTimeRange(DateTime from, DateTime to)
        {
            return GetMonthsBetween(from, to);
        }

        public static bool FirstDateGreaterThanSecondDate(DateTime first, DateTime second)
        {
            return first.Date > second.Date;
        }

        public static bool FirstDateLessThanSecondDate(DateTime first, DateTime second)
        {
            return first.Date < second.Date;
        }

        public static bool IsValidDate(string text, out DateTime date)
        {
            return DateTime.TryParseExact(text, Constants.DateFormatSimple, CultureInfo.InvariantCulture, DateTimeStyles.None, out date);
        }

        /// <summary>
        /// A start time today may not lie in the past: it must be within the current hour or later.
        /// </summary>
        public static bool TimeWithinHourBoundaries(DateTime time)
        {
            DateTime now = DateTime.Now;
            return time.TimeOfDay >= new TimeSpan(now.Hour, 0, 0);
        }
    }
}
