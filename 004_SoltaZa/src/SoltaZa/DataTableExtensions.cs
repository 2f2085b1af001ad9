/*
 * Helpers that read typed values out of DataTable rows, turning database nulls into a skipped
 * entry, an empty string or null instead of DBNull.
 */
using System.Collections.Generic;
using System.Data;

namespace SoltaZa
{
    public static class DataTableExtensions
    {
        public static List<int> MakeIntList(this DataTable tbl, string fieldName)
        {
            List<int> intList = new List<int>();

            foreach (DataRow row in tbl.Rows)
            {
                if (row[fieldName] != System.DBNull.Value)
                {
                    // The cast unboxes, so the column must hold Int32 values; a long or decimal
                    // column throws InvalidCastException.
                    intList.Add((int)row[fieldName]);
                }
            }

            return intList;
        }

        public static string GetText(this DataRow row, string columnName)
        {
            if (row.IsNull(columnName))
                return string.Empty;

            // A value that is not null but also not a string yields an empty string as well.
            return row[columnName] as string ?? string.Empty;
        }

        public static T? GetValue<T>(this DataRow row, string columnName) where T : struct
        {
            if (row.IsNull(columnName))
                return null;

            return (T)row[columnName];
        }
    }
}
