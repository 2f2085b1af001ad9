/*
 * Each method forwards its arguments unchanged to the OF static method of the same name, with the
 * value it is called on as the first argument. So "abc".PadR(5, ' ') is the same call as
 * OF.PadR("abc", 5, ' ').
 */
using System;
using System.Data;

namespace WelveVio
{
    /// <summary>
    /// The conversions of OF, callable on the value itself.
    /// </summary>
    public static class OFExtensions
    {
        /// <summary>
        /// As an extension of object it applies to any value, with value types boxed. Calling it on
        /// a null reference does not throw by itself; the null is passed on to OF.
        /// </summary>
        public static int ConvertToInt32(this object someValue)
        {
            return OF.ConvertToInt32(someValue);
        }

        public static decimal ConvertToDecimal(this object someValue)
        {
            return OF.ConvertToDecimal(someValue);
        }

        public static object Coalesce(this object theValue, object defaultValue)
        {
            return OF.Coalesce(theValue, defaultValue);
        }

        public static string PadR(this string padText, int padLength, char fillChar) => OF.PadR(padText, padLength, fillChar);
        public static string PadL(this string padText, int padLength, char fillChar) => OF.PadL(padText, padLength, fillChar);
        public static string Replicate(this string repText, int times) => OF.Replicate(repText, times);
        public static string AddSlash(this string path) => OF.AddSlash(path);
        public static int BoolToBit(this bool boolValue) => OF.BoolToBit(boolValue);
        /// <summary>
        /// betweenAsEnd defaults to false here and is passed on as given.
        /// </summary>
        public static DateTime SafeDateTime(this object dt, bool betweenAsEnd = false) => OF.SafeDateTime(dt, betweenAsEnd);
        public static string SafeDateString(this object date, string format) => OF.SafeDateString(date, format);
        public static DataRelation AddDataRelation(this DataSet dsReport, string relationName, string parentTable, string parentField, string childTable, string childField) => OF.AddDataRelation(dsReport, relationName, parentTable, parentField, childTable, childField);
        public static string GetUniqueFileName(this string basePath, string fileName) => OF.GetUniqueFileName(basePath, fileName);
        public static string GetUniqueFolderName(this string basePath, string folderName) => OF.GetUniqueFolderName(basePath, folderName);
        public static DateTime ParseDateString_DD_MM_YYYY(this string dateString) => OF.ParseDateString_DD_MM_YYYY(dateString);
    }
}
