// Stand-in for Syncfusion.XlsIO (paid licence, not served): workbooks, sheets and ranges, written
// from the callers in WelveVio and Regelneef and handed on to ClosedXML. Rows and columns count
// from 1, as in XlsIO.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using ClosedXML.Excel;

namespace Syncfusion.XlsIO
{
    /// <summary>
    /// Maps XlsIO's workbook, sheet and range interfaces onto ClosedXML. Open and CreateWorkbook
    /// wrap an XLWorkbook in Workbook, whose indexers hand out Worksheet wrappers, which in turn
    /// hand out Range objects. A Range holds only the sheet and four 1-based bounds and is resolved
    /// to ClosedXML cells on each call. Setters on a Range style or fill the whole rectangle, while
    /// most getters read only its top-left cell.
    /// </summary>
    public enum ExcelVersion { Excel97to2003, Excel2007, Excel2010, Excel2013, Excel2016 }
    public enum ExcelOpenType { Automatic, CSV, BIFF, SpreadsheetML }
    public enum ExcelFindType { Text, Formula, FormulaStringValue, FormulaValue, Number, Values }
    public enum ExcelCopyRangeOptions { None, All, CopyValueAndSourceFormatting }
    public enum ExcelInsertOptions { FormatDefault, FormatAsBefore, FormatAsAfter }
    public enum ExcelHAlign { HAlignGeneral, HAlignLeft, HAlignCenter, HAlignRight }
    public enum ExcelPageOrientation { Portrait, Landscape }
    public enum ExcelKnownColors { None, Black, White, Red, Yellow }

    public static class ExcelUtils
    {
        /// <summary>
        /// Kept for the callers; a workbook that is not saved is simply dropped.
        /// </summary>
        public static bool ThrowNotSavedOnDestroy { get; set; }

        public static IWorkbook CreateWorkbook(int numberOfSheets)
        {
            XLWorkbook wb = new XLWorkbook();
            for (int i = 1; i <= Math.Max(1, numberOfSheets); i++) wb.AddWorksheet("Sheet" + i);
            return new Workbook(wb);
        }
    }

    public class ExcelEngine : IDisposable
    {
        public IApplication Excel { get; } = new Application();

        public void Dispose()
        {
        }
    }

    public interface IApplication
    {
        IWorkbooks Workbooks { get; }
    }

    public interface IWorkbooks
    {
        IWorkbook Open(string fileName, ExcelOpenType openType);
    }

    internal class Application : IApplication, IWorkbooks
    {
        public IWorkbooks Workbooks { get { return this; } }

        /// <summary>
        /// Read from the file's bytes: the callers open cached layouts, whose names have no extension.
        /// </summary>
        public IWorkbook Open(string fileName, ExcelOpenType openType)
        {
            // openType is ignored here: the bytes are always read by ClosedXML as an .xlsx
            // package, so a CSV or BIFF (.xls) file fails to open, whereas XlsIO picks the reader
            // by openType.
            return new Workbook(new XLWorkbook(new System.IO.MemoryStream(System.IO.File.ReadAllBytes(fileName))));
        }
    }

    public interface IWorkbook
    {
        IWorksheets Worksheets { get; }
        ExcelVersion Version { get; set; }
        bool DetectDateTimeInValue { get; set; }
        string StandardFont { get; set; }
        double StandardFontSize { get; set; }
        void SaveAs(string fileName);
        void Close();
    }

    public interface IWorksheets
    {
        IWorksheet this[int index] { get; }
        IWorksheet this[string name] { get; }
        int Count { get; }
    }

    internal class Workbook : IWorkbook, IWorksheets
    {
        internal readonly XLWorkbook Book;

        public Workbook(XLWorkbook book)
        {
            Book = book;
        }

        public IWorksheets Worksheets { get { return this; } }
        /// <summary>
        /// Version is only stored, and SaveAs writes .xlsx whatever it holds, unlike XlsIO, which
        /// saves the older .xls format for Excel97to2003; DetectDateTimeInValue likewise changes
        /// nothing here.
        /// </summary>
        public ExcelVersion Version { get; set; } = ExcelVersion.Excel2007;
        public bool DetectDateTimeInValue { get; set; } = true;

