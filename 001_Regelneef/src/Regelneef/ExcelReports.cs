/*
 * Builds three Excel reports about autos: other costs, mileage and tank entries over a date range,
 * and costs per kind over a date range. Each method fetches rows from IAutoRepo, lists its columns
 * in a CustomRepFields with field name, type and header text, and writes one sheet column per
 * entry through Rep.RepExcelColumn. All three lay out the sheet the same way: caption in A1,
 * yellow headers in row 2, data from row 3, panes frozen at A3. The workbook is saved to a new
 * file in the user's temp path, made read-only and launched. The cost-per-kind report reads
 * dynamic rows and adds one column for each extra key found in the first row.
 */
using Syncfusion.XlsIO;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using WelveVio;
using SoltaZa;
using RegelneefShared;
using System.Collections;
using System.Linq;
using System.Dynamic;

namespace Regelneef {
    public class ExcelReports {
        #region OverigeKosten

        /// <summary>
        /// Reports the given auto ids without a date filter.
        /// </summary>
        public static async Task LijstOverigeKosten(List<int> AutoIds) {
            int curCol = 0;
            int rowCount = 0;
            // Row 1 holds the caption and row 2 the headers, so data starts at row 3, matching the
            // freeze at A3.
            int headerRow = 2;
            bool proceed = true;
            string caption = RegelneefStrings.ExcelReports_LijstOverigeAutokosten;
            // The caption also serves as the base of the file name.
            string fileName = LibClass.Instance.TempPathUser + OF.GetUniqueFileName(LibClass.Instance.TempPathUser, caption + ".xlsx");
            if (proceed) {
                using (new HourGlass()) {
                    List<AutoKostenReportModel> listRows = await AppRoot.Get<IAutoRepo>().GetAutoKostenReport(AutoIds);
                    // RepExcelColumn reads its values from this DataTable by field name.
                    DataTable dataTable = DataHelper.ConvertToDataTable(listRows);
                    CustomRepFields Crf = new CustomRepFields();
                    // Columns are written in the order they are added, so this order is the sheet
                    // order: au_kenteken lands in column 1 and ak_opmerk in column 6.
                    Crf.AddRow("au_kenteken", "VARCHAR", SoltaZaStrings.Kenteken, "", 8);
                    Crf.AddRow("au_autonr", "VARCHAR", SoltaZaStrings.Autonummer, "", 5);
                    Crf.AddRow("ak_datum", "DATETIME", SoltaZaStrings.Datum, "", 9);
                    Crf.AddRow("ks_oms", "VARCHAR", SoltaZaStrings.Kostensoort, "", 20);
                    Crf.AddRow("ak_bedrag", "DECIMAL", SoltaZaStrings.Bedrag, "", 6);
                    Crf.AddRow("ak_opmerk", "VARCHAR", SoltaZaStrings.Opmerking, "", 40);

                    ExcelUtils.ThrowNotSavedOnDestroy = false;
                    IWorkbook oWB = ExcelUtils.CreateWorkbook(1);
                    oWB.Version = ExcelVersion.Excel2007;
                    IWorksheet oSheet = oWB.Worksheets[0];
                    rowCount = dataTable.Rows.Count;
                    Rep oRep = new Rep(0, RepTypeEnum.Grid);

                    rowCount = dataTable.Rows.Count;
                    // curCol is raised before use, so columns are 1-based; after the loop it
                    // equals the column count, 6 here.
                    foreach (RepFieldModel repField in Crf.List) {
                        curCol += 1;
                        oRep.RepExcelColumn(repField, oSheet, curCol, dataTable, headerRow, rowCount, repField.bf_fieldname);
                    }

                    //Header kleuren
                    string cellX = OF.ExcelCel(1, headerRow);
                    // The header range spans column 1 to the last written column in headerRow, so
                    // its width follows the number of AddRow calls.
                    string cellY = OF.ExcelCel(curCol, headerRow);
                    IRange rng = oSheet.Range[$"{cellX}:{cellY}"];
                    rng.CellStyle.ColorIndex = ExcelKnownColors.Yellow;

                    //Standaard formatteren
                    rng = oSheet.Range[1, 1, rowCount + 2, curCol];
                    rng.CellStyle.Font.FontName = "Arial";
                    rng.CellStyle.Font.Size = 8;
                    rng.RowHeight = 11.25;

                    //Header formatteren
                    rng = oSheet.Range[1, 1];
                    rng.CellStyle.Font.Size = 11;
                    rng.CellStyle.Font.Bold = true;
                    rng.RowHeight = 18;
                    rng.Text = caption;

                    //cellen bevriezen
                    oSheet.Range["A3"].FreezePanes();

                    //Opslaan als
                    try { oWB.SaveAs(fileName); } finally { oWB.Close(); ExcelUtils.ThrowNotSavedOnDestroy = false; }
                }
                if (proceed) {
                    // Runs after the using block has ended, once the file is saved and the
                    // workbook closed.
                    OF.MakeFileReadOnly(fileName);
                    OF.LaunchFile(fileName);
                }
            }
        }

