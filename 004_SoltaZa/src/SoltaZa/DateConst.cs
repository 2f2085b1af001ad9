/*
 * Format patterns for DateTime: dashed day-month-year, optionally with 24-hour time, day-month,
 * and compact yyyyMMdd.
 */
namespace SoltaZa
{
    public static class DateConst
    {
        public const string ddMMyyyy = "dd-MM-yyyy";
        public const string ddMMyyyy_HHmm = "dd-MM-yyyy HH:mm";
        public const string ddMM = "dd-MM";
        public const string yyyyMMdd = "yyyyMMdd";
    }
}