        public string StandardFont
        {
            get { return Book.Style.Font.FontName; }
            set { Book.Style.Font.FontName = value; }
        }

        public double StandardFontSize
        {
            get { return Book.Style.Font.FontSize; }
            set { Book.Style.Font.FontSize = value; }
        }

        /// <summary>
        /// Each lookup builds a new Worksheet wrapper, so FilterRange and PrintTitleRows, kept only
        /// in a wrapper's fields, read back as null through a later lookup, unlike XlsIO, whose
        /// sheets keep them.
        /// </summary>
        public IWorksheet this[int index] { get { return new Worksheet(Book.Worksheet(index + 1)); } }
        public IWorksheet this[string name] { get { return new Worksheet(Book.Worksheet(name)); } }
        public int Count { get { return Book.Worksheets.Count; } }

        public void SaveAs(string fileName)
        {
            Book.SaveAs(fileName);
        }

        public void Close()
        {
            Book.Dispose();
        }
    }

    public interface IWorksheet
    {
        string Name { get; set; }
        IRange Range { get; }
        IRange this[int row, int column, int lastRow, int lastColumn] { get; }
        IRange UsedRange { get; }
        bool UsedRangeIncludesFormatting { get; set; }
        bool DisplayPageBreaks { get; set; }
        IAutoFilters AutoFilters { get; }
        IHPageBreaks HPageBreaks { get; }
        IPageSetup PageSetup { get; }
        void DeleteRow(int index);
        void DeleteRow(int index, int count);
        void DeleteColumn(int index);
        void InsertRow(int index, int count, ExcelInsertOptions options);
        void InsertColumn(int index, int count);
    }

    public interface IAutoFilters
    {
        IRange FilterRange { get; set; }
    }

    public interface IHPageBreaks
    {
        void Add(IRange location);
    }

    public interface IPageSetup
    {
        ExcelPageOrientation Orientation { get; set; }
        double LeftMargin { get; set; }
        double RightMargin { get; set; }
        double TopMargin { get; set; }
        double BottomMargin { get; set; }
        double HeaderMargin { get; set; }
        double FooterMargin { get; set; }
        bool PrintGridlines { get; set; }
        string PrintTitleRows { get; set; }
    }

    internal class Worksheet : IWorksheet, IAutoFilters, IHPageBreaks, IPageSetup
    {
        internal readonly IXLWorksheet Sheet;
        private IRange filterRange;
        private string printTitleRows;

        public Worksheet(IXLWorksheet sheet)
        {
            Sheet = sheet;
        }

        public string Name
        {
            get { return Sheet.Name; }
            set { Sheet.Name = value; }
        }

        public IRange Range { get { return new Range(Sheet, 1, 1, 1, 1); } }

        public IRange this[int row, int column, int lastRow, int lastColumn]
        {
            get { return new Range(Sheet, row, column, lastRow, lastColumn); }
        }

        public bool UsedRangeIncludesFormatting { get; set; }
        public bool DisplayPageBreaks { get; set; }

        public IRange UsedRange
        {
            get
            {
                IXLRange used = Sheet.RangeUsed(UsedRangeIncludesFormatting ? XLCellsUsedOptions.All : XLCellsUsedOptions.Contents);
                if (used == null) return new Range(Sheet, 1, 1, 1, 1);
                return new Range(Sheet, used.FirstRow().RowNumber(), used.FirstColumn().ColumnNumber(), used.LastRow().RowNumber(), used.LastColumn().ColumnNumber());
            }
        }

        public IAutoFilters AutoFilters { get { return this; } }
        public IHPageBreaks HPageBreaks { get { return this; } }
        public IPageSetup PageSetup { get { return this; } }

        public void DeleteRow(int index)
        {
            DeleteRow(index, 1);
        }

        public void DeleteRow(int index, int count)
        {
            Sheet.Rows(index, index + count - 1).Delete();
        }

        public void DeleteColumn(int index)
        {
            Sheet.Column(index).Delete();
        }

