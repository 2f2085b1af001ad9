/*
 * Date helpers: two-letter weekday codes, a day count to and from a fixed base day, an end-of-day
 * offset, stepping to a given weekday, week numbering and null-tolerant formatting.
 */
using System;
using System.Globalization;

namespace SoltaZa
{
    public static class DateTimeExtensions
    {
        /// <summary>
        /// Get week code name from DayOfWeek enum value. Netherland hardcoded!
        /// </summary>
        public static string WeekdagCodeFromDayOfWeek(DayOfWeek dow)
        {
            // The code stays empty only for a value outside the seven DayOfWeek members.
            string code = "";

            switch (dow)
            {
                case DayOfWeek.Monday:
                    code = "ma";
                    break;
                case DayOfWeek.Tuesday:
                    code = "di";
                    break;
                case DayOfWeek.Wednesday:
                    code = "wo";
                    break;
                case DayOfWeek.Thursday:
                    code = "do";
                    break;
                case DayOfWeek.Friday:
                    code = "vr";
                    break;
                case DayOfWeek.Saturday:
                    code = "za";
                    break;
                case DayOfWeek.Sunday:
                    code = "zo";
                    break;
            }

            return code;
        }

        /// <summary>
        /// Convert DateTime to integer (days since 1900-1-1)
        /// </summary>
        public static int DaysSince1900(this DateTime dateTime)
        {
            // Taking .Date first drops the time of day, so the base day gives 0, the day after
            // gives 1 and earlier days give negative numbers.
            return (int)(dateTime.Date - (new DateTime(1900, 1, 1))).TotalDays;
        }

        /// <summary>
        /// Convert number of days since 1900-01-01 to DateTime
        /// </summary>
        public static DateTime DateFromDaysSince1900(this int days)
        {
            return (new DateTime(1900, 1, 1)).AddDays(days);
        }

        /// <summary>
        /// Add 23:59:00 to date
        /// </summary>
        public static DateTime Add1439Minutes(this DateTime date)
        {
            // 1439 is 24 * 60 minus one, so a midnight date lands on the last minute of the same
            // day.
            return date.AddMinutes(1439);
        }

        /// <summary>
        /// Get the date first DayOfWeek before or on this date
        /// </summary>
        public static DateTime PreviousDayOfWeek(this DateTime date, DayOfWeek dayOfWeek)
        {
            // A date already on the requested day is returned as is; otherwise it steps back at
            // most six days, keeping the time of day.
            while (date.DayOfWeek != dayOfWeek)
                date = date.AddDays(-1);

            return date;
        }
        public static DateTime NextDayOfWeek(this DateTime date, DayOfWeek dayOfWeek)
        {
            while (date.DayOfWeek != dayOfWeek)
                date = date.AddDays(1);

            return date;
        }

        public static int GetWeekNumber(this DateTime time)
        {
            DayOfWeek day = CultureInfo.InvariantCulture.Calendar.GetDayOfWeek(time);
            if (day >= DayOfWeek.Monday && day <= DayOfWeek.Wednesday)
            {
                // Monday to Wednesday move forward three days to that week's Thursday, so the week
                // is counted in the year that holds its Thursday; a late-December Monday can
                // therefore report week 1.
                time = time.AddDays(3);
            }

            return CultureInfo.InvariantCulture.Calendar.GetWeekOfYear(time, CalendarWeekRule.FirstFourDayWeek, DayOfWeek.Monday);
        }
        public static string SafeDateString(this DateTime? date, string format)
        {
            return date.HasValue ? date.Value.ToString(format) : "";
        }
    }

}
