/*
 * Fills an Excel layout workbook with values from a DataSet and saves it as Excel or converts it
 * to PDF, steered by cell models that map a sheet, row, column, table and field. The calls must
 * come in order: constructor, Prepare, Write, Close. Prepare opens the workbook and checks the
 * cell models against the workbook and the dataset, returning messages instead of throwing. It
 * also decides per sheet whether to fill it as a list or as a form, records each table's first
 * template row per sheet, and stores each field's column type on its cell model. Write depends on
 * all of that state and on the open workbook, and Close releases them.
 */
using DevExpress.Utils.Drawing;
using SoltaZa;
using Syncfusion.ExcelToPdfConverter;
using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;

namespace WelveVio
{
    /// <summary>
    /// Verantwoordelijk voor het schrijven vanuit een dataset naar Excel of PDF
    /// </summary>
    public class LayoutExcelWriter
    {
        /// <summary>
        /// Merge decision for one sheet; Prepare creates each entry as List and may switch it to
        /// Form.
        /// </summary>
        private class SheetInfo
        {
            /// <summary>
            /// Excel sheetnummer
            /// </summary>
            public int Sheet { get; set; }

            /// <summary>
            /// Soort merge (list of form)
            /// </summary>
            public MergeType MergeType { get; set; }
        }

        /// <summary>
        /// Lowest row that one table's cells use on one sheet; on list sheets this is the template
        /// row copied for every data row of that table.
        /// </summary>
        private class TableInfo
        {
            /// <summary>
            /// Sheetnummer
            /// </summary>
            public int Sheet { get; set; }

            /// <summary>
            /// Tabelnaam
            /// </summary>
            public string TableName { get; set; }

            /// <summary>
            /// Rijnummer
            /// </summary>
            public int Row { get; set; }
        }

        /// <summary>
        /// List repeats template rows for every main-table row, while Form fills only the first
        /// main-table row in place and expands child rows below their template row.
        /// </summary>
        private enum MergeType
        {
            List = 0,
            Form = 1
        }

        private DataSet dataSet;
        /// <summary>
        /// Always the first table of the dataset; other tables are reached only through its child
        /// relations.
        /// </summary>
        private DataTable mainTable;

        private string layoutFile;
        private string targetFile;

        /// <summary>
        /// Supplied by the caller and changed in place: Prepare writes each model's DataType, which
        /// WriteCell needs.
        /// </summary>
        private List<LayoutExcelCellModel> cellList;
        private List<SheetInfo> sheetList = new List<SheetInfo>();
        private List<TableInfo> tableList = new List<TableInfo>();

        /// <summary>
        /// Created in Prepare and disposed in Close, so Prepare must run before Write or Close.
        /// </summary>
        private ExcelEngine excelEngine;
        private IWorkbook workBook;

        public LayoutExcelWriter(DataSet dataSet, string layoutFile, string targetFile, List<LayoutExcelCellModel> cellList)
        {
            this.dataSet = dataSet;
            this.layoutFile = layoutFile;
            this.targetFile = targetFile;
            this.cellList = cellList;

            // Tables[0] requires the dataset to hold at least one table.
            mainTable = dataSet.Tables[0];
        }

