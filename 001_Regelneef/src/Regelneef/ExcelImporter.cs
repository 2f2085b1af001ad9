/*
 * Describes how source columns map onto named target fields for an import. Each ImportField pairs
 * a target field name with a source column position, a column name or a grid column, and it holds
 * typed slots for the value read from the source. ImportFields keeps the fields in insertion
 * order. Callers can reach a field by index, by exact field name or by case-insensitive column
 * name, and they can ask whether any field was matched to a column.
 */
using DevExpress.XtraGrid.Views.BandedGrid;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

namespace Regelneef
{
    public class ImportSummary
    {
        public int UpdateCount { get; set; }
        public int InsertCount { get; set; }
        public int ErrorCount { get; set; }
    }

    public class ImportField
    {
        public string FieldName { get; set; }
        public int ColumnPos { get; set; }
        public string ColumnName { get; set; }
        public string StringValue { get; set; }
        public int IntValue { get; set; }
        public decimal DecimalValue { get; set; }
        public DateTime DateTimeValue { get; set; }
        public BandedGridColumn GridColumn { get; set; }

        /// <summary>
        /// Gives null when DateTimeValue still holds DateTime.MinValue, which is the default of an
        /// unassigned DateTime; otherwise it gives the stored value.
        /// </summary>
        public DateTime? DateTimeValueNullable
        {
            get
            {
                DateTime? dt = null;
                if (DateTimeValue.Equals(DateTime.MinValue) == false)
                    dt = DateTimeValue;

                return dt;
            }
        }

        public ImportField(string fieldName, int columnPos, string columnName)
        {
            FieldName = fieldName;
            ColumnPos = columnPos;
            ColumnName = columnName;
            StringValue = "";
        }
        public ImportField(string fieldName, int columnPos)
        {
            FieldName = fieldName;
            ColumnPos = columnPos;
            ColumnName = "";
            StringValue = "";
        }
        /// <summary>
        /// A ColumnPos of -1 means the field is not matched to any column, and HasMatchingColumns
        /// depends on that marker.
        /// </summary>
        public ImportField(string fieldName)
        {
            FieldName = fieldName;
            ColumnPos = -1;
            ColumnName = "";
            StringValue = "";
        }

        public ImportField(string fieldName, BandedGridColumn gridColumn)
        {
            FieldName = fieldName;
            ColumnPos = -1;
            ColumnName = "";
            StringValue = "";
            GridColumn = gridColumn;
        }


    }

    public class ImportFields
    {
        List<ImportField> fields;

        public ImportFields()
        {
            fields = new List<ImportField>();
        }

        public List<ImportField> Fields
        {
            get
            {
                return fields;
            }
        }


        public void Add(ImportField importField)
        {
            fields.Add(importField);
        }

        public bool HasMatchingColumns
        {
            get
            {
                // True as soon as one field has a position of 0 or higher; an empty list gives
                // false.
                return fields.Any(m => m.ColumnPos > -1);
            }
        }
        /// <summary>
        /// Returns the index of the first field whose name matches exactly, case included, or -1
        /// when no field matches.
        /// </summary>
        public int FindFieldName(string name)
        {
            for (int i = 0; i < fields.Count; i++)
            {
                var item = fields[i];
                if (item.FieldName == name)
                    return i;
            }

            return -1;
        }
        public int FindColumnName(string name)
        {
            for (int i = 0; i < fields.Count; i++)
            {
                var item = fields[i];
                // Upper-casing both sides makes the match case-insensitive, so the name must not
                // be null; the constructors give ColumnName "" rather than null.
                if (item.ColumnName.ToUpper() == name.ToUpper())
                    return i;
            }

            return -1;
        }
        public ImportField this[int column]
        {
            get
            {
                return fields[column];
            }
            set
            {
                fields[column] = value;
            }
        }
        /// <summary>
        /// An unknown name makes FindFieldName return -1, and the list indexer then throws
        /// ArgumentOutOfRangeException in both the getter and the setter.
        /// </summary>
        public ImportField this[string name]
        {
            get
            {
                return this[FindFieldName(name)];
            }
            set
            {
                this[FindFieldName(name)] = value;
            }
        }
    }


}
