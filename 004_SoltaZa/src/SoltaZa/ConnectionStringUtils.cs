/*
 * Reads single values out of "key=value;key=value" connection strings, with wrappers for the
 * AccountName, AccountKey and Application Name keys; a missing key yields an empty string.
 */
using System;

namespace SoltaZa
{
    public static class ConnectionStringUtils
    {
        public static string GetKeyValueFromConnectionString(string connectionString, string key)
        {
            var value = "";
            // Empty segments from doubled or trailing semicolons are dropped.
            var parts = connectionString.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var part in parts)
            {
                // Splitting at the first '=' only keeps values that contain '=' intact, such as a
                // key ending in "==".
                var keyValue = part.Split(new char[] { '=' }, 2);
                // The match is exact and case-sensitive with no trimming, so " AccountName" does
                // not match; the first match wins.
                if (keyValue[0].Equals(key))
                {
                    value = keyValue[1];
                    break;
                }
            }
            return value;
        }

        public static string GetAccountNameFromConnectionString(string connectionString)
        {
            return GetKeyValueFromConnectionString(connectionString, "AccountName");
        }

        public static string GetAccountKeyFromConnectionString(string connectionString)
        {
            return GetKeyValueFromConnectionString(connectionString, "AccountKey");
        }

        public static bool HasDatabaseTag(string connectionString, string tag)
        {
            // A missing key gives "", so the result is then true only for an empty tag.
            var dbTag = GetKeyValueFromConnectionString(connectionString, "Application Name");
            return dbTag.Equals(tag);
        }

    }
}