        /// <summary>
        /// Returns the collected messages, and an empty list means every check passed. A failed
        /// check does not stop the method, so later checks and the setup of sheetList, tableList
        /// and DataType still run.
        /// </summary>
        public List<String> Prepare()
        {
            excelEngine = new ExcelEngine();
            workBook = excelEngine.Excel.Workbooks.Open(layoutFile, ExcelOpenType.Automatic);

            // Workbook versie vasstellen. Syncfusion werkt mogelijk niet correct met nieuwere versies van Excel.
            // Voorlopig wordt hier Excel2007 gebruikt.
            workBook.Version = ExcelVersion.Excel2007;

            List<string> errList = new List<string>();
            // Sheet numbers in the cell models are 1-based, so a workbook with 3 worksheets
            // accepts only 1, 2 and 3.
            int sheetCnt = workBook.Worksheets.Count;

            // SheetList aanvullen
            foreach (int sheet in cellList.Select(m => m.Sheet).Distinct().ToList())
            {
                // Distinct keeps one entry per sheet number; the classification below may change
                // List to Form.
                sheetList.Add(new SheetInfo() { Sheet = sheet, MergeType = MergeType.List });
            }

            // Controleren op aanwezigheid sheets
            foreach (int sheet in sheetList.Select(m => m.Sheet).OrderBy(m => m))
            {
                if (sheet < 1 || sheet > sheetCnt)
                {
                    errList.Add(string.Format("{0}: {1}", WelveVioStrings.LayoutExcelWriter_OngeldigSheetNr, sheet));
                }
            }

            // Controle of alle tabelnamen bestaan
            foreach (string tbl in cellList.Select(m => m.Table).Distinct().ToList())
            {
                if (!dataSet.Tables.Contains(tbl))
                {
                    errList.Add(WelveVioStrings.LayoutExcelWriter_OngeldigTabelnaam + ": " + tbl);
                }
            }

            // Controleren dat acties in de hoofdtabel niet worden gecombineerd.
            foreach (SheetInfo sheetInfo in sheetList)
            {
                // Only main-table cells count here; one Negeer cell makes the sheet a Form sheet,
                // so it cannot share the sheet with VerticaalVullen cells of the main table.
                var cellSheet = cellList.Where(m => m.Sheet == sheetInfo.Sheet && m.Table == mainTable.TableName); // Rijen voor deze sheet

                if (cellSheet.Any(m => m.ListAction == LayoutExcelListAction.Negeer))
                {
                    if (cellSheet.Any(m => m.ListAction == LayoutExcelListAction.VerticaalVullen))
                    {
                        errList.Add(string.Format(WelveVioStrings.LayoutExcelWriter_Sheet_0_Tabel_1_ActiesKunnenNietGecombineerd, sheetInfo.Sheet, mainTable.TableName));
                    }
                }
            }

            // Controleren dat er geen veldvullingen met acties voorkomen in subtabellen.
            foreach (LayoutExcelCellModel m in cellList.Where(m => m.Table != mainTable.TableName && m.ListAction != LayoutExcelListAction.VerticaalVullen))
            {
                // Every subtable cell must use VerticaalVullen, because child rows are always
                // filled downward; the message reports the sheet and the field.
                errList.Add(string.Format(WelveVioStrings.LayoutExcelWriter_Sheet_0_Tabel_1_SubtabelHeeftGeenVV, m.Sheet, m.Field));
            }

            // Bepalen lijstvullingen of formvullingen
            foreach (SheetInfo sheetInfo in sheetList)
            {
                // For example, main-table cells on rows 2 and 5 give Form, all on row 4 with
                // VerticaalVullen stay List, and all on row 4 with one Negeer give Form; a sheet
                // without main-table cells stays List.
                var cells = cellList.Where(m => m.Sheet == sheetInfo.Sheet && m.Table == mainTable.TableName); // Rijen voor deze sheet

                // Bepalen type
                if (cells.Select(m => m.Row).Distinct().ToList().Count > 1) // Meer dan 1 rij?
                {
                    sheetInfo.MergeType = MergeType.Form; // Form
                }
                else if (cells.Any(m => m.ListAction == LayoutExcelListAction.Negeer)) // Geen vullijst?
                {
                    sheetInfo.MergeType = MergeType.Form; // Form
                }
            }

            // Tabelbegin- en eindrijen bepalen
            foreach (SheetInfo sheetInfo in sheetList)
            {
                foreach (string table in cellList.Where(m => m.Sheet == sheetInfo.Sheet).Select(m => m.Table).Distinct())
                {
                    // FirstOrDefault cannot yield null, because the table name was taken from this
                    // same sheet's cells.
                    int row = cellList.Where(m => m.Sheet == sheetInfo.Sheet && m.Table == table).OrderBy(m => m.Row).FirstOrDefault().Row;
                    tableList.Add(new TableInfo() { Sheet = sheetInfo.Sheet, TableName = table, Row = row });
                }
            }

            // Controleer tabelstart en REF
            foreach (SheetInfo sheetInfo in sheetList.Where(m => m.MergeType == MergeType.List))
            {
                // On list sheets the main table must be the topmost table, each table must use one
                // row, and the tables must sit on consecutive rows.
                List<TableInfo> sheetTables = tableList.Where(m => m.Sheet == sheetInfo.Sheet).OrderBy(m => m.Row).ToList();
                if (sheetTables.Count() > 0)
                {
                    bool check = true;

                    // Controleren of eerste tabel de hoofdtabel is
                    if (sheetTables[0].TableName != mainTable.TableName)
                    {
                        errList.Add(string.Format(WelveVioStrings.LayoutExcelWriter_Sheet_0_Tabel_1_EerstRefMoetNaarHoofdtabel, sheetInfo.Sheet, sheetTables[0].TableName));
                        check = false;
                    }

                    // Controleren subtabellen
                    if (check)
                    {
                        // The main table is checked as well, since it is part of sheetTables.
                        foreach (TableInfo sheetTable in sheetTables)
                        {
                            // Controleren op enkelvoudige REF
                            if (cellList.Where(m => m.Sheet == sheetInfo.Sheet && m.Table == sheetTable.TableName).Select(m => m.Row).Distinct().ToList().Count > 1)
                            {
                                errList.Add(string.Format(WelveVioStrings.LayoutExcelWriter_Sheet_0_Tabel_1_RefOpMeerdereRijen, sheetInfo.Sheet, sheetTable.TableName));
                                check = false;
                            }
                        }
                    }

                    // Controleren directe opvolgendheid rijen
                    if (check)
                    {
                        // For example, main table on row 3 with subtables on rows 4 and 5 passes,
                        // but a subtable on row 6 fails; only the first gap is reported because of
                        // the break.
                        int rowPos = sheetTables[0].Row;
                        foreach (TableInfo sheetTable in sheetTables.Skip(1))
                        {
                            rowPos++;
                            if (sheetTable.Row != rowPos)
                            {
                                errList.Add(string.Format(WelveVioStrings.LayoutExcelWriter_Sheet_0_Tabel_1_StartNietDirectOnderVorigeTabel, sheetInfo.Sheet, sheetTable.TableName));
                                check = false;
                                break;
                            }
                        }
                    }
                }
            }

            // Controle velden in de dataset
            foreach (var m in cellList)
            {
                // A missing table yields a message here as well as in the table check above.
                bool exists = false;
                if (dataSet.Tables.Contains(m.Table))
                {
                    DataTable tbl = dataSet.Tables[m.Table];
                    if (tbl.Columns.Contains(m.FieldWithoutPrefix))
                    {
                        // The column type stored here decides in WriteCell how the value is
                        // written.
                        m.DataType = tbl.Columns[m.FieldWithoutPrefix].DataType;
                        exists = true;
                    }
                }

                if (!exists)
                {
                    errList.Add(WelveVioStrings.LayoutExcelWriter_OngeldigVeld + ": " + m.Table + "." + m.FieldWithoutPrefix);
                }
            }

            return errList;
        }

