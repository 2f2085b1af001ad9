/*
 * Maps any application code onto one of three lowercase constants by case-insensitive ordinal
 * comparison, sending everything unrecognized to the Windows code.
 */
namespace SoltaZa
{
    public static class ApplicationCodes
    {
        public const string Windows = "windows";
        public const string Mobile = "mobile";
        public const string Web = "web";

        /// <summary>
        /// Null, empty or unknown codes all fall through to Windows, so "MOBILE" yields "mobile"
        /// but "tablet" yields "windows", though IsWindows("tablet") is false.
        /// </summary>
        public static string Normalize(string appCode)
        {
            if (IsMobile(appCode)) return Mobile;
            if (IsWeb(appCode)) return Web;
            return Windows;
        }

        public static bool IsWindows(string appCode)
            => string.Equals(appCode, Windows, System.StringComparison.OrdinalIgnoreCase);

        public static bool IsMobile(string appCode)
            => string.Equals(appCode, Mobile, System.StringComparison.OrdinalIgnoreCase);

        public static bool IsWeb(string appCode)
            => string.Equals(appCode, Web, System.StringComparison.OrdinalIgnoreCase);
    }
}