        #endregion

        #region AutoStand

        /// <summary>
        /// Same layout as LijstOverigeKosten, with rows limited by the given date range.
        /// </summary>
        public static async Task LijstAutoStand(List<int> AutoIds, DateTime dateStart, DateTime dateEind) {
            int curCol = 0;
            int rowCount = 0;
            int headerRow = 2;
            bool proceed = true;
            string caption = RegelneefStrings.ExcelReports_LijstKmTank;
            string fileName = LibClass.Instance.TempPathUser + OF.GetUniqueFileName(LibClass.Instance.TempPathUser, caption + ".xlsx");
            if (proceed) {
                using (new HourGlass()) {
                    // Only the end date goes through Add1439Minutes; 1439 minutes is 24 × 60 − 1.
                    List<AutoStandReportModel> listRows = await AppRoot.Get<IAutoRepo>().GetAutoStandReport(AutoIds, dateStart, dateEind.Add1439Minutes());
                    DataTable dataTable = DataHelper.ConvertToDataTable(listRows);
                    CustomRepFields Crf = new CustomRepFields();
                    Crf.AddRow("au_kenteken", "VARCHAR", SoltaZaStrings.Kenteken, "", 8);
                    Crf.AddRow("au_autonr", "VARCHAR", SoltaZaStrings.Autonummer, "", 5);
                    Crf.AddRow("au_type", "VARCHAR", SoltaZaStrings.Type, "", 20);
                    Crf.AddRow("as_datum", "DATETIME", SoltaZaStrings.Datum, "", 9);
                    Crf.AddRow("as_stand", "INT", SoltaZaStrings.Kilometerstand, "", 10);
                    Crf.AddRow("as_liters", "DECIMAL", SoltaZaStrings.Liters, "", 4);
                    Crf.AddRow("as_bedrag", "DECIMAL", SoltaZaStrings.Bedrag, "", 6);
                    Crf.AddRow("bestuurders", "VARCHAR", SoltaZaStrings.Bestuurder, "", 30);
                    Crf.AddRow("au_capaciteit", "INT", SoltaZaStrings.Cap, "", 3);
                    Crf.AddRow("av_naam", "VARCHAR", SoltaZaStrings.Verhuurder, "", 20);
                    Crf.AddRow("au_tankpas", "VARCHAR", SoltaZaStrings.Tankpas, "", 12);

                    ExcelUtils.ThrowNotSavedOnDestroy = false;
                    IWorkbook oWB = ExcelUtils.CreateWorkbook(1);
                    oWB.Version = ExcelVersion.Excel2007;
                    IWorksheet oSheet = oWB.Worksheets[0];
                    rowCount = dataTable.Rows.Count;
                    Rep oRep = new Rep(0, RepTypeEnum.Grid);

                    rowCount = dataTable.Rows.Count;
                    // With eleven AddRow calls, curCol ends at 11, so the header range runs over
                    // columns 1 to 11.
                    foreach (RepFieldModel repField in Crf.List) {
                        curCol += 1;
                        oRep.RepExcelColumn(repField, oSheet, curCol, dataTable, headerRow, rowCount, repField.bf_fieldname);
                    }

                    //Header kleuren
                    string cellX = OF.ExcelCel(1, headerRow);
                    string cellY = OF.ExcelCel(curCol, headerRow);
                    IRange rng = oSheet.Range[$"{cellX}:{cellY}"];
                    rng.CellStyle.ColorIndex = ExcelKnownColors.Yellow;

                    //Standaard formatteren
                    rng = oSheet.Range[1, 1, rowCount + 2, curCol];
                    rng.CellStyle.Font.FontName = "Arial";
                    rng.CellStyle.Font.Size = 8;
                    rng.RowHeight = 11.25;

                    //Header formatteren
                    rng = oSheet.Range[1, 1];
                    rng.CellStyle.Font.Size = 11;
                    rng.CellStyle.Font.Bold = true;
                    rng.RowHeight = 18;
                    rng.Text = caption;

                    //cellen bevriezen
                    oSheet.Range["A3"].FreezePanes();

                    //Opslaan als
                    try { oWB.SaveAs(fileName); } finally { oWB.Close(); ExcelUtils.ThrowNotSavedOnDestroy = false; }
                }
                if (proceed) {
                    OF.MakeFileReadOnly(fileName);
                    OF.LaunchFile(fileName);
                }
            }
        }