        /// <summary>
        /// Requires Prepare to have run and does not look at the messages Prepare returned.
        /// </summary>
        public List<String> Write(bool toPdf)
        {
            foreach (var sheetInfo in sheetList)
            {
                // Worksheets is 0-based while the sheet numbers are 1-based, so sheet 1 is index
                // 0.
                IWorksheet sheet = workBook.Worksheets[sheetInfo.Sheet - 1];
                sheet.UsedRangeIncludesFormatting = true;

                // Counting formatted cells widens the used range, so copied template rows keep
                // formatting up to the rightmost formatted column.
                int lastColumn = sheet.UsedRange.LastColumn; // Laatste kolom in de sheet vaststellen voor bepalen meest rechter rand (voor subtabellen)
                if (lastColumn == 0) // Als niet bepaald, standaard kolom 1
                {
                    lastColumn = 1;
                }

                if (sheetInfo.MergeType == MergeType.Form)
                {
                    // Form sheets use only the first main-table row; an empty main table fails
                    // here.
                    DataRow dr = mainTable.Rows[0];

                    // Eerst hoofdtabelvelden
                    foreach (LayoutExcelCellModel cellInfo in cellList.Where(m => m.Sheet == sheetInfo.Sheet && m.ListAction == LayoutExcelListAction.Negeer).OrderByDescending(m => m.Row))
                    {
                        WriteCell(cellInfo, dr, cellInfo.FieldWithoutPrefix, sheet, cellInfo.Cell);
                    }

                    // Subtabelvelden
                    foreach (TableInfo tableInfo in tableList.Where(m => m.Sheet == sheetInfo.Sheet).OrderByDescending(m => m.Row))
                    {
                        // Tables without a child relation from the main table are skipped here.
                        DataRelation relation = GetRelation(mainTable, tableInfo.TableName);
                        if (relation != null)
                        {
                            DataRow[] childRows = dr.GetChildRows(relation);
                            int rowCount = childRows.Count();

                            if (rowCount > 0)
                            {
                                IRange tableRowRange = sheet[tableInfo.Row, 1, tableInfo.Row, lastColumn];
                                if (rowCount > 1)
                                {
                                    // For example, 4 child rows with the template on row 10 insert
                                    // 3 rows at 11, and rows 11 to 13 then receive copies of row
                                    // 10.
                                    sheet.InsertRow(tableInfo.Row + 1, rowCount - 1, ExcelInsertOptions.FormatDefault);
                                }

                                for (int i = 1; i < rowCount; i++) // Eerste regel is al aanwezig
                                {
                                    tableRowRange.CopyTo(sheet[tableInfo.Row + i, 1, tableInfo.Row + i, lastColumn], Syncfusion.XlsIO.ExcelCopyRangeOptions.All);
                                }

                                // Invoegen cellen
                                foreach (var cellInfo in cellList.Where(m => m.Sheet == sheetInfo.Sheet && m.Table == tableInfo.TableName))
                                {
                                    // Offsets from the cell's own row, so for a cell in column C
                                    // on row 10 the third child row goes to C12.
                                    int seq = 0; // Sequencenummer om de niet lineaire volgorde bij repeatrows te corrigeren

                                    foreach (DataRow r in childRows)
                                    {
                                        string cel = string.Format("{0}{1}", cellInfo.Column, (cellInfo.Row + seq));
                                        WriteCell(cellInfo, r, cellInfo.FieldWithoutPrefix, sheet, cel);
                                        seq++;
                                    }
                                }
                            }
                        }
                    }
                }
                else
                {
                    TableInfo mainSheet;
                    if (sheetInfo.MergeType == MergeType.List)
                    {
                        // If the main table has no cells on this sheet, mainSheet is null and
                        // nothing is written.
                        mainSheet = tableList.Where(m => m.Sheet == sheetInfo.Sheet && m.TableName == mainTable.TableName).SingleOrDefault();
                        if (mainSheet != null)
                        {
                            // Kopieren mainsheet en tabelvelden
                            int rowPos = tableList.Where(m => m.Sheet == sheetInfo.Sheet).OrderByDescending(m => m.Row).FirstOrDefault().Row + 1;

                            // Eerst hoofdtabelvelden
                            foreach (DataRow dr in dataSet.Tables[mainSheet.TableName].Rows)
                            {
                                // Gehele regel kopieren
                                IRange tableRowRange = sheet[mainSheet.Row, 1, mainSheet.Row, lastColumn];
                                // Each generated row is inserted below the templates, which
                                // therefore keep their positions, and then gets a full copy of the
                                // template row before the values are written.
                                sheet.InsertRow(rowPos, 1, ExcelInsertOptions.FormatDefault);
                                tableRowRange.CopyTo(sheet[rowPos, 1, rowPos, lastColumn], Syncfusion.XlsIO.ExcelCopyRangeOptions.All);

                                // Invoegen cellen
                                foreach (var cellInfo in cellList.Where(m => m.Sheet == sheetInfo.Sheet && m.Table == mainTable.TableName && m.ListAction == LayoutExcelListAction.VerticaalVullen))
                                {
                                    // Cel
                                    string cel = string.Format("{0}{1}", cellInfo.Column, rowPos);
                                    WriteCell(cellInfo, dr, cellInfo.FieldWithoutPrefix, sheet, cel);
                                }
                                // Child rows of this main row follow directly, in template order,
                                // before the next main row.
                                rowPos++;

                                // Subtabellen
                                foreach (TableInfo tableInfo in tableList.Where(m => m.Sheet == sheetInfo.Sheet && m.TableName != mainTable.TableName).OrderBy(m => m.Row))
                                {
                                    DataRelation relation = GetRelation(mainTable, tableInfo.TableName);
                                    if (relation != null)
                                    {
                                        DataRow[] childRows = dr.GetChildRows(relation);
                                        foreach (DataRow childRow in childRows)
                                        {
                                            // Gehele regel kopieren
                                            IRange subTableRowRange = sheet[tableInfo.Row, 1, tableInfo.Row, lastColumn];
                                            sheet.InsertRow(rowPos, 1, ExcelInsertOptions.FormatDefault);
                                            subTableRowRange.CopyTo(sheet[rowPos, 1, rowPos, lastColumn], Syncfusion.XlsIO.ExcelCopyRangeOptions.All);

                                            // Invoegen cellen
                                            foreach (var cellInfo in cellList.Where(m => m.Sheet == sheetInfo.Sheet && m.Table == tableInfo.TableName && m.ListAction == LayoutExcelListAction.VerticaalVullen))
                                            {
                                                // Cel
                                                string cel = string.Format("{0}{1}", cellInfo.Column, rowPos);
                                                // Each child row gets its own copy of its table's
                                                // template row, so a main row with 2 child rows
                                                // produces 3 rows.
                                                WriteCell(cellInfo, childRow, cellInfo.FieldWithoutPrefix, sheet, cel);
                                            }
                                            rowPos++;
                                        }
                                    }
                                }
                            }

                            // Template niet behorende tot de lijst verwijderen
                            {
                                // After all data rows are generated, the template rows from the
                                // first to the last table row are removed, and the generated block
                                // moves up into their place.
                                TableInfo firstInEx = tableList.Where(m => m.Sheet == sheetInfo.Sheet).OrderBy(m => m.Row).FirstOrDefault();
                                int firstRow = firstInEx.Row;

                                TableInfo lastInEx = tableList.Where(m => m.Sheet == sheetInfo.Sheet).OrderBy(m => m.Row).LastOrDefault();
                                int lastRow = lastInEx.Row;

                                sheet.DeleteRow(firstRow, ((lastRow - firstRow) + 1));
                            }
                        }
                    }
                }
            }

            // Opslaan Excel of PDF
            if (!toPdf)
            {
                // The workbook stays open after saving; Close must still be called.
                workBook.SaveAs(targetFile);
            }
            else
            {
                // The PDF is produced from the filled workbook in memory, so the Excel file itself
                // is not written in this case.
                ExcelToPdfConverter cnvt = new ExcelToPdfConverter(workBook);
                var pdfDocument = cnvt.Convert();
                pdfDocument.Save(targetFile);
            }

            // Write always returns null; problems show up only as exceptions.
            return null;
        }