        public void InsertRow(int index, int count, ExcelInsertOptions options)
        {
            if (index > 1 && options != ExcelInsertOptions.FormatAsAfter) Sheet.Row(index - 1).InsertRowsBelow(count);
            else Sheet.Row(index).InsertRowsAbove(count);
        }

        public void InsertColumn(int index, int count)
        {
            Sheet.Column(index).InsertColumnsBefore(count);
        }

        public IRange FilterRange
        {
            get { return filterRange; }
            set
            {
                filterRange = value;
                ((Range)value).XL.SetAutoFilter();
            }
        }

        /// <summary>
        /// The break goes above the given row.
        /// </summary>
        public void Add(IRange location)
        {
            Sheet.PageSetup.AddHorizontalPageBreak(location.Row - 1);
        }

        public ExcelPageOrientation Orientation
        {
            get { return Sheet.PageSetup.PageOrientation == XLPageOrientation.Landscape ? ExcelPageOrientation.Landscape : ExcelPageOrientation.Portrait; }
            set { Sheet.PageSetup.PageOrientation = value == ExcelPageOrientation.Landscape ? XLPageOrientation.Landscape : XLPageOrientation.Portrait; }
        }

        // Margins in inches, as in XlsIO and ClosedXML.
        public double LeftMargin { get { return Sheet.PageSetup.Margins.Left; } set { Sheet.PageSetup.Margins.Left = value; } }
        public double RightMargin { get { return Sheet.PageSetup.Margins.Right; } set { Sheet.PageSetup.Margins.Right = value; } }
        public double TopMargin { get { return Sheet.PageSetup.Margins.Top; } set { Sheet.PageSetup.Margins.Top = value; } }
        public double BottomMargin { get { return Sheet.PageSetup.Margins.Bottom; } set { Sheet.PageSetup.Margins.Bottom = value; } }
        public double HeaderMargin { get { return Sheet.PageSetup.Margins.Header; } set { Sheet.PageSetup.Margins.Header = value; } }
        public double FooterMargin { get { return Sheet.PageSetup.Margins.Footer; } set { Sheet.PageSetup.Margins.Footer = value; } }

        public bool PrintGridlines
        {
            get { return Sheet.PageSetup.ShowGridlines; }
            set { Sheet.PageSetup.ShowGridlines = value; }
        }

        /// <summary>
        /// A reference such as "$A$1:$IV$2": its rows repeat at the top of every page.
        /// </summary>
        public string PrintTitleRows
        {
            get { return printTitleRows; }
            set
            {
                printTitleRows = value;
                MatchCollection rows = Regex.Matches(value ?? "", @"\$?[A-Z]+\$?(\d+)");
                if (rows.Count == 2) Sheet.PageSetup.SetRowsToRepeatAtTop(int.Parse(rows[0].Groups[1].Value), int.Parse(rows[1].Groups[1].Value));
            }
        }
    }

    public interface IFont
    {
        bool Bold { get; set; }
        string FontName { get; set; }
        double Size { get; set; }
    }

    public interface IStyle
    {
        IFont Font { get; }
        ExcelKnownColors ColorIndex { get; set; }
        ExcelHAlign HorizontalAlignment { get; set; }
        string NumberFormat { get; set; }
        bool WrapText { get; set; }
    }

    public interface IRange
    {
        IRange this[int row, int column] { get; }
        IRange this[string name] { get; }
        IRange this[int row, int column, int lastRow, int lastColumn] { get; }
        string Text { get; set; }
        string Value { get; set; }
        double Number { get; set; }
        DateTime DateTime { get; set; }
        bool Boolean { get; set; }
        bool HasString { get; }
        bool HasDateTime { get; }
        bool HasFormula { get; }
        bool HasFormulaNumberValue { get; }
        bool HasFormulaStringValue { get; }
        bool HasFormulaDateTime { get; }
        double FormulaNumberValue { get; }
        string FormulaStringValue { get; }
        DateTime FormulaDateTime { get; }
        IStyle CellStyle { get; }
        double ColumnWidth { get; set; }
        double RowHeight { get; set; }
        int Row { get; }
        int Column { get; }
        int LastRow { get; }
        int LastColumn { get; }
        IRange[] Rows { get; }
        IRange[] Columns { get; }
        void FreezePanes();
        IRange FindFirst(string findValue, ExcelFindType flags);
        IRange[] FindAll(string findValue, ExcelFindType flags);
        IRange CopyTo(IRange destination, ExcelCopyRangeOptions options);
        void AutofitRows();
        void AutofitColumns();
    }

