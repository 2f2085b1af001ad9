/*
 * String helpers for blank checks, lenient number and date parsing, clamped substrings,
 * single-quote doubling, Base64 and hex conversion, byte and stream conversion, URL extraction and
 * simple text cleanup. The parsers differ in strictness: some return 0 or null, or skip bad
 * entries, while ToIntList throws.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SoltaZa
{
    public static class StringExtensions
    {
        public static bool IsNullOrWhiteSpace(this string s)
        {
            return string.IsNullOrWhiteSpace(s);
        }
        public static bool IsNotNullOrWhiteSpace(this string s)
        {
            return !string.IsNullOrWhiteSpace(s);
        }
        public static string Repeat(this string input, int count)
        {
            // A null or empty input, or a count of zero, gives an empty string.
            if (!string.IsNullOrEmpty(input))
            {
                var outString = new StringBuilder(input.Length * count);

                for (var i = 0; i < count; i++)
                    outString.Append(input);

                return outString.ToString();
            }
            else
            {
                return string.Empty;
            }
        }

        public static List<int> ToIntList(this string inList)
        {
            // Strict: int.Parse throws FormatException on any entry that is not a number, so
            // "1,,2" fails, while surrounding spaces as in " 2" are accepted.
            return new List<int>(inList.Split(',').Select(s => int.Parse(s)));
        }

        public static List<int> ToIntListSafe(this string inList)
        {
            // Lenient: entries that fail TryParse are dropped, so "1,x,3" yields [1, 3].
            return inList.Split(',').Where(x => int.TryParse(x, out int value)).Select(int.Parse).ToList();
        }

        public static int ToInt(this string str)
        {
            int value;
            // TryParse sets value to 0 on failure, so null or non-numeric text returns 0.
            int.TryParse(str, out value);
            return value;
        }

        public static long ToLong(this string str)
        {
            long value;
            long.TryParse(str, out value);
            return value;
        }
        public static decimal ToDecimal(this string someValue)
        {
            decimal value;

            try
            {
                // Convert.ToDecimal parses with the current culture, and any exception, such as a
                // format error, turns into 0.
                value = Convert.ToDecimal(someValue);
            }
            catch
            {
                value = 0M;
            }
            return value;
        }
        public static DateTime? ToDate(this string dateTimeStr, string dateFmt)
        {
            DateTime? returnValue = null;
            
            // The text must match the exact format in the invariant culture, with only surrounding
            // whitespace allowed; anything else gives null.
            if (DateTime.TryParseExact(dateTimeStr, dateFmt, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out DateTime parsedDate))
                returnValue = parsedDate;

            return returnValue;
        }

        public static string Left(this string txt, int count)
        {
            if (txt == null)
            {
                txt = "";
            }

            // Clamps count to the length, so "abc".Left(5) is "abc".
            if (txt.Length < count)
            {
                count = txt.Length;
            }
            return txt.Substring(0, count);
        }
        public static string SqlString(this string txt)
        {
            if (txt == null)
            {
                txt = "";
            }
            else
            {
                // Each single quote is doubled, so it's becomes it''s; null becomes an empty
                // string.
                txt = txt.Replace("'", "''");
            }
            return txt;
        }
        public static string Right(this string original, int numberCharacters)
        {
            // Asking for more characters than exist returns the whole string; "hello".Right(3) is
            // "llo".
            return original.Substring(numberCharacters > original.Length ? 0 : original.Length - numberCharacters);
        }
        public static string SubStringSafe(this string subject, int startIndex, int length)
        {
            var canContinue = true;
            var returnValue = "";
            // A start outside the string or a negative length gives an empty string instead of
            // throwing.
            if (startIndex < 0 || startIndex > subject.Length - 1 || length < 0)
            {
                canContinue = false;
            }
            if (canContinue)
            {
                if (startIndex + length > subject.Length)
                {
                    // The length is trimmed to fit, so "hello" from index 3 with length 10 gives
                    // "lo".
                    length = subject.Length - startIndex;
                }
                returnValue = subject.Substring(startIndex, length);
            }
            return returnValue;
        }
        public static string ConvertBase64toHexString(this string hashBase64)
        {
            var returnValue = "";
            if (!IsNullOrWhiteSpace(hashBase64))
            {
                // Blank input gives an empty string; otherwise the decoded bytes are rendered as
                // lower-case hex.
                returnValue = Convert.FromBase64String(hashBase64).ToHex(false);
            }

            return returnValue;
        }
        public static string FirstCharToLower(this string str)
        {
            // Null, empty or already lower-case first characters come back unchanged.
            if (String.IsNullOrEmpty(str) || Char.IsLower(str, 0))
                return str;

            return Char.ToLowerInvariant(str[0]) + str.Substring(1);
        }
        public static string ToBase64(this string input)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(input));
        }
        public static string FromBase64(this string input)
        {
            byte[] textAsBytes = Convert.FromBase64String(input);
            return Encoding.UTF8.GetString(textAsBytes, 0, textAsBytes.Length);
        }
        public static bool Contains(this string source, string toCheck, StringComparison comp)
        {
            // With a null source, the lifted comparison of null with 0 is false, so the result is
            // false.
            return source?.IndexOf(toCheck, comp) >= 0;
        }
        public static MemoryStream ToMemoryStream(this string value)
        {
            return new MemoryStream(Encoding.UTF8.GetBytes(value ?? ""));
        }
        public static byte[] ToByteArray(this string str)
        {
            // Copies the raw UTF-16 code units, two bytes per char in the machine's byte order,
            // with no encoding step.
            byte[] bytes = new byte[str.Length * sizeof(char)];
            System.Buffer.BlockCopy(str.ToCharArray(), 0, bytes, 0, bytes.Length);
            return bytes;
        }
        public static List<string> FindUrls(this string cb)
        {
            // Only https links are matched; plain http is not.
            var regex = new Regex(@"https://([\w+?\.\w+])+([a-zA-Z0-9\~\!\@\#\$\%\^\&amp;\*\(\)_\-\=\+\\\/\?\.\:\;\'\,]*)?",
                RegexOptions.IgnoreCase);
            MatchCollection matches = regex.Matches(cb);

            List<string> l = new List<string>();

            foreach (Match m in matches)
            {
                l.Add(m.Value);
            }

            return l;
        }
        /// <summary>
        /// Replace newlines for <br> tag
        /// </summary>
        public static string LinecodesToHtml(this string str)
        {
            // \r\n is replaced first so that a Windows line break becomes one <br/> rather than
            // two.
            return str.Replace("\r\n", "<br/>").Replace("\n", "<br/>").Replace("\r", "<br/>");
        }
        public static string OnlySimpleCharsAndDigits(this string checkString)
        {
            // The ASCII encoder maps non-ASCII characters to '?', which the filter below then
            // drops.
            var ascii = System.Text.Encoding.ASCII.GetBytes(checkString);
            StringBuilder result = new StringBuilder();
            foreach (var chr in ascii)
            {
                // Keeps A-Z, a-z and 0-9 by their ASCII codes.
                if ((chr >= 65 && chr <= 90) || (chr >= 97 && chr <= 122) || (chr >= 48 && chr <= 57))
                    result.Append((char)chr);
            }
            return result.ToString();
        }
        /// <summary>
        /// Blank input comes back unchanged, with null turned into an empty string; otherwise only
        /// the first character is upper-cased using the current culture.
        /// </summary>
        public static string CapitalizeFirst(this string input)
        {
            // https://stackoverflow.com/questions/4135317/make-first-letter-of-a-string-upper-case
            return String.IsNullOrWhiteSpace(input) ? (input ?? string.Empty) : char.ToUpper(input[0], CultureInfo.CurrentCulture) + input.Substring(1);
        }

    }
}