        /// <summary>
        /// Geeft een relatie uit mainTable op basis van een childtablename
        /// </summary>
        /// <param name="mainTable"></param>
        /// <param name="tableName"></param>
        /// <returns></returns>
        private DataRelation GetRelation(DataTable mainTable, string tableName)
        {
            // Returns null when no child relation leads to the table; if several do, the last one
            // found wins.
            DataRelation retVal = null;
            foreach (DataRelation rel in mainTable.ChildRelations)
            {
                if (rel.ChildTable.TableName == tableName)
                {
                    retVal = rel;
                }
            }

            return retVal;
        }

        private void WriteCell(LayoutExcelCellModel cellInfo, DataRow dr, string fieldName, IWorksheet sheet, string cell)
        {
            // A DBNull value leaves the cell as it was, so any content copied from the template
            // stays.
            if (!dr[fieldName].Equals(DBNull.Value))
            {
                // Only String, Int32, DateTime and Decimal columns are written; other types leave
                // the cell unchanged.
                if (cellInfo.DataType == Type.GetType("System.String"))
                {
                    sheet.Range[cell].Text = dr[fieldName].ToString();
                }
                else if (cellInfo.DataType == Type.GetType("System.Int32"))
                {
                    // The unboxing cast requires the stored value to be exactly an Int32, which
                    // the column type guarantees.
                    sheet.Range[cell].Number = (int)dr[fieldName];
                }
                else if (cellInfo.DataType == Type.GetType("System.DateTime"))
                {
                    sheet.Range[cell].DateTime = (DateTime)dr[fieldName];
                }
                else if (cellInfo.DataType == Type.GetType("System.Decimal"))
                {
                    // Decimal values are stored as double, since the cell's Number property takes
                    // a double.
                    sheet.Range[cell].Number = Convert.ToDouble(dr[fieldName]);
                }
            }
        }

        public void Close()
        {
            // The workbook is closed before the engine is disposed; both come from Prepare, so
            // calling Close without it fails.
            workBook.Close();
            ExcelUtils.ThrowNotSavedOnDestroy = false;

            excelEngine.Dispose();
        }
    }
}
