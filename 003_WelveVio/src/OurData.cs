using System;
using System.Data;

namespace WelveVio
{
    /// <summary>
    /// Makes the columns of a form's MainDataTable. Every column carries the extended properties
    /// FormBase reads when it writes a row back: Updatable (false for columns that only show
    /// joined data), Size, Precision and Scale. The status column carries none.
    /// </summary>
    public static class OurData
    {
        public const string StatusColumnName = "our_rowstatus";

        public static DataColumn IntColumn(string name)
        {
            return IntColumn(name, true);
        }

        public static DataColumn IntColumn(string name, bool updatable)
        {
            return NewColumn(name, typeof(int), updatable, 0, 0, 0);
        }

        public static DataColumn StrColumn(string name, int size)
        {
            return StrColumn(name, size, true);
        }

        public static DataColumn StrColumn(string name, int size, bool updatable)
        {
            DataColumn column = NewColumn(name, typeof(string), updatable, size, 0, 0);
            column.MaxLength = size;
            return column;
        }

        public static DataColumn DecColumn(string name, int size, byte precision, byte scale)
        {
            return DecColumn(name, size, precision, scale, true);
        }

        public static DataColumn DecColumn(string name, int size, byte precision, byte scale, bool updatable)
        {
            return NewColumn(name, typeof(decimal), updatable, size, precision, scale);
        }

        public static DataColumn DatColumn(string name)
        {
            return DatColumn(name, true);
        }

        public static DataColumn DatColumn(string name, bool updatable)
        {
            return NewColumn(name, typeof(DateTime), updatable, 0, 0, 0);
        }

        public static DataColumn BlnColumn(string name)
        {
            return BlnColumn(name, true);
        }

        public static DataColumn BlnColumn(string name, bool updatable)
        {
            return NewColumn(name, typeof(bool), updatable, 0, 0, 0);
        }

        /// <summary>
        /// Holds the RowStatusFlag bits of each row; new rows start with no flag set.
        /// </summary>
        public static DataColumn StatusColumn()
        {
            DataColumn column = new DataColumn(StatusColumnName, typeof(int));
            column.DefaultValue = 0;
            return column;
        }

        private static DataColumn NewColumn(string name, Type type, bool updatable, int size, byte precision, byte scale)
        {
            DataColumn column = new DataColumn(name, type);
            column.ExtendedProperties["Updatable"] = updatable;
            column.ExtendedProperties["Size"] = size;
            column.ExtendedProperties["Precision"] = precision;
            column.ExtendedProperties["Scale"] = scale;
            return column;
        }
    }
}
