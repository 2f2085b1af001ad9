using System;

namespace SoltaZa
{
    public static class DateUtils
    {

        /// <summary>
        /// Returns null for a missing birth date, today, or a future date. The year difference is
        /// reduced by one while this year's birthday is still ahead.
        /// </summary>
        public static int? GetAge(DateTime? birthDate)
        {

            if (birthDate == null || birthDate.Value.Date >= DateTime.Today.Date)
            {
                return null;
            }

            var today = DateTime.Today.Date;

            var age = today.Year - birthDate.Value.Year;

            // Go back to the year in which the person was born in case of a leap year
            if (birthDate.Value.Date > today.AddYears(-age)) age--;

            return age;
        }

        /// <summary>
        /// The margin is inclusive and applies on both sides of the local DateTime.Now, so dt
        /// should be local time.
        /// </summary>
        public static bool IsDateTimeAroundNow(DateTime dt, int marginSeconds)
        {
            bool retVal = Math.Abs((DateTime.Now - dt).TotalSeconds) <= marginSeconds;
            return retVal;
        }

    }
}