        #endregion

        #region AutoKosten

        /// <summary>
        /// Works on dynamic rows instead of a DataTable, because the number of cost columns depends
        /// on the data.
        /// </summary>
        public static async Task LijstAutoTotaleKosten(List<int> AutoIds, DateTime dateStart, DateTime dateEind) {
            int curCol = 0;
            int headerRow = 2;
            bool proceed = true;
            string caption = RegelneefStrings.ExcelReports_LijstKostenPerAuto;
            string fileName = LibClass.Instance.TempPathUser + OF.GetUniqueFileName(LibClass.Instance.TempPathUser, caption + ".xlsx");
            if (proceed) {
                using (new HourGlass()) {
                    List<dynamic> listRows = await AppRoot.Get<IAutoRepo>().GetAutoKostenPerSoortReport(AutoIds, dateStart, dateEind.Add1439Minutes());
                    // The cast below needs each row to implement IDictionary<string, object>, as
                    // ExpandoObject does.
                    AppFunctions.ConvertJobjectListToExpandoList(listRows);

                    CustomRepFields Crf = new CustomRepFields();
                    Crf.AddRow("au_kenteken", "VARCHAR", SoltaZaStrings.Kenteken, "", 8);
                    Crf.AddRow("au_autonr", "VARCHAR", SoltaZaStrings.Autonummer, "", 5);
                    Crf.AddRow("au_type", "VARCHAR", SoltaZaStrings.Type, "", 20);
                    Crf.AddRow("Totaal", "DECIMAL", SoltaZaStrings.Totaal, "", 6);
                    Crf.AddRow("Tankkosten", "DECIMAL", SoltaZaStrings.Tankkosten, "", 9);

                    // Only the first row is used to find the extra column names, so every row is
                    // expected to have the same keys in the same order. An empty result list
                    // adds no extra columns.
                    IDictionary<string, object> dict = listRows.Count > 0 ? (IDictionary<string, object>)listRows[0] : null;
                    // Keys at positions 0 to 5 are skipped and each later key becomes a DECIMAL
                    // column with the key as header: 9 keys add positions 6, 7 and 8, giving 5 + 3
                    // = 8 columns; exactly 6 keys add none.
                    if (dict != null && dict.Keys.Count >= 6) {
                        for (int i = 6; i < dict.Keys.Count; i++) {
                            KeyValuePair<string, object> kvp = dict.ElementAt(i);
                            Crf.AddRow(kvp.Key, "DECIMAL", kvp.Key, "", 9);
                        }
                    }

                    ExcelUtils.ThrowNotSavedOnDestroy = false;
                    IWorkbook oWB = ExcelUtils.CreateWorkbook(1);
                    oWB.Version = ExcelVersion.Excel2007;
                    IWorksheet oSheet = oWB.Worksheets[0];
                    Rep oRep = new Rep(0, RepTypeEnum.Grid);

                    foreach (RepFieldModel repField in Crf.List) {
                        curCol += 1;
                        // No DataTable here: null is passed in its place, and the row count and
                        // values come from listRows.
                        oRep.RepExcelColumn(repField, oSheet, curCol, null, headerRow, listRows.Count, repField.bf_fieldname, listRows);
                    }

                    //Header kleuren
                    string cellX = OF.ExcelCel(1, headerRow);
                    string cellY = OF.ExcelCel(curCol, headerRow);
                    IRange rng = oSheet.Range[$"{cellX}:{cellY}"];
                    rng.CellStyle.ColorIndex = ExcelKnownColors.Yellow;

                    //Standaard formatteren
                    rng = oSheet.UsedRange;
                    rng.CellStyle.Font.FontName = "Arial";
                    rng.CellStyle.Font.Size = 8;
                    rng.RowHeight = 11.25;

                    //Header formatteren
                    rng = oSheet.Range[1, 1];
                    // This report uses size 9 for the caption, where the other two use 11.
                    rng.CellStyle.Font.Size = 9;
                    rng.CellStyle.Font.Bold = true;
                    rng.RowHeight = 18;
                    rng.Text = caption;

                    //cellen bevriezen
                    oSheet.Range["A3"].FreezePanes();
                    // Column widths are fitted to content after all values and fonts are set.
                    oSheet.UsedRange.AutofitColumns();

                    //Opslaan als
                    try { oWB.SaveAs(fileName); } finally { oWB.Close(); ExcelUtils.ThrowNotSavedOnDestroy = false; }
                }
                if (proceed) {
                    OF.MakeFileReadOnly(fileName);
                    OF.LaunchFile(fileName);
                }
            }
        }

        #endregion
    }
}