    internal class Range : IRange, IStyle, IFont
    {
        private readonly IXLWorksheet sheet;
        private readonly int row, column, lastRow, lastColumn;

        public Range(IXLWorksheet sheet, int row, int column, int lastRow, int lastColumn)
        {
            this.sheet = sheet;
            this.row = row;
            this.column = column;
            this.lastRow = lastRow;
            this.lastColumn = lastColumn;
        }

        internal IXLRange XL { get { return sheet.Range(row, column, lastRow, lastColumn); } }
        private IXLCell Cell { get { return sheet.Cell(row, column); } }

        public IRange this[int row, int column] { get { return new Range(sheet, row, column, row, column); } }

        public IRange this[string name]
        {
            get
            {
                IXLRange r = sheet.Range(name);
                return new Range(sheet, r.FirstRow().RowNumber(), r.FirstColumn().ColumnNumber(), r.LastRow().RowNumber(), r.LastColumn().ColumnNumber());
            }
        }

        public IRange this[int row, int column, int lastRow, int lastColumn] { get { return new Range(sheet, row, column, lastRow, lastColumn); } }

        public string Text
        {
            get { return Cell.GetFormattedString(); }
            set { XL.Value = value; }
        }

        /// <summary>
        /// The value as text; setting it stores a number or date when the text reads as one.
        /// </summary>
        public string Value
        {
            get { return Cell.Value.ToString(CultureInfo.CurrentCulture); }
            set
            {
                double d;
                DateTime dt;
                if (double.TryParse(value, NumberStyles.Any, CultureInfo.CurrentCulture, out d)) XL.Value = d;
                else if (DateTime.TryParse(value, CultureInfo.CurrentCulture, DateTimeStyles.None, out dt)) XL.Value = dt;
                else XL.Value = value;
            }
        }

        public double Number
        {
            get { return Cell.Value.IsNumber ? Cell.Value.GetNumber() : double.NaN; }
            set { XL.Value = value; }
        }

        public DateTime DateTime
        {
            get { return Cell.Value.IsDateTime ? Cell.Value.GetDateTime() : DateTime.MinValue; }
            set { XL.Value = value; }
        }

        public bool Boolean
        {
            get { return Cell.Value.IsBoolean && Cell.Value.GetBoolean(); }
            set { XL.Value = value; }
        }

        public bool HasString { get { return !Cell.HasFormula && Cell.Value.IsText; } }
        public bool HasDateTime { get { return !Cell.HasFormula && Cell.Value.IsDateTime; } }
        public bool HasFormula { get { return Cell.HasFormula; } }
        public bool HasFormulaNumberValue { get { return Cell.HasFormula && Cell.Value.IsNumber; } }
        public bool HasFormulaStringValue { get { return Cell.HasFormula && Cell.Value.IsText; } }
        public bool HasFormulaDateTime { get { return Cell.HasFormula && Cell.Value.IsDateTime; } }
        public double FormulaNumberValue { get { return Cell.Value.IsNumber ? Cell.Value.GetNumber() : 0; } }
        public string FormulaStringValue { get { return Cell.Value.ToString(CultureInfo.CurrentCulture); } }
        public DateTime FormulaDateTime { get { return Cell.Value.IsDateTime ? Cell.Value.GetDateTime() : DateTime.MinValue; } }

        public IStyle CellStyle { get { return this; } }
        IFont IStyle.Font { get { return this; } }

        ExcelKnownColors IStyle.ColorIndex
        {
            // The ColorIndex and HorizontalAlignment getters always give None and HAlignGeneral
            // here, whatever was set, unlike XlsIO, which reports the range's own setting.
            get { return ExcelKnownColors.None; }
            set
            {
                XLColor color = value == ExcelKnownColors.Yellow ? XLColor.Yellow : value == ExcelKnownColors.Red ? XLColor.Red
                    : value == ExcelKnownColors.Black ? XLColor.Black : value == ExcelKnownColors.White ? XLColor.White : XLColor.NoColor;
                XL.Style.Fill.BackgroundColor = color;
            }
        }

