using System;
using System.Threading;

namespace RegelneefShared
{
    /// <summary>
    /// Simple class to collect tools used in multiple assemblies/projects/solutions for language handling.
    /// </summary>
    public class LangCode
    {
        /// <summary>
        /// Dutch
        /// </summary>
        public const string nl = "nl";

        /// <summary>
        /// Dutch: nl-NL
        /// </summary>
        public const string nlFull = "nl-NL";

        /// <summary>
        /// English
        /// </summary>
        public const string en = "en";

        /// <summary>
        /// Returns the language code of the current thread's culture: English when the culture is English, otherwise Dutch.
        /// </summary>
        public static string Current
        {
            get {
                string sLangId = nl;
                // Every English region, such as en-US or en-GB, reports "en" here. Any other
                // culture, including the invariant one, keeps the Dutch default.
                if (Thread.CurrentThread.CurrentCulture.TwoLetterISOLanguageName.Equals(en))
                {
                    sLangId = en;
                }
                return sLangId;
            }
        }

        public static bool CurrentIsDutch
        {
            get
            {
                // This is true for every non-English culture, so exactly one of CurrentIsDutch and
                // CurrentIsEnglish is true.
                return Current == nl;
            }
        }

        public static bool CurrentIsEnglish
        {
            get
            {
                return Current == en;
            }
        }
    }
}
