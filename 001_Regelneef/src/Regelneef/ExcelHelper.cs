/*
 * Reads typed values out of Syncfusion XlsIO worksheet cells. Each method tries the cell's native
 * value first, then the formula result, and ReadDate falls back to text read through ReadString.
 * Every method addresses a cell by row and column through IWorksheet.Range.
 */
using DevExpress.XtraEditors;
using RegelneefShared;
using Syncfusion.XlsIO;
using WelveVio;
using SoltaZa;
using System;
using System.Linq.Expressions;
using System.Net.Http;
using System.ServiceModel;
using System.Windows.Forms;

namespace Regelneef
{
    public static class ExcelHelper
    {
        /// <summary>
        /// Returns DateTime.MinValue as the "no date" value in several cases: a negative column, an
        /// empty or unparseable cell, or the 1899-12-31 result handled below.
        /// </summary>
        public static DateTime ReadDate(IWorksheet workSheet, int row, int column)
        {
            DateTime date = DateTime.MinValue;

            if (column > -1)
            {
                if (workSheet.Range[row, column].HasDateTime)
                    date = workSheet.Range[row, column].DateTime;
                else if (workSheet.Range[row, column].HasFormulaDateTime)
                {
                    date = workSheet.Range[row, column].FormulaDateTime;
                }
                else
                {
                    // Text cells, whether typed or produced by a formula, are read with ReadString
                    // and passed to ParseDateString_DD_MM_YYYY. Only the date part of a successful
                    // parse is kept, and a MinValue result leaves the default in place.
                    if (workSheet.Range[row, column].HasString || workSheet.Range[row, column].HasFormulaStringValue)
                    {
                        string val = ReadString(workSheet, row, column);
                        if (!val.IsNullOrWhiteSpace())
                        {
                            DateTime dt = val.ParseDateString_DD_MM_YYYY();
                            if (dt != DateTime.MinValue)
                                date = dt.Date;
                        }
                    }

                }

                //bij 0 uit excel word onterecht 1-1-1900 overgenomen
                if (date.Year == 1899 && date.Month == 12 && date.Day == 31)
                {
                    date = DateTime.MinValue;
                }
            }

            return date;
        }
        //-------------------------------------------------------------------------
        public static string ReadString(IWorksheet workSheet, int row, int col)
        {
            string value = "";

            if (!workSheet.Range[row, col].HasFormula)
                value = workSheet.Range[row, col].Value;

            else
            {
                value = workSheet.Range[row, col].FormulaStringValue;

                // If the formula has no string result, its numeric result is used instead,
                // formatted with the current culture. A numeric result of 0 gives an empty string
                // rather than "0", so a formula such as =A1-A1 yields "".
                if (value == null)
                {
                    if (workSheet.Range[row, col].HasFormulaNumberValue)
                    {
                        double d = workSheet.Range[row, col].FormulaNumberValue;

                        if (!d.Equals(0))
                            value = d.ToString();
                    }
                }
            }

            // Null from either branch becomes "", so callers can test the text without null
            // checks.
            if (value == null)
                value = "";

            return value;
        }
        //-------------------------------------------------------------------------
        public static decimal ReadDecimal(IWorksheet workSheet, int row, int col)
        {
            decimal value = 0;

            // Plain cells convert their Value text with ConvertToDecimal, while formula cells
            // convert FormulaNumberValue.
            if (!workSheet.Range[row, col].HasFormula)
                value = workSheet.Range[row, col].Value.ConvertToDecimal();

            else
            {
                value = workSheet.Range[row, col].FormulaNumberValue.ConvertToDecimal();
            }

            return value;
        }
    }
}