        ExcelHAlign IStyle.HorizontalAlignment
        {
            get { return ExcelHAlign.HAlignGeneral; }
            set
            {
                XL.Style.Alignment.Horizontal = value == ExcelHAlign.HAlignLeft ? XLAlignmentHorizontalValues.Left
                    : value == ExcelHAlign.HAlignCenter ? XLAlignmentHorizontalValues.Center
                    : value == ExcelHAlign.HAlignRight ? XLAlignmentHorizontalValues.Right : XLAlignmentHorizontalValues.General;
            }
        }

        string IStyle.NumberFormat
        {
            get { return Cell.Style.NumberFormat.Format; }
            set { XL.Style.NumberFormat.Format = value; }
        }

        bool IStyle.WrapText
        {
            get { return Cell.Style.Alignment.WrapText; }
            set { XL.Style.Alignment.WrapText = value; }
        }

        bool IFont.Bold
        {
            get { return Cell.Style.Font.Bold; }
            set { XL.Style.Font.Bold = value; }
        }

        string IFont.FontName
        {
            get { return Cell.Style.Font.FontName; }
            set { XL.Style.Font.FontName = value; }
        }

        double IFont.Size
        {
            get { return Cell.Style.Font.FontSize; }
            set { XL.Style.Font.FontSize = value; }
        }

        public double ColumnWidth
        {
            get { return sheet.Column(column).Width; }
            set { for (int c = column; c <= lastColumn; c++) sheet.Column(c).Width = value; }
        }

        public double RowHeight
        {
            get { return sheet.Row(row).Height; }
            set { for (int r = row; r <= lastRow; r++) sheet.Row(r).Height = value; }
        }

        public int Row { get { return row; } }
        public int Column { get { return column; } }
        public int LastRow { get { return lastRow; } }
        public int LastColumn { get { return lastColumn; } }

        public IRange[] Rows
        {
            get { return Enumerable.Range(row, lastRow - row + 1).Select(r => (IRange)new Range(sheet, r, column, r, lastColumn)).ToArray(); }
        }

        public IRange[] Columns
        {
            get { return Enumerable.Range(column, lastColumn - column + 1).Select(c => (IRange)new Range(sheet, row, c, lastRow, c)).ToArray(); }
        }

        /// <summary>
        /// Freezes the rows above and the columns left of this cell.
        /// </summary>
        public void FreezePanes()
        {
            sheet.SheetView.Freeze(row - 1, column - 1);
        }

        /// <summary>
        /// Cells whose text holds the value (case ignored), row by row.
        /// </summary>
        public IRange[] FindAll(string findValue, ExcelFindType flags)
        {
            // flags is ignored: every kind of search matches a case-insensitive substring of the
            // formatted text, whereas XlsIO uses flags to choose between text, formulas and
            // values.
            List<IRange> found = new List<IRange>();
            for (int r = row; r <= lastRow; r++)
            {
                for (int c = column; c <= lastColumn; c++)
                {
                    if (sheet.Cell(r, c).GetFormattedString().IndexOf(findValue, StringComparison.OrdinalIgnoreCase) >= 0) found.Add(this[r, c]);
                }
            }
            return found.ToArray();
        }

        public IRange FindFirst(string findValue, ExcelFindType flags)
        {
            return FindAll(findValue, flags).FirstOrDefault();
        }

        public IRange CopyTo(IRange destination, ExcelCopyRangeOptions options)
        {
            // options is ignored here; ClosedXML copies to the destination's top-left cell in its
            // own way, whatever option XlsIO would honour.
            XL.CopyTo(((Range)destination).Cell);
            return destination;
        }

        public void AutofitRows()
        {
            XL.Rows().ToList().ForEach(r => r.WorksheetRow().AdjustToContents());
        }

        public void AutofitColumns()
        {
            for (int c = column; c <= lastColumn; c++) sheet.Column(c).AdjustToContents(row, lastRow);
        }
    }
}
