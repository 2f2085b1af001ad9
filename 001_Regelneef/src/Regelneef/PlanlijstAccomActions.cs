/*
 * Static grid actions for PlanlijstAccomModel rows. Each reads the selected or focused rows from
 * grdMain and grvMain and reduces them to a list of either ua_id or ua_uk_id values. That list
 * goes to a multi-edit form, a repository, a layout, or an email or SMS helper. Edit, insert and
 * delete first await a PlanningHelper check and stop when it returns false. The Excel export
 * writes the rows to a workbook, hands it to the Rep export, and subscribes
 * PlanlijstAccomExcel_EmailItems so recipients can be looked up from the exported ua_id values.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Linq.Dynamic;
using System.Threading.Tasks;
using Syncfusion.XlsIO;
using WelveVio;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using DallanoStrings = Regelneef.RegelneefStrings;
using SoltaZa;

namespace Regelneef
{
    public class PlanlijstAccomActions
    {
        /// <summary>
        /// Opens the multi-edit form in Edit mode keyed by ua_id. An empty selection or a false
        /// check does nothing. eindDatum is assigned only after AddPlaatsingenForEdit has
        /// completed.
        /// </summary>
        public static async Task UzkAccomEdit(OurXtraGrid grdMain, GridView grvMain, string caption, DateTime? eindDatum = null)
        {
            List<PlanlijstAccomModel> modelList = grdMain.GetSelectedObjects<PlanlijstAccomModel>(grvMain);
            if (modelList.Count > 0)
            {
                IFormBase form = OF.FindForm(grdMain);
                List<int> idList = modelList.Select(m => m.ua_id).ToList();
                // Edit and delete check ua_id values through UzkAccomFilialenZijnCorrectVoorAccom,
                // while the insert actions check ua_uk_id values through
                // UzkFilialenZijnCorrectVoorAccom.
                bool proceed = await PlanningHelper.UzkAccomFilialenZijnCorrectVoorAccom(idList, caption);
                if (proceed)
                {
                    FormUzkAccomMultiEdit newForm = await FormUzkAccomMultiEdit.CreateOrActivate(FormUzkAccomMultiEdit.FormUzkAccomMultiEdit_MutMode.Edit, form.CurrentScreen);
                    await newForm.AddPlaatsingenForEdit(idList);
                    if (eindDatum.HasValue)
                        newForm.EindDatum = eindDatum.Value;
                }
            }
        }

        /// <summary>
        /// Insert mode is keyed by ua_uk_id. Rows sharing a ua_uk_id put that id into the list more
        /// than once, because Select does not remove duplicates.
        /// </summary>
        public static async Task UzkAccomInsert(OurXtraGrid grdMain, GridView grvMain, string caption)
        {
            List<PlanlijstAccomModel> modelList = grdMain.GetSelectedObjects<PlanlijstAccomModel>(grvMain);
            if (modelList.Count > 0)
            {
                IFormBase form = OF.FindForm(grdMain);
                List<int> idList = modelList.Select(m => m.ua_uk_id).ToList();
                bool proceed = await PlanningHelper.UzkFilialenZijnCorrectVoorAccom(idList, caption);
                if (proceed)
                {
                    FormUzkAccomMultiEdit newForm = await FormUzkAccomMultiEdit.CreateOrActivate(FormUzkAccomMultiEdit.FormUzkAccomMultiEdit_MutMode.Insert, form.CurrentScreen);
                    await newForm.AddUzkForInsert(idList);
                }
            }
        }

        /// <summary>
        /// Needs a focused PlanlijstAccomModel as the copy source. The focused row is not checked
        /// against the selection, so it can lie outside the selected rows.
        /// </summary>
        public static async Task UzkAccomInsertAndCopy(OurXtraGrid grdMain, GridView grvMain, string caption)
        {
            if (grdMain.GetFocusedObject(grvMain) is PlanlijstAccomModel focusedModel)
            {
                List<PlanlijstAccomModel> modelList = grdMain.GetSelectedObjects<PlanlijstAccomModel>(grvMain);
                if (modelList.Count > 0)
                {
                    List<int> idList = modelList.Select(m => m.ua_uk_id).ToList();
                    bool proceed = await PlanningHelper.UzkFilialenZijnCorrectVoorAccom(idList, caption);
                    if (proceed)
                    {
                        IFormBase form = OF.FindForm(grdMain);
                        FormUzkAccomMultiEdit newForm = await FormUzkAccomMultiEdit.CreateOrActivate(FormUzkAccomMultiEdit.FormUzkAccomMultiEdit_MutMode.Insert, form.CurrentScreen);
                        await newForm.AddUzkForInsert(idList);
                        // Runs after AddUzkForInsert, so the copied fields are filled once the
                        // ua_uk_id values are already in the form.
                        await newForm.FillFieldsFromPlaatsing(focusedModel.ua_id);
                    }
                }
            }
        }

        public static async Task UzkAccomDelete(OurXtraGrid grdMain, GridView grvMain, IUzkAccomRepo repo, string caption)
        {
            List<PlanlijstAccomModel> modelList = grdMain.GetSelectedObjects<PlanlijstAccomModel>(grvMain);
            if (modelList.Count > 0)
            {
                List<int> idList = modelList.Select(m => m.ua_id).ToList();
                bool proceed = await PlanningHelper.UzkAccomFilialenZijnCorrectVoorAccom(idList, caption);
                if (proceed)
                {
                    // Nothing is deleted unless the user confirms the warning box.
                    if (OF.YesNoWarningBox(caption, DallanoStrings.PlanlijstAccomActions_PlaatsingVerwDoorgaan, false))
                    {
                        // Deletes run one at a time, each awaited. If one throws, the remaining
                        // rows are not deleted and no refresh message is sent.
                        foreach (PlanlijstAccomModel model in modelList)
                            await repo.Delete(model.ua_id);
                        // A single refresh message is sent after all deletes.
                        MessengerHelper.SendOurRefreshMessage("UZKACCOM");
                    }
                }
            }
        }


        /// <summary>
        /// curCol starts at 0 and is raised before each written column, so the first column is 1.
        /// Headers go on row headerRow (2), data on rows 3 onward, and row 1 is only used to set
        /// column widths.
        /// </summary>
        public static async void PlanlijstAccomExcel(OurXtraGrid grdMain, GridView grvMain, string titel, DateTime startDate, DateTime endDate, Rep repExcel)
        {
            int curCol = 0;
            int rowCount = 0;
            int headerRow = 2;
            string caption = StringFactory.PlanlijstExcel(SoltaZaStrings.Accommodaties);
            IRange rng;

            using (HourGlass _ = new HourGlass())
            {
                List<PlanlijstAccomModel> excelList;
                // AllSelected exports only the selected rows; any other setting exports all grid
                // objects.
                if (repExcel.ExcelExportRecords == RepExcelExportRecords.AllSelected)
                    excelList = grdMain.GetSelectedObjects<PlanlijstAccomModel>(grvMain);
                else
                    excelList = grdMain.GetObjects<PlanlijstAccomModel>(grvMain);

                // SortOrder is a dynamic LINQ order string. Sorting before building the DataTable
                // keeps table row i - 1 aligned with sheet row headerRow + i in the loops below.
                excelList = excelList.AsQueryable().OrderBy(repExcel.SortOrder).ToList();

                DataTable dataTable = excelList.ConvertToDataTable<PlanlijstAccomModel>();
                repExcel.RegisterGrouping(dataTable);
                // Lets the Rep export fill its email list from the exported rows.
                repExcel.EmailItemsRequest += PlanlijstAccomExcel_EmailItems;
                Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
                var oWB = repExcel.CreateWorkbook((int)RepTemplate.Blank, repExcel.RepModel);
                oWB.Version = ExcelVersion.Excel2007;

                IWorksheet oSheet = oWB.Worksheets[0];
                rowCount = dataTable.Rows.Count;
                // Only the four listed field types and CUSTOM are handled. Any other type, or a
                // CUSTOM code other than OPMERKING, adds no column and leaves curCol unchanged.
                foreach (RepFieldModel repField in repExcel.RepModel.RepFieldList)
                {
                    string fieldName = repField.bf_fieldname;
                    switch (repField.bf_fieldtype)
                    {
                        case "VARCHAR":
                        case "DATETIME":
                        case "DECIMAL":
                        case "INT":
                            // Codes without the unbound prefix are written by RepExcelColumn.
                            // Prefixed codes other than UzkKenmerk are skipped entirely.
                            if (!repField.bf_code.StartsWith(UnboundRepField.Unb_Prefix))
                            {
                                curCol++;
                                repExcel.RepExcelColumn(repField, oSheet, curCol, dataTable, headerRow, rowCount, fieldName);
                            }
                            else if (repField.bf_code == UnboundRepField.UzkKenmerk)
                            {
                                curCol++;
                                // IsEnglish selects rf_caption2 over rf_caption for the header.
                                oSheet.Range[headerRow, curCol].Text = AppClass.Instance.IsEnglish
                                    ? repField.rf_caption2
                                    : repField.rf_caption;
                                string kenmerkFilter = repField.rf_custom;
                                // With an empty or whitespace filter, the column holds only its
                                // header.
                                if (kenmerkFilter.IsNotNullOrWhiteSpace())
                                {
                                    for (int i = 1; i <= rowCount; i++)
                                    {
                                        // i is the 1-based offset below the header, and i - 1 is
                                        // the table index. For example, i = 1 reads table row 0
                                        // and writes sheet row 3. The match ignores case, and the
                                        // filter text itself is written as the marker.
                                        string km = dataTable.Rows[i - 1]["uk_kenmerken"].ToString();
                                        if (km.Contains(kenmerkFilter, StringComparison.OrdinalIgnoreCase))
                                            oSheet.Range[headerRow + i, curCol].Text = kenmerkFilter;
                                    }
                                }

                                // ColumnWidth applies to the whole column, so setting it through
                                // the row-1 cell sizes every row.
                                rng = oSheet.Range[1, curCol];
                                rng.ColumnWidth = repField.rf_width;
                            }
                            break;
                        case "CUSTOM":
                            switch (repField.bf_code)
                            {
                                // Produces a blank notes column: a header plus an empty text cell
                                // for each data row.
                                case "OPMERKING":
                                    curCol++;
                                    oSheet.Range[headerRow, curCol].Text = SoltaZaStrings.Opmerkingen;
                                    for (int i = 1; i <= rowCount; i++)
                                    {
                                        rng = oSheet.Range[headerRow + i, curCol];
                                        rng.Text = "";
                                    }
                                    rng = oSheet.Range[1, curCol];
                                    rng.ColumnWidth = repField.rf_width;
                                    break;
                            }
                            break;
                    }
                }

                // Builds a default title only when none is given. Equal dates give one date.
                // Otherwise the result is "start tm end". The comparison includes the time of day,
                // so two times on the same day still print the same date twice.
                if (titel.IsNullOrWhiteSpace())
                {
                    string periodString = startDate.ToString("dd-MM-yyyy");
                    if (endDate != startDate)
                        periodString += " " + SoltaZaStrings.tm + " " + endDate.ToString("dd-MM-yyyy");
                    titel = string.Format(StringFactory.Planlijst(SoltaZaStrings.Accommodaties) + " ({0})", periodString);
                }

                repExcel.SetPageSettings(oSheet, repExcel.RepModel, titel, "");
                
                // The finally block closes the workbook whether HandleExport succeeds or throws.
                try
                {
                    await repExcel.HandleExport(oWB, caption);
                }
                finally
                {
                    oWB.Close();
                    Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
                }
            }
        }

        /// <summary>
        /// Reads the ua_id column of the exported table, fetches email entries for those ids, and
        /// adds each one to rep.EmailList with EmailDisplay as text and Email as value.
        /// </summary>
        public static async Task PlanlijstAccomExcel_EmailItems(Rep rep)
        {
            List<int> intList = rep.TableData.MakeIntList("ua_id");
            IUzkAccomRepo repo = AppRoot.Get<IUzkAccomRepo>();
            List<RepEmailModel> list = await repo.GetRepEmail(intList);
            foreach (RepEmailModel emailModel in list)
            {
                SBListItem li = new SBListItem(emailModel.EmailDisplay, -1, emailModel.Email);
                rep.EmailList.Add(li);
            }
        }


        /// <summary>
        /// Needs a focused row. Passes the ua_id values of all selected rows, the focused ua_id as
        /// the starting item, and the period dates to the layout.
        /// </summary>
        public static async Task Docs(OurXtraGrid grdMain, GridView grvMain, DateTime periodeDatum1, DateTime periodeDatum2)
        {
            if (grdMain.GetFocusedObject(grvMain) is PlanlijstAccomModel focusedModel)
            {
                IFormBase form = OF.FindForm(grdMain);
                List<PlanlijstAccomModel> selectedModels = grdMain.GetSelectedObjects<PlanlijstAccomModel>(grvMain);
                List<int> idList = selectedModels.Select(m => m.ua_id).ToList();
                var layout = new UzkAccomLayout();
                await layout.Start(idList, focusedModel.ua_id, periodeDatum1, periodeDatum2, form.CurrentScreen);
            }
        }


        /// <summary>
        /// Same flow as Docs, but keyed by ua_uk_id and without a period.
        /// </summary>
        public static async Task DocsUzk(OurXtraGrid grdMain, GridView grvMain)
        {
            if (grdMain.GetFocusedObject(grvMain) is PlanlijstAccomModel focusedModel)
            {
                IFormBase form = OF.FindForm(grdMain);
                List<PlanlijstAccomModel> selectedModels = grdMain.GetSelectedObjects<PlanlijstAccomModel>(grvMain);
                List<int> idList = selectedModels.Select(m => m.ua_uk_id).ToList();
                var layout = new UzkAlgemeenLayout();
                await layout.Start(idList, focusedModel.ua_uk_id, form.CurrentScreen);
            }
        }


        /// <summary>
        /// Does not need a focused row. Sends the ua_uk_id values of the selected rows, and does
        /// nothing when none are selected.
        /// </summary>
        public static async void Email(OurXtraGrid grdMain, GridView grvMain)
        {
            List<PlanlijstAccomModel> modelList = grdMain.GetSelectedObjects<PlanlijstAccomModel>(grvMain);
            if (modelList.Count > 0)
            {
                List<int> idList = modelList.Select(m => m.ua_uk_id).ToList();
                await AppFunctions.EmailUzkList(idList);
            }
        }


        /// <summary>
        /// Same selection handling as Email, but also passes the screen of the form that owns the
        /// grid.
        /// </summary>
        public static async Task Sms(OurXtraGrid grdMain, GridView grvMain)
        {
            List<PlanlijstAccomModel> modelList = grdMain.GetSelectedObjects<PlanlijstAccomModel>(grvMain);
            if (modelList.Count > 0)
            {
                IFormBase form = OF.FindForm(grdMain);
                List<int> idList = modelList.Select(m => m.ua_uk_id).ToList();
                await AppFunctions.SMSUzkList(idList, form.CurrentScreen);
            }
        }
    }
}
