/*
 * Parses the two supported Excel layouts into ImportWerkbriefModel entries in mainList. Both
 * readers find the header row by the first 'Debiteurnr' cell in A1:Z20 and map the known column
 * names to column numbers. They read data rows until the personnel-number cell is blank and group
 * rows per personnel/debtor pair into one model, with one hours line per row. They then run
 * BaseInvestigate for a common Monday before starting validation. Layout A gives hours type and
 * percentage on each row. Layout B has fixed normal-hours day columns plus extra columns whose
 * header holds weekday, type and percentage, checked by CheckExcelOverwerk.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using WelveVio;
using SoltaZa;
using RegelneefShared;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;

namespace Regelneef
{
    public partial class FormImportWerkbrief : FormAppBase2
    {
        /// <summary>
        /// Header texts for layout B. Rows read from these day columns are stored as normal hours
        /// at 100 percent.
        /// </summary>
        private const string colnameB_Debnr = "Debiteurnr";
        private const string colnameB_Persnr = "Personeelsnr";
        private const string colnameB_MondayDate = "Begindatum";
        private const string colnameB_Ma = "MA N100";
        private const string colnameB_Di = "DI N100";
        private const string colnameB_Wo = "WO N100";
        private const string colnameB_Do = "DO N100";
        private const string colnameB_Vr = "VR N100";
        private const string colnameB_Za = "ZA N100";
        private const string colnameB_Zo = "ZO N100";

        /// <summary>
        /// Header texts for layout A, where each row names its own hours type and percentage.
        /// </summary>
        private const string colname_Debnr = "Debiteurnr";
        private const string colname_Persnr = "Personeelsnr";
        private const string colname_UrenType = "Urentype";
        private const string colname_Percentage = "Percentage";
        private const string colname_MondayDate = "Begindatum";
        private const string colname_Ma = "Ma";
        private const string colname_Di = "Di";
        private const string colname_Wo = "Wo";
        private const string colname_Do = "Do";
        private const string colname_Vr = "Vr";
        private const string colname_Za = "Za";
        private const string colname_Zo = "Zo";

        /// <summary>
        /// The list bound to grdMain. The readers fill it and DoValidate adds errors to it; it is
        /// emptied after import, on close, when a read check fails, and before a new file is read.
        /// </summary>
        List<ImportWerkbriefModel> mainList;

        IUrenRepo urenRepo;
        IUzkPlaatsingRepo plaatsingRepo;
        IUzkRepo uzkRepo;
        IKlantRepo klantRepo;
        /// <summary>
        /// Monday of the imported week and its week number, set only by BaseInvestigate once all
        /// rows agree on one Monday.
        /// </summary>
        DateTime startDate;
        int weekNr;

        /// <summary>
        /// Reads layout B into mainList in steps, each guarded by doorgaan. It opens the workbook,
        /// finds the header row and fixed columns, and finds the extra columns. It checks those
        /// columns and reports missing ones, reads the rows, and builds the models. It then rejects
        /// duplicate normal rows, checks the Monday and starts validation. RefreshSummary runs on
        /// every path.
        /// </summary>
        private void ReadExcelB(string fileName)
        {
            #region Controleren bestandsstuktuur en uitlezen

            bool doorgaan = true;

            Syncfusion.XlsIO.IWorkbook workBook = null;
            Syncfusion.XlsIO.IWorksheet workSheet = null;
            string txt = mniRegelneefExcelB.Text;
            int startIndex = 1;

            List<ExcelColumnMap> exCols = new List<ExcelColumnMap>() {
                new ExcelColumnMap() {ColName=colnameB_Debnr },
                new ExcelColumnMap() {ColName=colnameB_Persnr },
                new ExcelColumnMap() {ColName=colnameB_MondayDate },
                new ExcelColumnMap() {ColName=colnameB_Ma },
                new ExcelColumnMap() {ColName=colnameB_Di },
                new ExcelColumnMap() {ColName=colnameB_Wo },
                new ExcelColumnMap() {ColName=colnameB_Do },
                new ExcelColumnMap() {ColName=colnameB_Vr },
                new ExcelColumnMap() {ColName=colnameB_Za },
                new ExcelColumnMap() {ColName=colnameB_Zo }
            };


            try
            {
                Syncfusion.XlsIO.ExcelEngine excelEngine = new Syncfusion.XlsIO.ExcelEngine();
                Syncfusion.XlsIO.IApplication exApplication = excelEngine.Excel;
                // Any exception from opening the file or choosing the sheet is shown with its
                // message and stops the read.
                workBook = excelEngine.Excel.Workbooks.Open(fileName, Syncfusion.XlsIO.ExcelOpenType.Automatic);

                workBook.DetectDateTimeInValue = false;

                // GetExcelWorkSheet picks the sheet named regelneef if there is one, otherwise the
                // first.
                workSheet = workBook.Worksheets[GetExcelWorkSheet(workBook)];
            }
            catch (Exception ex)
            {
                OF.InfoBox(this.Text, string.Format(SoltaZaStrings.BijOpenenVan_0_TradFout_1_Op, fileName, ex.Message));
                doorgaan = false;
            }

            if (doorgaan)
            {
                List<string> tradErrors = new List<string>();

                // The header row is the first cell with the text 'Debiteurnr' in A1:Z20. Without
                // it the read stops, and the invalid-file message then shows an empty error list.
                Syncfusion.XlsIO.IRange startRange = workSheet.Range["A1:Z20"].FindFirst(colname_Debnr, Syncfusion.XlsIO.ExcelFindType.Text);
                if (startRange == null) doorgaan = false;

                if (doorgaan)
                {
                    //kolommen uitlezen
                    startIndex = startRange.Row;
                    // Known names are looked up only in columns 1 to 30 of the header row.
                    Syncfusion.XlsIO.IRange colRange = workSheet.Range[startRange.Row, 1, startRange.Row, 30];
                    foreach (ExcelColumnMap col in exCols)
                    {
                        var founds = colRange.FindAll(col.ColName, Syncfusion.XlsIO.ExcelFindType.Text);
                        if (founds != null)
                        {
                            foreach (var found in founds)
                            {
                                // Keeps the first cell whose whole text matches
                                // case-insensitively; ColNumber stays 0 when no cell does.
                                if (found.Text.Equals(col.ColName, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    col.ColNumber = found.Column;
                                    break;
                                }
                            }
                        }
                    }

                    //overwerk kolommen uitlezen, kolomnamen beginnen met een weekdagcode
                    for (int i = 1; i <= 50; i++)
                    {
                        // Scans columns 1 to 50 of the header row for extra columns. A header
                        // qualifies when it is 6 to 10 characters long, does not contain N100, and
                        // its first two characters, lowercased, are a weekday code in
                        // PlanningHelper.WeekdagCodes. Each one is added as an overtime column
                        // with its position.
                        string val = workSheet.Range[startIndex, i, startIndex, i].Text;
                        if (val != null && !val.Contains("N100") && val.Length >= 6 && val.Length <= 10
                            && PlanningHelper.WeekdagCodes.Contains(val.Substring(0, 2).ToLower()))
                        {
                            exCols.Add(new ExcelColumnMap() { ColName = val, ColNumber = i, IsOverwerk = true });
                        }
                    }
                }

                if (doorgaan)
                {
                    //controleren overwerk kolommen
                    tradErrors.AddRange(CheckExcelOverwerk(exCols));
                    // A duplicate header name or a malformed extra column stops the read before
                    // any data row is read.
                    if (!tradErrors.IsNullOrEmpty()) doorgaan = false;
                }

                if (doorgaan)
                {
                    //nu nog controleren ontbrekende kolommen
                    List<string> missingCols = new List<string>();
                    // ColNumber 0 marks a fixed column that was not found. Extra columns always
                    // carry a position, and all missing names go into one message.
                    foreach (ExcelColumnMap col in exCols.Where(m => m.ColNumber == 0)) missingCols.Add(col.ColName);
                    if (!missingCols.IsNullOrEmpty())
                    {
                        tradErrors.Add(SoltaZaStrings.Ontbrekend + ": " + String.Join(", ", missingCols));
                        doorgaan = false;
                    }
                }

                if (!doorgaan)
                {
                    OF.InfoBox(txt, RegelneefStrings.FormImportKlant_ImportBestandOngeldig + ": " + fileName + ".\n\n" + String.Join(", ", tradErrors));

                }
            }

            // tijdelijke lijst met rijen uit het excel bestand
            var tempImportRows = new List<ExcelImportRowModel>();

            //uitlezen van data
            if (doorgaan)
            {
                // Data starts on the row after the header, because the loop increments row before
                // reading.
                int row = startIndex;
                // Persnr and Debnr use the layout A constants, which hold the same header texts as
                // the layout B ones.
                int persnrIndex = exCols.Where(m => m.ColName.Equals(colname_Persnr)).SingleOrDefault().ColNumber;
                int debnrIndex = exCols.Where(m => m.ColName.Equals(colname_Debnr)).SingleOrDefault().ColNumber;
                int mondayIndex = exCols.Where(m => m.ColName.Equals(colnameB_MondayDate)).SingleOrDefault().ColNumber;
                int maIndex = exCols.Where(m => m.ColName.Equals(colnameB_Ma)).SingleOrDefault().ColNumber;
                int diIndex = exCols.Where(m => m.ColName.Equals(colnameB_Di)).SingleOrDefault().ColNumber;
                int woIndex = exCols.Where(m => m.ColName.Equals(colnameB_Wo)).SingleOrDefault().ColNumber;
                int doIndex = exCols.Where(m => m.ColName.Equals(colnameB_Do)).SingleOrDefault().ColNumber;
                int vrIndex = exCols.Where(m => m.ColName.Equals(colnameB_Vr)).SingleOrDefault().ColNumber;
                int zaIndex = exCols.Where(m => m.ColName.Equals(colnameB_Za)).SingleOrDefault().ColNumber;
                int zoIndex = exCols.Where(m => m.ColName.Equals(colnameB_Zo)).SingleOrDefault().ColNumber;

                while (true)
                {
                    row++;
                    string test = ExcelHelper.ReadString(workSheet, row, persnrIndex);
                    // The first blank personnel-number cell ends reading, so rows after a blank
                    // one are ignored.
                    if (test.IsNullOrWhiteSpace())
                    {
                        break;
                    }

                    ExcelImportRowModel rec = new ExcelImportRowModel();
                    rec.Persnr = test;
                    if (debnrIndex > 0) rec.Debnr = ExcelHelper.ReadString(workSheet, row, debnrIndex);

                    // Rows from the fixed day columns are always normal hours at 100 percent.
                    rec.UrenType = UrenType.Normale;
                    rec.Percentage = 100;
                    if (mondayIndex > 0) rec.MondayDate = ExcelHelper.ReadDate(workSheet, row, mondayIndex);
                    if (maIndex > 0) rec.Ma = ExcelHelper.ReadDecimal(workSheet, row, maIndex);
                    if (diIndex > 0) rec.Di = ExcelHelper.ReadDecimal(workSheet, row, diIndex);
                    if (woIndex > 0) rec.Wo = ExcelHelper.ReadDecimal(workSheet, row, woIndex);
                    if (doIndex > 0) rec.Do = ExcelHelper.ReadDecimal(workSheet, row, doIndex);
                    if (vrIndex > 0) rec.Vr = ExcelHelper.ReadDecimal(workSheet, row, vrIndex);
                    if (zaIndex > 0) rec.Za = ExcelHelper.ReadDecimal(workSheet, row, zaIndex);
                    if (zoIndex > 0) rec.Zo = ExcelHelper.ReadDecimal(workSheet, row, zoIndex);
                    tempImportRows.Add(rec);


                    //Overwerk regels toevoegen ten behoeve van teller op UrenRecord
                    foreach (ExcelColumnMap col in exCols.Where(m => m.IsOverwerk))
                        col.Uren = ExcelHelper.ReadDecimal(workSheet, row, col.ColNumber);

                    // Uren on each extra column was just overwritten with this row's value.
                    // Columns with positive hours are merged into one row per hours type and
                    // percentage. The weekday comes from comparing the header's start with
                    // WeekdagCodes entries 0 to 6, mapped to Ma through Zo. Example: 'MA O150' at
                    // 2 and 'DI O150' at 3 give one Overuren row at 150 with Ma 2 and Di 3. The
                    // row copies personnel number, debtor and Monday from the normal row.
                    var importOverwerkList = new List<ExcelImportRowModel>();
                    foreach (ExcelColumnMap col in exCols.Where(m => m.IsOverwerk && m.Uren > 0))
                    {
                        var importRow = importOverwerkList.SingleOrDefault(m => m.UrenType == col.UrenType && m.Percentage == col.OverwerkPercentage);
                        if (importRow == null)
                        {
                            importRow = new ExcelImportRowModel()
                            {
                                Persnr = rec.Persnr,
                                Debnr = rec.Debnr,
                                MondayDate = rec.MondayDate,
                                UrenType = col.UrenType,
                                Percentage = col.OverwerkPercentage
                            };
                            importOverwerkList.Add(importRow);
                        }

                        //match weekdag en koppel uren
                        if (col.ColName.StartsWith(PlanningHelper.WeekdagCodes[0], StringComparison.OrdinalIgnoreCase)) importRow.Ma = col.Uren;
                        else if (col.ColName.StartsWith(PlanningHelper.WeekdagCodes[1], StringComparison.OrdinalIgnoreCase)) importRow.Di = col.Uren;
                        else if (col.ColName.StartsWith(PlanningHelper.WeekdagCodes[2], StringComparison.OrdinalIgnoreCase)) importRow.Wo = col.Uren;
                        else if (col.ColName.StartsWith(PlanningHelper.WeekdagCodes[3], StringComparison.OrdinalIgnoreCase)) importRow.Do = col.Uren;
                        else if (col.ColName.StartsWith(PlanningHelper.WeekdagCodes[4], StringComparison.OrdinalIgnoreCase)) importRow.Vr = col.Uren;
                        else if (col.ColName.StartsWith(PlanningHelper.WeekdagCodes[5], StringComparison.OrdinalIgnoreCase)) importRow.Za = col.Uren;
                        else if (col.ColName.StartsWith(PlanningHelper.WeekdagCodes[6], StringComparison.OrdinalIgnoreCase)) importRow.Zo = col.Uren;
                    }
                    // The extra rows follow the normal row of the same sheet row in
                    // tempImportRows.
                    foreach (var importRow in importOverwerkList)
                        tempImportRows.Add(importRow);

                }
            }
            #endregion

            //mainList vullen
            if (doorgaan)
            {
                //toekennen groep ID
                int groupId = 0;
                // Sorting by Persnr and then Debnr puts equal pairs next to each other, so a new
                // id starts whenever either value changes: (P1,D1),(P1,D1),(P1,D2),(P2,D1) get
                // 1,1,2,3.
                string prevPersnr = null;
                string prevDebnr = null;
                foreach (ExcelImportRowModel m in tempImportRows.OrderBy(m => m.Persnr).ThenBy(m => m.Debnr))
                {
                    if (!m.Persnr.Equals(prevPersnr) || !m.Debnr.Equals(prevDebnr))
                    {
                        groupId++;
                        prevPersnr = m.Persnr;
                        prevDebnr = m.Debnr;
                        m.GroupId = groupId;
                    }
                    else
                    {
                        m.GroupId = groupId;
                    }
                }

                #region Een werkbriefmodel voor iedere persnr/debnr aanmaken

                // Builds one model per group. Personnel number, debtor and Monday come from the
                // group's first row, Sunday is Monday plus six days, and every row in the group
                // becomes one hours line.
                foreach (int group in tempImportRows.Select(m => m.GroupId).Distinct())
                {
                    List<ExcelImportRowModel> rowUren = tempImportRows.Where(m => m.GroupId == group).ToList();
                    ImportWerkbriefModel m = new ImportWerkbriefModel();
                    m.im_persnr = rowUren[0].Persnr;
                    m.im_debnr = rowUren[0].Debnr;
                    m.im_datum_ma = rowUren[0].MondayDate;
                    m.im_datum_zo = m.im_datum_ma.Value.AddDays(6);
                    foreach (ExcelImportRowModel regel in rowUren)
                    {
                        ImportWerkbriefUrenModel m1 = new ImportWerkbriefUrenModel();
                        m1.im_urenType = regel.UrenType;
                        m1.im_percentage = regel.Percentage;
                        m1.im_uren_ma = regel.Ma;
                        m1.im_uren_di = regel.Di;
                        m1.im_uren_wo = regel.Wo;
                        m1.im_uren_do = regel.Do;
                        m1.im_uren_vr = regel.Vr;
                        m1.im_uren_za = regel.Za;
                        m1.im_uren_zo = regel.Zo;
                        m.Uren.Add(m1);
                    }
                    m.Recalc();
                    mainList.Add(m);
                }


                //controle dubbele regels
                var dubbeleRegels = tempImportRows.Where(x => x.UrenType == UrenType.Normale).GroupBy(x => new { x.Debnr, x.Persnr, x.MondayDate }).Where(g => g.Count() > 1)
                    .Select(y => new { y.Key.Debnr, y.Key.Persnr, y.Key.MondayDate }).ToList();

                // Two normal-hours rows with the same debtor, personnel number and Monday reject
                // the whole file, and the list is cleared.
                if (dubbeleRegels.Count > 0)
                {
                    OF.InfoBox("", RegelneefStrings.FormImportWerkbrief_Excel_B_DubbeleRegels);
                    mainList.Clear();
                } 
                #endregion
                if (mainList.Count > 0)
                {
                    // A failed week check also clears the list, so validation runs only on a file
                    // with one valid Monday.
                    var bisRes = BaseInvestigate();
                    if (bisRes.Count > 0)
                    {
                        OF.InfoBox("", String.Join("\n", bisRes));
                        mainList.Clear();
                    }
                }

                // PerformClick starts the async validation handler; when no rows are left, the
                // user gets a no-data message instead.
                if (mainList.Count > 0) psbValidate.PerformClick();
                else OF.InfoBox(this.Text, SoltaZaStrings.GeenGegevensGevonden);

            } //if doorgaan

            RefreshSummary();
        }

        /// <summary>
        /// Checks the extra columns and sets their hours type and percentage. Duplicate header
        /// names among all mapped columns are reported first, and they skip the per-column checks.
        /// Returns the messages; an empty list means every check passed.
        /// </summary>
        List<string> CheckExcelOverwerk(List<ExcelColumnMap> excelColumns)
        {
            List<string> errs = new List<string>();

            //geen dubbele kolomnamen
            var dupCols = excelColumns.GroupBy(x => x.ColName).Where(g => g.Count() > 1).Select(y => y.Key).ToList();
            if (dupCols.Count > 0) errs.Add(RegelneefStrings.FormImportWerkbrief_Excel_B_DubbeleKolomnamen + ":" + string.Join(", ", dupCols));

            if (errs.IsNullOrEmpty())
            {
                foreach (var col in excelColumns.Where(m => m.IsOverwerk))
                {
                    bool formatOk = true;

                    //controleren Type 
                    //O = Overuren, T = Toeslaguren
                    string uren = col.ColName.SubStringSafe(3, 1).ToUpper();
                    if (uren == "O") col.UrenType = UrenType.Overuren;
                    else if (uren == "T") col.UrenType = UrenType.Toeslaguren;
                    else
                    {
                        errs.Add(RegelneefStrings.FormImportWerkbrief_Excel_B_KolomFormaatOnjuist + ":" + col.ColName);
                        formatOk = false;
                    }

                    if (formatOk)
                    {
                        // Takes up to six characters from index 4 as the percentage: for 'MA O150'
                        // the type is O and the percentage 150. A value equal to 0 is reported as
                        // a wrong percentage.
                        string streepPercentage = col.ColName.SubStringSafe(4, 6);
                        decimal streepje = streepPercentage.ToDecimal();
                        if (streepje.Equals(0)) errs.Add(RegelneefStrings.FormImportWerkbrief_Excel_B_KolomPercOnjuist + ":" + col.ColName);
                        else col.OverwerkPercentage = streepje;
                    }

                    col.OverwerkFormatOk = formatOk;

                }
            }

            return errs;
        }
        /// <summary>
        /// Reads layout A, where each data row becomes one hours line with its own type and
        /// percentage. It follows the same open, header, read, group, week-check and validate steps
        /// as ReadExcelB, without extra columns or the duplicate-row check.
        /// </summary>
        private void ReadExcel(string fileName)
        {
            bool doorgaan = true;

            Syncfusion.XlsIO.IWorkbook workBook = null;
            Syncfusion.XlsIO.IWorksheet workSheet = null;
            string txt = mniRegelneefExcelA.Text;
            int startIndex = 1;

            //let op! Ivm de weergavecontrole hierna alleen verplichte velden hier toevoegen
            List<string> missingCols = new List<string>();
            List<ExcelColumnModel> exCols = new List<ExcelColumnModel>() {
                new ExcelColumnModel() {ColName=colname_Debnr },
                new ExcelColumnModel() {ColName=colname_Persnr },
                new ExcelColumnModel() {ColName=colname_UrenType },
                new ExcelColumnModel() {ColName=colname_Percentage },
                new ExcelColumnModel() {ColName=colname_MondayDate },
                new ExcelColumnModel() {ColName=colname_Ma },
                new ExcelColumnModel() {ColName=colname_Di },
                new ExcelColumnModel() {ColName=colname_Wo },
                new ExcelColumnModel() {ColName=colname_Do },
                new ExcelColumnModel() {ColName=colname_Vr },
                new ExcelColumnModel() {ColName=colname_Za },
                new ExcelColumnModel() {ColName=colname_Zo }
            };

            try
            {
                Syncfusion.XlsIO.ExcelEngine excelEngine = new Syncfusion.XlsIO.ExcelEngine();
                Syncfusion.XlsIO.IApplication exApplication = excelEngine.Excel;
                workBook = excelEngine.Excel.Workbooks.Open(fileName, Syncfusion.XlsIO.ExcelOpenType.Automatic);

                workBook.DetectDateTimeInValue = false;

                workSheet = workBook.Worksheets[GetExcelWorkSheet(workBook)];
            }
            catch (Exception ex)
            {
                OF.InfoBox(this.Text, string.Format(SoltaZaStrings.BijOpenenVan_0_TradFout_1_Op, fileName, ex.Message));
                doorgaan = false;
            }

            if (doorgaan)
            {
                // Without a header row every column stays unmapped, so the missing-columns message
                // lists all twelve names.
                Syncfusion.XlsIO.IRange startRange = workSheet.Range["A1:Z20"].FindFirst(colname_Debnr, Syncfusion.XlsIO.ExcelFindType.Text);
                if (startRange == null) doorgaan = false;

                if (doorgaan)
                {
                    //kolommen uitlezen
                    startIndex = startRange.Row;
                    Syncfusion.XlsIO.IRange colRange = workSheet.Range[startRange.Row, 1, startRange.Row, 30];
                    foreach (ExcelColumnModel col in exCols)
                    {
                        var founds = colRange.FindAll(col.ColName, Syncfusion.XlsIO.ExcelFindType.Text);
                        if (founds != null)
                        {
                            foreach (var found in founds)
                            {
                                if (found.Text.Equals(col.ColName, StringComparison.InvariantCultureIgnoreCase))
                                {
                                    col.ColNumber = found.Column;
                                    break;
                                }
                            }
                        }
                    }
                }

                //nu controleren ontbrekende kolommen
                foreach (var col in exCols)
                {
                    if (col.ColNumber == 0)
                    {
                        missingCols.Add(col.ColName);
                        doorgaan = false;
                    }
                }

                if (!doorgaan)
                {
                    OF.InfoBox(txt, RegelneefStrings.FormImportKlant_ImportBestandOngeldig + ": " + fileName + ".\n\n" + SoltaZaStrings.Ontbrekend + ": " + String.Join(", ", missingCols));
                }
            }

            // tijdelijke lijst met rijen uit het excel bestand
            var tempImportRows = new List<ExcelImportRowModel>();

            //uitlezen van data
            if (doorgaan)
            {
                // Data starts on the row after the header, because row is incremented before each
                // read.
                int row = startIndex;
                int persnrIndex = exCols.Where(m => m.ColName.Equals(colname_Persnr)).SingleOrDefault().ColNumber;
                int debnrIndex = exCols.Where(m => m.ColName.Equals(colname_Debnr)).SingleOrDefault().ColNumber;
                int uretypeIndex = exCols.Where(m => m.ColName.Equals(colname_UrenType)).SingleOrDefault().ColNumber;
                int percentageIndex = exCols.Where(m => m.ColName.Equals(colname_Percentage)).SingleOrDefault().ColNumber;
                int mondayIndex = exCols.Where(m => m.ColName.Equals(colname_MondayDate)).SingleOrDefault().ColNumber;
                int maIndex = exCols.Where(m => m.ColName.Equals(colname_Ma)).SingleOrDefault().ColNumber;
                int diIndex = exCols.Where(m => m.ColName.Equals(colname_Di)).SingleOrDefault().ColNumber;
                int woIndex = exCols.Where(m => m.ColName.Equals(colname_Wo)).SingleOrDefault().ColNumber;
                int doIndex = exCols.Where(m => m.ColName.Equals(colname_Do)).SingleOrDefault().ColNumber;
                int vrIndex = exCols.Where(m => m.ColName.Equals(colname_Vr)).SingleOrDefault().ColNumber;
                int zaIndex = exCols.Where(m => m.ColName.Equals(colname_Za)).SingleOrDefault().ColNumber;
                int zoIndex = exCols.Where(m => m.ColName.Equals(colname_Zo)).SingleOrDefault().ColNumber;

                while (true)
                {
                    row++;
                    string test = ExcelHelper.ReadString(workSheet, row, persnrIndex);
                    if (test.IsNullOrWhiteSpace())
                    {
                        break;
                    }

                    ExcelImportRowModel rec = new ExcelImportRowModel();
                    rec.Persnr = test;
                    if (debnrIndex > 0) rec.Debnr = ExcelHelper.ReadString(workSheet, row, debnrIndex);
                    // Percentage is read on every row, also for normal hours.
                    if (percentageIndex > 0) rec.Percentage = ExcelHelper.ReadDecimal(workSheet, row, percentageIndex);
                    if (mondayIndex > 0) rec.MondayDate = ExcelHelper.ReadDate(workSheet, row, mondayIndex);

                    if (uretypeIndex > 0)
                    {
                        string ut = ExcelHelper.ReadString(workSheet, row, uretypeIndex);
                        // Only an exact O or T gives overtime or surcharge. Any other text,
                        // including lowercase, keeps the Normale set by the constructor.
                        if (ut == "O") rec.UrenType = UrenType.Overuren;
                        else if (ut == "T") rec.UrenType = UrenType.Toeslaguren;
                    }
                    if (maIndex > 0) rec.Ma = ExcelHelper.ReadDecimal(workSheet, row, maIndex);
                    if (diIndex > 0) rec.Di = ExcelHelper.ReadDecimal(workSheet, row, diIndex);
                    if (woIndex > 0) rec.Wo = ExcelHelper.ReadDecimal(workSheet, row, woIndex);
                    if (doIndex > 0) rec.Do = ExcelHelper.ReadDecimal(workSheet, row, doIndex);
                    if (vrIndex > 0) rec.Vr = ExcelHelper.ReadDecimal(workSheet, row, vrIndex);
                    if (zaIndex > 0) rec.Za = ExcelHelper.ReadDecimal(workSheet, row, zaIndex);
                    if (zoIndex > 0) rec.Zo = ExcelHelper.ReadDecimal(workSheet, row, zoIndex);
                    tempImportRows.Add(rec);
                }
            }

            //mainList vullen
            if (doorgaan)
            {
                //toekennen groep ID
                int groupId = 0;
                string prevPersnr = null;
                string prevDebnr = null;
                // Groups personnel/debtor pairs the same way as ReadExcelB: the sorted order makes
                // a new id start whenever either value changes.
                foreach (ExcelImportRowModel m in tempImportRows.OrderBy(m => m.Persnr).ThenBy(m => m.Debnr))
                {
                    if (!m.Persnr.Equals(prevPersnr) || !m.Debnr.Equals(prevDebnr))
                    {
                        groupId++;
                        prevPersnr = m.Persnr;
                        prevDebnr = m.Debnr;
                        m.GroupId = groupId;
                    }
                    else
                    {
                        m.GroupId = groupId;
                    }
                }

                #region Een werkbriefmodel voor iedere persnr/debnr aanmaken

                // One model per group, with personnel number, debtor and Monday taken from the
                // group's first row.
                foreach (int group in tempImportRows.Select(m => m.GroupId).Distinct())
                {
                    List<ExcelImportRowModel> rowUren = tempImportRows.Where(m => m.GroupId == group).ToList();
                    ImportWerkbriefModel m = new ImportWerkbriefModel();
                    m.im_persnr = rowUren[0].Persnr;
                    m.im_debnr = rowUren[0].Debnr;
                    m.im_datum_ma = rowUren[0].MondayDate;
                    m.im_datum_zo = m.im_datum_ma.Value.AddDays(6);
                    foreach (ExcelImportRowModel regel in rowUren)
                    {
                        ImportWerkbriefUrenModel m1 = new ImportWerkbriefUrenModel();
                        m1.im_urenType = regel.UrenType;
                        m1.im_percentage = regel.Percentage;
                        m1.im_uren_ma = regel.Ma;
                        m1.im_uren_di = regel.Di;
                        m1.im_uren_wo = regel.Wo;
                        m1.im_uren_do = regel.Do;
                        m1.im_uren_vr = regel.Vr;
                        m1.im_uren_za = regel.Za;
                        m1.im_uren_zo = regel.Zo;
                        m.Uren.Add(m1);
                    }
                    m.Recalc();
                    mainList.Add(m);
                }

                #endregion

                if (mainList.Count > 0)
                {
                    var bisRes = BaseInvestigate();
                    if (bisRes.Count > 0)
                    {
                        OF.InfoBox("", String.Join("\n", bisRes));
                        mainList.Clear();
                    }
                }

                // Validation is started only when rows survive the week check; otherwise a no-data
                // message is shown.
                if (mainList.Count > 0) psbValidate.PerformClick();
                else OF.InfoBox(this.Text, SoltaZaStrings.GeenGegevensGevonden);

            } //if doorgaan

            RefreshSummary();

        }

        /// <summary>
        /// Retrieve excel worksheet by worksheet name, defaults to first page
        /// </summary>
        /// <param name="workBook"></param>
        /// <returns></returns>
        private int GetExcelWorkSheet(Syncfusion.XlsIO.IWorkbook workBook)
        {
            // With one sheet the first is used. With more, the first sheet named regelneef, in any
            // case, is used, falling back to index 0.
            int idx = 0;

            if (workBook.Worksheets.Count > 1)
            {
                for (int i = 0; i < workBook.Worksheets.Count; i++)
                {
                    if (workBook.Worksheets[i].Name.Equals("regelneef", StringComparison.InvariantCultureIgnoreCase))
                    {
                        idx = i;
                        break;
                    }
                }
            }

            return idx;
        }

        /// <summary>
        /// Column map for layout B. ColNumber 0 means not found. For extra columns, UrenType and
        /// OverwerkPercentage are filled by CheckExcelOverwerk, and Uren holds the value from the
        /// row being read.
        /// </summary>
        private class ExcelColumnMap
        {
            public string ColName { get; set; }
            public int ColNumber { get; set; }
            public bool IsOverwerk { get; set; }
            public UrenType UrenType { get; set; }
            public decimal OverwerkPercentage { get; set; }
            public bool OverwerkFormatOk { get; set; }
            public decimal Uren { get; set; }
        }

        /// <summary>
        /// Column map for layout A: header name and column number, 0 when not found.
        /// </summary>
        private class ExcelColumnModel
        {
            public string ColName { get; set; }
            public int ColNumber { get; set; }
        }

        /// <summary>
        /// One raw spreadsheet row. GroupId is set after all rows are read and ties the rows of one
        /// personnel/debtor pair to one model.
        /// </summary>
        private class ExcelImportRowModel
        {
            public string Debnr { get; set; }
            public string Persnr { get; set; }
            public UrenType UrenType { get; set; }
            public decimal Percentage { get; set; }
            public DateTime MondayDate { get; set; }
            public decimal Ma { get; set; }
            public decimal Di { get; set; }
            public decimal Wo { get; set; }
            public decimal Do { get; set; }
            public decimal Vr { get; set; }
            public decimal Za { get; set; }
            public decimal Zo { get; set; }
            public int GroupId { get; set; }

            /// <summary>
            /// Defaults to normal hours, so layout A rows without O or T stay normal.
            /// </summary>
            public ExcelImportRowModel()
            {
                UrenType = UrenType.Normale;
            }
        }
    }
}
