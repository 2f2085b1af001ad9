/*
 * Holds the static handlers behind the actions of a planning grid of car placements. Each handler
 * reads the selected or focused PlanlijstAutoModel rows from the grid and builds an id list from
 * them, using either placement ids (ut_id) or person ids (ut_uk_id) depending on the action. The
 * ids go on to an edit form, the repository, a document layout, a messaging helper or an Excel
 * report. Edit and Delete first pass the placement ids to a PlanningHelper check and stop when it
 * returns false. Excel subscribes Excel_EmailItems to the report's email request, which looks up
 * addresses from the ut_id column of the report's table data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Dynamic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using Syncfusion.XlsIO;

namespace Regelneef
{

public class PlanlijstAutoActions
{
    /// <summary>
    /// Opens editing for the selected placements. With one selected row, a driver (ut_ar_id 1) gets
    /// the single-placement form keyed by its ut_id, and any other role gets the passenger
    /// multi-edit form. With several rows, only an all-passenger selection opens the multi-edit
    /// form. A mixed selection, or more than one driver, shows an info box instead.
    /// </summary>
    public static async Task Edit(OurXtraGrid grdMain, GridView grvMain, string caption, DateTime? eindDatum = null)
    {
        var list = grdMain.GetSelectedObjects<PlanlijstAutoModel>(grvMain);
        if (list.Count > 0)
        {
            IFormBase form = OF.FindForm(grdMain);
            List<int> idList = list.Select(m => m.ut_id).ToList();
            // The first selected row is read here and used only when exactly one row is selected.
            // In that case it is the selected row.
            PlanlijstAutoModel model = list[0];

            // The check receives placement ids (ut_id). A false result ends the method here with
            // nothing further done by this code.
            bool proceed = await PlanningHelper.UzkAutoFilialenZijnCorrectVoorAuto(idList, caption);
            if (proceed)
            {
                if (list.Count == 1)
                {
                    // Only the value 1 counts as driver, so every other ut_arc_id value takes the
                    // passenger branch.
                    if (model.ut_ar_id == 1) // bestuurder
                    {
                        if (AppClass.Instance.UpiUzkAutoBS.ViewOrEdit)
                        {
                            var newForm = new FormUzkAutoEdit();
                            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, form.CurrentScreen);
                            newForm.MainId = model.ut_id;
                            // The end date is copied to the form only when the caller supplied
                            // one; otherwise the form keeps its own value.
                            if (eindDatum.HasValue) newForm.EindDatum = eindDatum.Value;
                            await newForm.Show();
                        }
                        else
                            AppFunctions.NoRightsTaskBarMessage();
                    }
                    else // meerijder
                    {
                        if (AppClass.Instance.UpiUzkAutoMR.ViewOrEdit)
                        {
                            // The form is created or activated first, so the ids are added to an
                            // existing instance and the end date is set on that same instance.
                            var meermodel = await FormUzkAutoMeerijderMultiEdit.CreateOrActivate(FormUzkAutoMeerijderMultiEdit.FormUzkAutoMeerijderMultiEdit_MutMode.Edit, form.CurrentScreen);
                            await meermodel.AddPlaatsingenForEdit(idList);
                            if (eindDatum.HasValue)meermodel.EindDatum = eindDatum.Value;
                        }
                        else
                            AppFunctions.NoRightsTaskBarMessage();
                    }
                }
                else if (list.Count > 1)
                {
                    // The role counts decide the branch. For example, two drivers give
                    // bestuurders=2 and meerijders=0, which shows the drivers-not-together box.
                    // One driver plus one passenger gives 1 and 1, which shows the mixed box.
                    int bestuurders = 0;
                    int meerijders = 0;
                    foreach (PlanlijstAutoModel planModel in list)
                    {
                        if (planModel.ut_ar_id == 1) // bestuurder
                            bestuurders += 1;
                        else // meerijder
                            meerijders += 1;
                    }
                    // A single driver with no passengers cannot reach this point, because
                    // list.Count is greater than 1 here.
                    if (bestuurders > 0 && meerijders > 0)
                        OF.InfoBox("", RegelneefStrings.PlanlijstAutoActions_BestuurdersMeerijdersNietTegelijk);
                    else if (bestuurders > 1 && meerijders == 0)
                        OF.InfoBox("", RegelneefStrings.PlanlijstAutoActions_BestuurdersNietTegelijk);
                    else if (bestuurders == 0 && meerijders > 0)
                    {
                        if (AppClass.Instance.UpiUzkAutoMR.ViewOrEdit)
                        {
                            var meermodel = await FormUzkAutoMeerijderMultiEdit.CreateOrActivate(FormUzkAutoMeerijderMultiEdit.FormUzkAutoMeerijderMultiEdit_MutMode.Edit, form.CurrentScreen);
                            await meermodel.AddPlaatsingenForEdit(idList);
                            if (eindDatum.HasValue)meermodel.EindDatum = eindDatum.Value;
                        }
                        else
                            AppFunctions.NoRightsTaskBarMessage();
                    }
                }
            }
        }
    }

    /// <summary>
    /// Uses the focused row only, not the selection. MainId is set to -1 instead of an existing
    /// ut_id, and only the person id ut_uk_id of the focused row is passed to the form.
    /// </summary>
    public static async Task InsertBestuurder(OurXtraGrid grdMain, GridView grvMain)
    {
        PlanlijstAutoModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstAutoModel;
        if (model is object)
        {
            IFormBase form = OF.FindForm(grdMain);
            FormUzkAutoEdit newForm = new FormUzkAutoEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, form.CurrentScreen);
            newForm.MainId = -1;
            newForm.Ut_uk_id = model.ut_uk_id;
            await newForm.Show();
        }
    }

    /// <summary>
    /// Works on person ids (ut_uk_id) rather than placement ids. That is why it calls a different
    /// PlanningHelper check than Edit and Delete. It opens the multi-edit form in Insert mode with
    /// no rights check of its own.
    /// </summary>
    public static async Task InsertMeerijders(OurXtraGrid grdMain, GridView grvMain, string caption)
    {
        var list = grdMain.GetSelectedObjects<PlanlijstAutoModel>(grvMain);
        if (list.Count > 0)
        {
            IFormBase form = OF.FindForm(grdMain);
            List<int> idList = list.Select(m => m.ut_uk_id).ToList();

            bool proceed = await PlanningHelper.UzkFilialenZijnCorrectVoorAuto(idList, caption);
            if (proceed)
            {
                var meermodel = await FormUzkAutoMeerijderMultiEdit.CreateOrActivate(FormUzkAutoMeerijderMultiEdit.FormUzkAutoMeerijderMultiEdit_MutMode.Insert, form.CurrentScreen);
                await meermodel.AddUzkForInsert(idList);
            }
        }
    }



    /// <summary>
    /// Deletes the selected placements after three gates in order: the branch check, a per-role
    /// delete-rights check, and a confirmation box. Failing any gate leaves all rows untouched.
    /// </summary>
    public static async Task Delete(OurXtraGrid grdMain, GridView grvMain, string caption, IUzkAutoRepo repo)
    {
        var list = grdMain.GetSelectedObjects<PlanlijstAutoModel>(grvMain);
        if (list.Count > 0)
        {
            List<int> idList = list.Select(m => m.ut_id).ToList();

            bool proceed = await PlanningHelper.UzkAutoFilialenZijnCorrectVoorAuto(idList, caption);
            if (proceed)
            {
                // A missing right blocks the delete only when the selection contains a row of that
                // role. For example, without driver delete rights, a selection of passengers
                // (ut_ar_id 2) still passes. Rows with any other role value are not checked by
                // either flag.
                bool bsProblem = !AppClass.Instance.UpiUzkAutoBS.Delete && list.Any(m => m.ut_ar_id == 1);
                bool mrProblem = !AppClass.Instance.UpiUzkAutoMR.Delete && list.Any(m => m.ut_ar_id == 2);
                if (bsProblem | mrProblem)
                {
                    proceed = false;
                    AppFunctions.NoRightsTaskBarMessage();
                }
            }

            // proceed is false here either from the branch check or from the rights check, and
            // both skip the confirmation.
            if (proceed)
            {
                if (OF.YesNoWarningBox(caption, RegelneefStrings.PlanlijstAutoActions_PlaatsingVerwDoorgaan, false))
                {
                    // Deletes one placement at a time, each awaited before the next. If one call
                    // throws, the later rows are not deleted and the refresh below is not sent.
                    foreach (PlanlijstAutoModel model in list)
                        await repo.Delete(model.ut_id);

                    // The refresh is sent once, after the whole loop, and not per deleted row.
                    MessengerHelper.SendOurRefreshMessage("UZKAUTO");
                }
            }
        }
    }


    /// <summary>
    /// Requires a focused row but passes the ids of the selected rows plus the focused ut_id. If
    /// nothing is selected, the id list is empty and only the focused id carries a placement.
    /// </summary>
    public static async Task Docs(OurXtraGrid grdMain, GridView grvMain, DateTime periodeDatum1, DateTime periodeDatum2)
    {
        PlanlijstAutoModel focusedObject = grdMain.GetFocusedObject(grvMain) as PlanlijstAutoModel;
        if (focusedObject is object)
        {
            IFormBase form = OF.FindForm(grdMain);
            var objList = grdMain.GetSelectedObjects<PlanlijstAutoModel>(grvMain);
            List<int> idList = objList.Select(m => m.ut_id).ToList();
            var layout = new UzkAutoLayout();
            await layout.Start(idList, focusedObject.ut_id, periodeDatum1, periodeDatum2, form.CurrentScreen);
        }
    }

    public static async Task Sms(OurXtraGrid grdMain, GridView grvMain)
    {
        var list = grdMain.GetSelectedObjects<PlanlijstAutoModel>(grvMain);
        if (list.Count > 0)
        {
            IFormBase form = OF.FindForm(grdMain);
            // Person ids are not de-duplicated, so two placements of the same person put that
            // ut_uk_id in the list twice.
            List<int> idList = list.Select(m => m.ut_uk_id).ToList();
            await AppFunctions.SMSUzkList(idList, form.CurrentScreen);
        }
    }



    public static async Task Email(OurXtraGrid grdMain, GridView grvMain)
    {
        var list = grdMain.GetSelectedObjects<PlanlijstAutoModel>(grvMain);
        if (list.Count > 0)
        {
            // Same person-id list as Sms, also without de-duplication.
            List<int> idList = list.Select(m => m.ut_uk_id).ToList();
            await AppFunctions.EmailUzkList(idList);
        }
    }



    public static async Task UzkMultiFiles(OurXtraGrid grdMain, GridView grvMain)
    {
        var list = grdMain.GetSelectedObjects<PlanlijstAutoModel>(grvMain);
        if (list.Count > 0)
        {
            IFormBase form = OF.FindForm(grdMain);
            // Passes person ids, so the archive works per person, not per placement.
            List<int> uzkIds = list.Select(m => m.ut_uk_id).ToList();
            await AppFunctions.UzkMultiArchive(uzkIds, form.CurrentScreen);
        }
    }


    /// <summary>
    /// Builds an Excel sheet from the grid rows, laid out column by column according to the
    /// report's field list, then hands it to the report's export. The method returns void, so
    /// callers cannot await its completion or see its exceptions.
    /// </summary>
    public static async void Excel(OurXtraGrid grdMain, GridView grvMain, string selDesc, DateTime startDate, DateTime endDate, Rep repExcel)
    {
        // curCol is incremented before each write, so the first written column is 1, matching the
        // 1-based Range indexing.
        int curCol = 0;
        int rowCount = 0;
        // Captions go in row 2 and data starts in row 3. Column widths are set through row 1.
        const int headerRow = 2;
        string caption = StringFactory.PlanlijstExcel(SoltaZa.SoltaZaStrings.Autos);

        using (new HourGlass())
        {
            List<PlanlijstAutoModel> excelList;
            // The report setting chooses between only the selected rows and all rows of the grid.
            if (repExcel.ExcelExportRecords == RepExcelExportRecords.GeselecteerdeRecords)
                excelList = grdMain.GetSelectedObjects<PlanlijstAutoModel>(grvMain);
            else
                excelList = grdMain.GetObjects<PlanlijstAutoModel>(grvMain);

            // sortering
            excelList = excelList.AsQueryable().OrderBy(repExcel.SortOrder).ToList();

            // The DataTable keeps the sorted order, so table row i-1 lines up with sheet row
            // headerRow+i.
            DataTable dataTable = DataHelper.ConvertToDataTable(excelList);
            repExcel.RegisterGrouping(dataTable);
            // When the report raises EmailItemsRequest, Excel_EmailItems fills in the addresses.
            repExcel.EmailItemsRequest += Excel_EmailItems;

            ExcelUtils.ThrowNotSavedOnDestroy = false;
            IWorkbook oWB = repExcel.CreateWorkbook(1, repExcel.RepModel);
            oWB.Version = ExcelVersion.Excel2007;
            IWorksheet oSheet = (IWorksheet)oWB.Worksheets[0];

            rowCount = dataTable.Rows.Count;

            // Fields with the four plain types take one column each. CUSTOM DAGENLIJST takes eight
            // columns and OPMERKINGEN takes one. For example, VARCHAR, DAGENLIJST, OPMERKINGEN
            // land in columns 1, 2–9 and 10. Any other type or custom code takes no column.
            foreach (RepFieldModel repField in repExcel.RepModel.RepFieldList)
            {
                string fieldName = repField.bf_fieldname;
                switch (repField.bf_fieldtype)
                {
                    case "VARCHAR":
                    case "DATETIME":
                    case "DECIMAL":
                    case "INT":
                        {
                            // Bound fields are written by RepExcelColumn. Among the unbound ones,
                            // only the UzkKenmerk code is handled, and other unbound codes consume
                            // no column.
                            if (!repField.bf_code.StartsWith(UnboundRepField.Unb_Prefix))
                            {
                                curCol += 1;
                                repExcel.RepExcelColumn(repField, oSheet, curCol, dataTable, headerRow, rowCount, fieldName);
                            }
                            else if (repField.bf_code == UnboundRepField.UzkKenmerk)
                            {
                                curCol += 1;
                                // The caption follows the application language, with rf_caption2
                                // for English.
                                oSheet.Range[headerRow, curCol].Text = AppClass.Instance.IsEnglish ? repField.rf_caption2 : repField.rf_caption;
                                string kenmerkFilter = repField.rf_custom;
                                // With an empty filter, the column keeps only its header.
                                if (kenmerkFilter.IsNotNullOrWhiteSpace())
                                {
                                    // With i=1, the loop reads table row 0 and writes sheet row 3.
                                    for (int i = 1, loopTo = rowCount; i <= loopTo; i++)
                                    {
                                        string km = dataTable.Rows[i - 1]["uk_kenmerken"].ToString();
                                        // The match is a case-insensitive substring test, and the
                                        // cell shows the filter text rather than the full
                                        // kenmerken value. For example, kenmerken "Rijbewijs B"
                                        // with filter "rijbewijs" yields "rijbewijs".
                                        if (km.Contains(kenmerkFilter, StringComparison.OrdinalIgnoreCase))
                                            oSheet.Range[headerRow + i, curCol].Text = kenmerkFilter;
                                    }
                                }

                                var withBlock = oSheet.Range[1, curCol];
                                withBlock.ColumnWidth = repField.rf_width;
                            }
                            break;
                        }

                    case "CUSTOM":
                        {
                            switch (repField.bf_code)
                            {
                                case "OPMERKINGEN":
                                    {
                                        curCol += 1;
                                        oSheet.Range[headerRow, curCol].Text = SoltaZa.SoltaZaStrings.Opmerkingen;
                                        // Every data row gets an empty text cell under the
                                        // Opmerkingen header.
                                        for (int i = 1, loopTo1 = rowCount; i <= loopTo1; i++)
                                        {
                                            var withBlock = oSheet.Range[headerRow + i, curCol];
                                            withBlock.Text = "";
                                        }

                                        var withBlock1 = oSheet.Range[1, curCol];
                                        withBlock1.ColumnWidth = repField.rf_width;
                                        break;
                                    }


                                case "DAGENLIJST":
                                    {
                                        // Seven day columns, MA through ZO, each with an empty
                                        // cell per data row and the field's width.
                                        var arrDagen = new System.Collections.ArrayList(7);
                                        arrDagen.Add("MA");
                                        arrDagen.Add("DI");
                                        arrDagen.Add("WO");
                                        arrDagen.Add("DO");
                                        arrDagen.Add("VR");
                                        arrDagen.Add("ZA");
                                        arrDagen.Add("ZO");
                                        foreach (string dag in arrDagen)
                                        {
                                            curCol += 1;
                                            oSheet.Range[headerRow, curCol].Text = dag;
                                            for (int i = 1, loopTo2 = rowCount; i <= loopTo2; i++)
                                            {
                                                var withBlock = oSheet.Range[headerRow + i, curCol];
                                                withBlock.Text = "";
                                            }

                                            var withBlock1 = oSheet.Range[1, curCol];
                                            withBlock1.ColumnWidth = repField.rf_width;
                                        }

                                        curCol += 1;
                                        // After the days comes a Totaal column, one width unit
                                        // wider than the day columns.
                                        oSheet.Range[headerRow, curCol].Text = "Totaal";
                                        for (int i = 1, loopTo3 = rowCount; i <= loopTo3; i++)
                                        {
                                            var withBlock = oSheet.Range[headerRow + i, curCol];
                                            withBlock.Text = "";
                                        }

                                        var withBlock2 = oSheet.Range[1, curCol];
                                        withBlock2.ColumnWidth = repField.rf_width + 1;
                                        break;
                                    }

                            }

                            break;
                        }
                }
            }



            // PAGE HEADER INFO
            string periodString = startDate.ToString("dd-MM-yyyy");
            // The start time is appended only when it is not midnight, so a start at 00:00 shows
            // only the date.
            if (startDate.ToString("HH:mm") != "00:00")
                periodString = periodString + " " + startDate.ToString("HH:mm");

            // The end part appears only when the end falls on a different day, and its time is
            // omitted at 23:59. So a range from midnight to 23:59 on a later day reads "start t/m
            // end" with no times.
            if (endDate.Date != startDate.Date)
            {
                periodString = periodString + " t/m " + endDate.ToString("dd-MM-yyyy");
                if (endDate.ToString("HH:mm") != "23:59")
                    periodString = periodString + " " + endDate.ToString("HH:mm");
            }

            // The title becomes the planning-list caption followed by the period in parentheses.
            string titelText = string.Format(SoltaZa.StringFactory.Planlijst(SoltaZa.SoltaZaStrings.Autos) + " ({0})", periodString);
            repExcel.SetPageSettings(oSheet, repExcel.RepModel, titelText, selDesc);

            // The workbook is closed even when the export throws, and the flag is set back to
            // false afterwards.
            try
            {
                await repExcel.HandleExport(oWB, caption);
            }
            finally
            {
                oWB.Close();
                ExcelUtils.ThrowNotSavedOnDestroy = false;
            }
        }
    }

    /// <summary>
    /// Reads the ut_id column of the report's table data, fetches email entries for those ids from
    /// the repository resolved through AppRoot, and adds one list item per entry to the report's
    /// email list.
    /// </summary>
    public static async Task Excel_EmailItems(Rep rep)
    {
        List<int> intList = rep.TableData.MakeIntList("ut_id");
        var repo = AppRoot.Get<IUzkAutoRepo>();
        var list = await repo.GetRepEmail(intList);
        foreach (RepEmailModel emailModel in list)
        {
            var li = new SBListItem(emailModel.EmailDisplay, -1, emailModel.Email);
            rep.EmailList.Add(li);
        }
    }

}
}
