/*
 * Loads a list of PlanlijstAbsentModel rows from IUzkAbsentRepo.GetPlanlijst into a multi-select
 * grid, filtered by a start and end date, a further date, the checked filialen and an only-active
 * flag. BeforeShow sets things up in a fixed order: it fills the filiaal control and date
 * defaults, binds mainList to the grid, applies permissions, builds the Rep whose field list
 * drives CreateColumns, and only then runs the first GetData. mainList is shared state: GetData
 * refreshes it, and the unbound-column handler and the ACTIE refresh handler read it directly. The
 * buttons and menus act on the focused or selected rows, passing either ub_id or ub_uk_id onward.
 * The Excel export builds a Syncfusion workbook from the rows already in the grid and does not
 * query the repository again.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Linq.Dynamic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.Utils;
#pragma warning disable CS4014

namespace Regelneef
{
    public partial class FormPlanlijstAbsent : FormAppBase2
    {
        #region Fields

        /// <summary>
        /// The grid's DataSource from BeforeShow on; GetData hands it with each new result to
        /// RefreshFromNewList and never reassigns the field, so the bound reference stays the same.
        /// </summary>
        private List<PlanlijstAbsentModel> mainList;
        /// <summary>
        /// Resolved once in the constructor; GetData, Excel e-mail lookup and the delete handler
        /// all go through it.
        /// </summary>
        private IUzkAbsentRepo repo;
        /// <summary>
        /// Stays null until BeforeShow creates it, so CreateColumns and GetData (which reads its
        /// SortOrder) must not run before that point.
        /// </summary>
        private Rep rep;

        #endregion

        #region Constructors

        /// <summary>
        /// Create a new instance of the FormPlanlijstAbsent class.
        /// </summary>
        public FormPlanlijstAbsent()
        {
            // Must run first, because the lines below use grvMain, which only exists once the
            // designer code has created it.
            InitializeComponent();

            this.mainList = new List<PlanlijstAbsentModel>();
            this.repo = AppRoot.Get<IUzkAbsentRepo>();

            AppClass.Instance.SetGridDefaults(this.grvMain);
            // Multi-select is what lets the SMS, e-mail, connect, document and multi-edit handlers
            // work on several rows through GetSelectedObjects.
            this.grvMain.OptionsSelection.MultiSelect = true;

            this.GridViewForSelection = this.grvMain;
        }

        #endregion

        #region Form Events

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // The filiaal list must be filled before GetData runs below, since GetData sends
            // CtrlFiliaal.CheckedValueList as the filter.
            this.CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());

            // Start and end dates are only defaulted when empty, so a value set through StartDatum
            // or EindDatum before the form shows is kept; sleDatumOverig is reset to today every
            // time.
            if (this.sleStartDatum.IsEmpty)
                this.sleStartDatum.DateTime = DateTime.Today;
            if (this.sleEindDatum.IsEmpty)
                this.sleEindDatum.DateTime = DateTime.Today;
            this.sleDatumOverig.DateTime = DateTime.Today;

            // The delete handler later sends the "UZKABSENT" token, one of the two registered here
            // for this grid.
            this.grdMain.RegisterForRefreshMessage("UZK");
            this.grdMain.RegisterForRefreshMessage("UZKABSENT");
            this.grdMain.DataSource = this.mainList;
            this.Text = StringFactory.Planlijst(SoltaZaStrings.Absenties);

            #region Set security
            // Each multi-edit menu item is disabled on its own missing right.
            UserPerm up = new UserPerm();
            // UZK
            UserPermItem upi = up.GetItem("FORMUZK");
            if (!upi.ViewOrEdit)
                this.psbUzkEdit.Enabled = false;

            // UZKABSENT
            upi = up.GetItem("FORMUZKABSENT");
            if (!upi.Edit)
                this.mniUzkAbsentMultiEdit_edit.Enabled = false;
            if (!upi.Insert)
                this.mniUzkAbsentMultiEdit_insert.Enabled = false;
            if (!upi.Delete)
                this.mniUzkAbsentMultiEdit_delete.Enabled = false;

            // The psbUzkAbsent button is disabled only when all three menu items are disabled,
            // because a single allowed item is enough to need the menu.
            if (!this.mniUzkAbsentMultiEdit_edit.Enabled && !this.mniUzkAbsentMultiEdit_insert.Enabled && !this.mniUzkAbsentMultiEdit_delete.Enabled)
                this.psbUzkAbsent.Enabled = false;

            // SMS
            if (AppClass.Instance.LicSms)
            {
                // With the SMS licence on, the button follows the Enabled flag of the FORMSMS
                // item.
                UserPerm upSms = new UserPerm();
                UserPermItem upiSms = upSms.GetItem("FORMSMS");
                if (!upiSms.Enabled)
                {
                    this.psbSms.Enabled = false;
                }
            }
            else
            {
                // Without the SMS licence, the button is disabled whatever the user's rights are.
                this.psbSms.Enabled = false;
            }

            // Excel
            if (!AppClass.Instance.ExcelEnabled)
                this.ctrlRepExcel.Enabled = false;

            #endregion

            // The Rep is tied to the report controller and Excel controls here. Its RepFieldList
            // decides the grid columns, so it has to exist before CreateColumns is called below.
            this.rep = new Rep(10, RepTypeEnum.RepRec, false);
            this.rep.SetControl(this.ctrlRepController, this.ctrlRepExcel);
            AppFunctions.SetRepLanguage(this.rep);
            this.rep.RequestCustomListAsync = RepHelper.RequestCustomListAsync;

            // The indicator drawing and the click hooks are attached only for RegelConnect users.
            // For everyone else, psbConnect is only hidden: its designer Click wiring to
            // grdMain_OurIndicatorClick stays in place.
            if (AppClass.Instance.RegelConnectEnabledForUser)
            {
                this.grvMain.CustomDrawRowIndicator += this.grvMain_CustomDrawRowIndicator;
                this.grdMain.OurIndicatorClick += this.grdMain_OurIndicatorClick;
                this.grdMain.MouseClick += grdMain_MouseClick;

            }
            else
            {
                this.psbConnect.Visible = false;
            }

            // Columns are built before the first load, so that the unbound kenmerk columns already
            // carry their RepFieldModel Tag when rows arrive.
            this.CreateColumns();
            await GetData();

            // Listens for ACTIE messages only after the first load, so HandleRefreshMessage always
            // works on a populated mainList.
            Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", HandleRefreshMessage);


        }
        #endregion

        #region Main Methods
        /// <summary>
        /// Returns with the grid unchanged when any of the three date editors holds no DateTime,
        /// for example when one has been cleared.
        /// </summary>
        private async Task GetData()
        {
            if (!(this.sleStartDatum.EditValue is DateTime) || !(this.sleEindDatum.EditValue is DateTime) || !(this.sleDatumOverig.EditValue is DateTime))
                return;
            UzkAbsentRepoGetPlanlijstCriteria crit = new UzkAbsentRepoGetPlanlijstCriteria();
            // These casts are safe: GetData returns above when an editor holds no date.
            crit.Datum1 = (DateTime)this.sleStartDatum.EditValue;
            crit.Datum2 = (DateTime)this.sleEindDatum.EditValue;
            crit.DatumOverig = (DateTime)this.sleDatumOverig.EditValue;
            crit.FiliaalIds = this.CtrlFiliaal.CheckedValueList;
            crit.AlleenActieven = this.chbAlleenActieven.Checked;

            // Passes the current report sort order along, so a report change followed by GetData
            // comes back sorted the new way.
            var newList = await this.repo.GetPlanlijst(crit, this.rep.SortOrder);
            this.grdMain.RefreshFromNewList(this.grvMain, this.mainList, newList);
        }

        /// <summary>
        /// This and EindDatum have setters only, so callers can preset the period before the form
        /// is shown, and BeforeShow will then not overwrite it.
        /// </summary>
        public DateTime StartDatum
        {
            set
            {
                this.sleStartDatum.DateTime = value;
            }
        }

        public DateTime EindDatum
        {
            set
            {
                this.sleEindDatum.DateTime = value;
            }
        }

        #endregion

        #region UI Events
        /// <summary>
        /// The button is disabled while the edit form opens, so that repeated clicks cannot start
        /// it twice. The finally block turns it back on even if StartForm throws.
        /// </summary>
        private async void psbUzkEdit_Click(object sender, EventArgs e)
        {
            try
            {
                this.psbUzkEdit.Enabled = false;
                PlanlijstAbsentModel model = this.grdMain.GetFocusedObject(this.grvMain) as PlanlijstAbsentModel;
                // The form is opened with ub_uk_id, not the row's own ub_id. When no row is
                // focused, the handler does nothing.
                if (model != null)
                    await FormUzkEdit.StartForm(model.ub_uk_id, this.CurrentScreen);
            }
            finally
            {
                this.psbUzkEdit.Enabled = true;
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Reached by the button itself, by the period controller's OurPeriodButtonPressed event,
        /// and by Enter through KeyDownSearch, so every one of these paths is validated.
        /// </summary>
        private async void psbSearch_Click(object sender, EventArgs e)
        {
            if (this.doValidate())
            {
                await GetData();
            }
        }

        /// <summary>
        /// Checks only whether the editor text is empty, and stops at the first empty field. With
        /// both dates empty, only the start date message shows and the focus goes to sleStartDatum.
        /// </summary>
        private bool doValidate()
        {
            bool result = true;

            #region Fields
            if (this.sleStartDatum.Text == "")
            {
                OF.InfoBox(this.Text, FieldRequiredMsg(SoltaZaStrings.Startdatum));
                result = false;
                this.sleStartDatum.Focus();
            }

            // The result check keeps a second message from appearing once the start date has
            // already failed.
            if (result && this.sleEindDatum.Text == "")
            {
                OF.InfoBox(this.Text, FieldRequiredMsg(SoltaZaStrings.Einddatum));
                result = false;
                this.sleEindDatum.Focus();
            }

            #endregion

            return result;
        }

        /// <summary>
        /// A separate Rep of Excel type is made for each export, so the on-screen report rep is
        /// left alone. The editor dates are used only for the sheet title.
        /// </summary>
        private void ctrlRepExcel_OurClick(object sender, EventArgs e)
        {
            Rep rep = new Rep(10, RepTypeEnum.RepExcel, true, true);
            AppFunctions.SetRepLanguage(rep);
            if (!rep.CancelledByUser)
            {
                this.PlanlijstAbsentExcel(this.sleStartDatum.DateTime, this.sleEindDatum.DateTime, rep);
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }
        #endregion

        #region Excel

        /// <summary>
        /// Adds one column per report field, with VisibleIndex 0, 1, 2… in RepFieldList order. It
        /// does not clear existing columns, which is why ctrlRepController_OurRepChanged clears
        /// them first.
        /// </summary>
        private void CreateColumns()
        {
            int i = 0;
            foreach (RepFieldModel repField in this.rep.RepFieldList)
            {
                GridColumn col = this.rep.RepGridColumn(repField);
                col.VisibleIndex = i++;
                // grvMain_CustomUnboundColumnData reads rf_custom back from this Tag.
                col.Tag = repField;

                this.grvMain.Columns.Add(col);
            }
        }

        /// <summary>
        /// Handle Excel Export
        /// </summary>
        /// <param name="startDate"></param>
        /// <param name="endDate"></param>
        /// <param name="repExcel"></param>
        private async void PlanlijstAbsentExcel(DateTime startDate, DateTime endDate, Rep repExcel)
        {
            string caption = StringFactory.PlanlijstExcel(SoltaZaStrings.Absenties);

            int curCol = 0;
            int rowCount = 0;
            // Row 2 holds the headers, so data row i (1-based) lands on sheet row headerRow + i;
            // the first record goes to row 3.
            int headerRow = 2;

            using (new HourGlass())
            {
                // Get the data
                List<PlanlijstAbsentModel> excelList;
                // The rows come from the grid, either only the selected ones or all of them,
                // depending on the user's choice in the export dialog.
                if (repExcel.ExcelExportRecords == RepExcelExportRecords.Selected)
                    excelList = this.grdMain.GetSelectedObjects<PlanlijstAbsentModel>(this.grvMain);
                else
                    excelList = this.grdMain.GetObjects<PlanlijstAbsentModel>(this.grvMain);

                // SortOrder is a string, applied through System.Linq.Dynamic's string-based
                // OrderBy.
                excelList = excelList.AsQueryable().OrderBy(repExcel.SortOrder).ToList();

                var dataTable = excelList.ConvertToDataTable<PlanlijstAbsentModel>();
                repExcel.RegisterGrouping(dataTable);
                // The handler is attached to this new export rep; the on-screen rep never gets it.
                repExcel.EmailItemsRequest += this.PlanlijstUzkAbsentExcel_EmailItems;


                Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
                Syncfusion.XlsIO.IWorkbook oWB = repExcel.CreateWorkbook(1, repExcel.RepModel);
                oWB.Version = Syncfusion.XlsIO.ExcelVersion.Excel2007;
                Syncfusion.XlsIO.IWorksheet oSheet = oWB.Worksheets[0];

                // rowCount is taken after any selection filter, so it matches the DataTable used
                // by every column writer below.
                rowCount = dataTable.Rows.Count;

                #region Create Excel
                // Only the VARCHAR, DATETIME, DECIMAL and INT field types make a column. For any
                // other type, and for unbound codes other than UzkKenmerk, curCol does not
                // advance, so no empty column is left behind.
                foreach (RepFieldModel repField in repExcel.RepFieldList)
                {
                    var fieldName = repField.bf_fieldname;

                    switch (repField.bf_fieldtype)
                    {
                        case "VARCHAR":
                        case "DATETIME":
                        case "DECIMAL":
                        case "INT":
                            // Bound Fields
                            if (!repField.bf_code.StartsWith(UnboundRepField.Unb_Prefix))
                            {
                                // Bound fields are written entirely by RepExcelColumn, once curCol
                                // has moved to the next column.
                                curCol += 1;
                                repExcel.RepExcelColumn(repField, oSheet, curCol, dataTable, headerRow, rowCount, fieldName);
                            }
                            // Unbound Fields
                            else
                            {
                                if (repField.bf_code == UnboundRepField.UzkKenmerk)
                                {
                                    curCol += 1;
                                    // The header is written by hand here, because no bound data
                                    // column exists for a kenmerk field.
                                    oSheet.Range[headerRow, curCol].Text = AppClass.Instance.IsEnglish ? repField.rf_caption2 : repField.rf_caption;

                                    // rf_custom holds the kenmerk text to look for. If it is empty
                                    // or whitespace, the column keeps its header but gets no cell
                                    // values.
                                    string kenmerkFilter = repField.rf_custom;
                                    if (kenmerkFilter.IsNotNullOrWhiteSpace())
                                    {
                                        //paar hulp vars
                                        string km;

                                        // i is a 1-based sheet offset, while the DataTable index
                                        // is i - 1. A filter "vip" against kenmerken "Vast,VIP"
                                        // matches regardless of case, and the cell gets "vip".
                                        for (int i = 1; i <= rowCount; i++)
                                        {
                                            km = dataTable.Rows[i - 1]["uk_kenmerken"].ToString();
                                            if (km.Contains(kenmerkFilter, StringComparison.OrdinalIgnoreCase))
                                                oSheet.Range[headerRow + i, curCol].Text = kenmerkFilter;
                                        }
                                    }

                                    // The width is set through a row-1 cell, which sizes the whole
                                    // column.
                                    var rng = oSheet.Range[1, curCol];
                                    rng.ColumnWidth = repField.rf_width;
                                }
                            }
                            break;
                    }
                }
                #endregion

                string titelText;
                string periodString;
                // Equal start and end dates give a single date in the title; otherwise it reads
                // "start tm end" with the tm string between the two dates.
                periodString = startDate.ToString("dd-MM-yyyy");
                if (endDate != startDate)
                    periodString += " " + SoltaZaStrings.tm + " " + endDate.ToString("dd-MM-yyyy");
                titelText = $"{StringFactory.Planlijst(SoltaZaStrings.Absenties)} ({periodString})";

                repExcel.SetPageSettings(oSheet, repExcel.RepModel, titelText, "");
                // The workbook is closed in finally, so a failing or cancelled HandleExport still
                // releases it.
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
        /// This is refreshing the emaillist for the report whenever apps decides that it must be refreshed.
        /// (When clicked on "Verzend" in the repController)
        /// </summary>
        public async Task PlanlijstUzkAbsentExcel_EmailItems(Rep rep)
        {
            // Only for the UZK-mails-excel
            // We neede the PersId for every UZK-record in our dataTable. We find it with the ub_id, which is in the dataTable from the start.
            List<int> ub_ids = rep.TableData.MakeIntList("ub_id");
            // Each result is appended to rep.EmailList with value -1. Nothing is cleared here, so
            // entries add up on whatever the list already holds.
            var emailModelList = await this.repo.GetRepEmail(ub_ids);
            foreach (RepEmailModel emailModel in emailModelList)
            {
                SBListItem li = new SBListItem(emailModel.EmailDisplay, -1, emailModel.Email);
                rep.EmailList.Add(li);
            }
        }
        #endregion

        /// <summary>
        /// A focused row is needed to start, but the SMS goes to the ub_uk_id of every selected
        /// row. Duplicates are kept when several selected rows share a ub_uk_id.
        /// </summary>
        private async void psbSms_Click(object sender, EventArgs e)
        {
            object obj = this.grdMain.GetFocusedObject(this.grvMain);
            if (obj != null)
            {
                List<PlanlijstAbsentModel> list = this.grdMain.GetSelectedObjects<PlanlijstAbsentModel>(this.grvMain);
                List<int> idList = list.Select(m => m.ub_uk_id).ToList();
                await AppFunctions.SMSUzkList(idList, this.CurrentScreen);
            }
        }

        /// <summary>
        /// Uses PerformClick, not GetData, so Enter goes through the same validation as the Search
        /// button.
        /// </summary>
        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                this.psbSearch.PerformClick();
        }

        private void psbPlanlijstDocs_Click(object sender, EventArgs e)
        {
            // The documents menu opens at the cursor, relative to the button.
            this.psbPlanlijstDocs.ContextMenu.Show(this.psbPlanlijstDocs, this.psbPlanlijstDocs.PointToClient(Cursor.Position));
        }

        /// <summary>
        /// This document takes ub_uk_id values, with the focused row's ub_uk_id as the current one,
        /// while mnuDocsUzkAbsent_Click below works with ub_id.
        /// </summary>
        private async void mnuDocsUzkAlg_Click(object sender, EventArgs e)
        {
            PlanlijstAbsentModel obj = this.grdMain.GetFocusedObject(this.grvMain) as PlanlijstAbsentModel;
            if (obj != null)
            {
                List<PlanlijstAbsentModel> list = this.grdMain.GetSelectedObjects<PlanlijstAbsentModel>(this.grvMain);
                List<int> idList = list.Select(m => m.ub_uk_id).ToList();

                UzkAlgemeenLayout layout = new UzkAlgemeenLayout();
                await layout.Start(idList, obj.ub_uk_id, this.CurrentScreen);
            }
        }

        private async void mnuDocsUzkAbsent_Click(object sender, EventArgs e)
        {
            PlanlijstAbsentModel obj = this.grdMain.GetFocusedObject(this.grvMain) as PlanlijstAbsentModel;
            if (obj != null)
            {
                List<PlanlijstAbsentModel> list = this.grdMain.GetSelectedObjects<PlanlijstAbsentModel>(this.grvMain);
                List<int> idList = list.Select(m => m.ub_id).ToList();

                UzkAbsentLayout layout = new UzkAbsentLayout();
                await layout.Start(idList, obj.ub_id, this.CurrentScreen);
            }
        }

        /// <summary>
        /// A report change can alter both the fields and the sort order, so the columns are rebuilt
        /// from scratch and the data reloaded with the new SortOrder.
        /// </summary>
        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            grvMain.Columns.Clear();
            CreateColumns();
            await GetData();
            Application.DoEvents();
        }

        /// <summary>
        /// The multi-edit menu only opens when a row is focused, though its items then act on the
        /// whole selection.
        /// </summary>
        private void psbUzkAbsent_Click(object sender, EventArgs e)
        {
            PlanlijstAbsentModel obj = this.grdMain.GetFocusedObject(this.grvMain) as PlanlijstAbsentModel;
            if (obj != null)
                this.mnuUzkAbsent.Show(this.psbUzkAbsent, this.psbUzkAbsent.PointToClient(Cursor.Position));
        }

        /// <summary>
        /// Edit works on the selected rows' own ub_id values. The multi-edit form opens only after
        /// PlanningHelper confirms the filialen are correct.
        /// </summary>
        private async void mniUzkAbsentMultiEdit_edit_Click(object sender, EventArgs e)
        {
            List<PlanlijstAbsentModel> list = this.grdMain.GetSelectedObjects<PlanlijstAbsentModel>(this.grvMain);
            if (list.Count > 0)
            {
                List<int> idList = list.Select(m => m.ub_id).ToList();
                var proceed = await PlanningHelper.UzkAbsentFilialenZijnCorrectVoorUzk(idList, this.mniUzkAbsentMultiEdit_edit.Text);
                if (proceed)
                {
                    FormUzkAbsentMultiEdit newForm = await FormUzkAbsentMultiEdit.CreateOrActivate(FormUzkAbsentMultiEdit.FormUzkAbsentMultiEdit_MutMode.Edit, this.CurrentScreen);
                    await newForm.AddUzkAbsentForEdit(idList);
                }
            }
        }

        private async void mniUzkAbsentMultiEdit_insert_Click(object sender, EventArgs e)
        {
            List<PlanlijstAbsentModel> list = this.grdMain.GetSelectedObjects<PlanlijstAbsentModel>(this.grvMain);
            if (list.Count > 0)
            {
                // Insert works per ub_uk_id, so Distinct collapses two selected rows with the same
                // ub_uk_id into one id for the new form.
                List<int> idList = list.Select(m => m.ub_uk_id).Distinct().ToList();
                bool proceed = await PlanningHelper.UzkFilialenZijnCorrectVoorUzk(idList, this.mniUzkAbsentMultiEdit_insert.Text);
                if (proceed)
                {
                    FormUzkAbsentMultiEdit newForm = await FormUzkAbsentMultiEdit.CreateOrActivate(FormUzkAbsentMultiEdit.FormUzkAbsentMultiEdit_MutMode.Insert, this.CurrentScreen);
                    await newForm.AddUzkForInsert(idList);
                }
            }
        }

        /// <summary>
        /// Delete checks filialen, then asks for confirmation, then deletes the rows one at a time
        /// in selection order. A single UZKABSENT refresh is sent after the loop, not after each
        /// row.
        /// </summary>
        private async void mniUzkAbsentMultiEdit_delete_Click(object sender, EventArgs e)
        {
            List<PlanlijstAbsentModel> list = this.grdMain.GetSelectedObjects<PlanlijstAbsentModel>(this.grvMain);
            if (list.Count > 0)
            {
                List<int> idList = list.Select(m => m.ub_id).ToList();
                var proceed = await PlanningHelper.UzkAbsentFilialenZijnCorrectVoorUzk(idList, this.mniUzkAbsentMultiEdit_delete.Text);
                if (proceed)
                {
                    var msg = RegelneefStrings.PlanlijstAbsent_AbsentiesVerwDoorgaan;
                    if (OF.YesNoWarningBox(this.mniUzkAbsentMultiEdit_delete.Text, msg, false))
                    {
                        foreach (PlanlijstAbsentModel model in list)
                            await this.repo.Delete(model.ub_id);

                        MessengerHelper.SendOurRefreshMessage("UZKABSENT");
                    }
                }
            }
        }

        private void grdMain_OurChoose(object sender, EventArgs e)
        {
            // The app setting decides what choosing a row does: open the ub_uk_id edit form, or
            // else start the multi-edit edit, but only when that menu item is enabled.
            if (AppClass.Instance.AppSet.se_plabsentclickuzk)
            {
                this.psbUzkEdit.PerformClick();
            }
            else
            {
                if (this.mniUzkAbsentMultiEdit_edit.Enabled)
                    this.mniUzkAbsentMultiEdit_edit.PerformClick();
            }
        }


        /// <summary>
        /// Kleur: uzkstatus (actief/passief) en un_code
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void grvMain_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only two columns are coloured. uzkstatus uses the active colour when its text starts
            // with "Act" (case-sensitive) and the passive colour otherwise.
            if (e.Column.FieldName == "uzkstatus")
            {
                GridView view = (GridView)sender;
                var model = view.GetRow(e.RowHandle) as PlanlijstAbsentModel;
                if (model != null)
                {
                    if (model.uzkstatus.StartsWith("Act"))
                        e.Appearance.ForeColor = AppClass.Instance.UzkActiveColor;
                    else
                        e.Appearance.ForeColor = AppClass.Instance.UzkPassiveColor;
                }
            }
            else if (e.Column.FieldName == "un_code")
            {
                // un_code uses the row's stored ARGB value, and keeps the default colour when
                // un_forecolor is null.
                var model = ((GridView)sender).GetRow(e.RowHandle) as PlanlijstAbsentModel;
                if (model != null && model.un_forecolor.HasValue)
                    e.Appearance.ForeColor = Color.FromArgb(model.un_forecolor.Value);
            }

        }

        /// <summary>
        /// Unlike SMS, this needs no focused row: any selection is enough, and the ids passed are
        /// ub_uk_id values.
        /// </summary>
        private async void psbEmail_Click(object sender, EventArgs e)
        {
            List<PlanlijstAbsentModel> list = this.grdMain.GetSelectedObjects<PlanlijstAbsentModel>(this.grvMain);
            if (list.Count > 0)
            {
                var idList = list.Select(m => m.ub_uk_id).ToList();
                await AppFunctions.EmailUzkList(idList);
            }
        }

        private async void grvMain_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // The photo follows the focused row's ub_uk_id and is cleared when no model is
            // focused.
            PlanlijstAbsentModel model = this.grdMain.GetFocusedObject(this.grvMain) as PlanlijstAbsentModel;
            if (model != null)
                await this.ctrlFoto.ShowFoto(model.ub_uk_id);
            else
                this.ctrlFoto.Clear();
        }

        private void grvMain_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // -1 is passed on for cells that are not row indicators or have no model, so the
            // helper always receives a status.
            int connectStatus = -1;
            if (e.Info.IsRowIndicator)
            {
                GridView view = (GridView)sender;
                var model = view.GetRow(e.RowHandle) as PlanlijstAbsentModel;
                if (model != null)
                    connectStatus = model.connectstatus;
            }
            ConnectHelpers.DrawRowIndicatorRegelConnect(connectStatus, e);
        }

        /// <summary>
        /// Reached both from the indicator click and from the psbConnect button's Click wiring in
        /// the designer.
        /// </summary>
        private async void grdMain_OurIndicatorClick(object sender, EventArgs e)
        {
            await RegelConnect();
        }

        private async void grdMain_MouseClick(object sender, MouseEventArgs e)
        {
            GridView grdview = this.grvMain;
            GridHitInfo hi = grdview.CalcHitInfo(this.grdMain.PointToClient(MousePosition));
            // A click on the indicator corner of the header starts a connect for the selected rows.
            if (hi.HitTest == GridHitTest.ColumnButton)
                await RegelConnect();
        }

        private async Task RegelConnect()
        {
            // Uses the selected rows, so with nothing selected an empty list goes to
            // ConnectHelpers.Connect.
            List<PlanlijstAbsentModel> list = this.grdMain.GetSelectedObjects<PlanlijstAbsentModel>(this.grvMain);
            var uk_idList = list.Select(m => m.ub_uk_id).ToList();
            await ConnectHelpers.Connect(uk_idList, this.CurrentScreen);
        }

        // See also https://docs.devexpress.com/WindowsForms/412164/controls-and-libraries/tooltipcontroller/implementation-examples/show-tooltips-for-grid-rows-with-the-tooltip-controller?v=25.2
        private int toolTipController_lastRowHandle = -1;
        /// <summary>
        /// Together with the row handle above and the cached info below, this keeps ConnectToolTip
        /// from being awaited again while the mouse stays on the same row. It is set to true and
        /// never back to false in this code, so a new lookup happens only when the hovered row
        /// handle changes.
        /// </summary>
        private bool toolTipController_lastWasIndicator = false;

        /// <summary>
        /// Holds the tooltip built for the last hovered row, or null when that row should show
        /// none; a repeat hover on the same row reuses it.
        /// </summary>
        private DevExpress.Utils.ToolTipControlInfo toolTipControllerInfo = null;

        private async void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // This inacive-condition is needed, otherwise you must click first maybe even twice
            if (e.Info == null && e.SelectedControl == this.grdMain)
            {
                // Row tooltips exist only for RegelConnect users, matching the indicator hooks
                // that BeforeShow attaches.
                if (AppClass.Instance.RegelConnectEnabledForUser)
                {
                    DevExpress.XtraGrid.Views.Grid.GridView view = this.grdMain.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                    GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                    if (hitInfo.HitTest == GridHitTest.Row)
                    {
                        if (this.toolTipController_lastRowHandle != hitInfo.RowHandle || !this.toolTipController_lastWasIndicator)
                        {
                            this.toolTipController_lastRowHandle = hitInfo.RowHandle;
                            this.toolTipController_lastWasIndicator = true;
                            var model = view.GetRow(hitInfo.RowHandle) as PlanlijstAbsentModel;
                            // Only rows whose connectstatus is 10 get a tooltip; every other row
                            // caches null.
                            if (model != null && model.connectstatus == 10)
                            {
                                int uk_id = model.ub_uk_id;
                                var toolTipInfo = await ConnectHelpers.ConnectToolTip(uk_id);
                                this.toolTipControllerInfo = new ToolTipControlInfo(new GridToolTipInfo(view, new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")), toolTipInfo.Text);
                                this.toolTipControllerInfo.Title = toolTipInfo.Title;
                            }
                            else
                            {
                                this.toolTipControllerInfo = null;
                            }
                        }
                        e.Info = this.toolTipControllerInfo;
                    }
                }
            }

        }




        #region HandleRefreshMessage (actieteller)
        /// <summary>
        /// Updates action counts without a reload, and only for an ACTIE message whose Info is an
        /// ActieRefreshNotifyModel carrying a UzkId.
        /// </summary>
        private void HandleRefreshMessage(OurRefreshMessage msg)
        {
            if (msg.Token.Equals("ACTIE"))
            {
                if (msg.Info is ActieRefreshNotifyModel)
                {
                    var notify = (ActieRefreshNotifyModel)msg.Info;
                    if (notify?.UzkId != null)
                    {
                        // When the uk_acties column is not shown, nothing is updated, because no
                        // cell would show the count.
                        if (this.grvMain.Columns.Any(m => m.FieldName == "uk_acties"))
                        {
                            bool changed = false;
                            // Several rows can share one ub_uk_id, so every match gets the new
                            // count; RefreshData runs once, and only if at least one row changed.
                            foreach (PlanlijstAbsentModel model in mainList)
                            {
                                if (model.ub_uk_id.Equals(notify.UzkId))
                                {
                                    model.uk_acties = notify.ActieCount;
                                    changed = true;
                                }
                            }
                            if (changed)
                                this.grvMain.RefreshData();
                        }
                    }
                }
            }
        }
        #endregion

        #region CustomUnboundColumnData

        private void grvMain_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // The same kenmerk rule as the Excel export: a column whose field name starts with the
            // UzkKenmerk prefix shows its filter text when the row's uk_kenmerken contains it,
            // ignoring case, and stays empty otherwise.
            if (e.Column.FieldName.StartsWith(UnboundRepField.UzkKenmerk))
            {
                string filterKm = (e.Column.Tag as RepFieldModel)?.rf_custom;
                if (filterKm.IsNotNullOrWhiteSpace())
                {
                    // ListSourceRowIndex indexes mainList directly, which holds because mainList
                    // is the grid's DataSource.
                    var model = mainList[e.ListSourceRowIndex];
                    if (model != null && model.uk_kenmerken.IsNotNullOrWhiteSpace())
                        if (model.uk_kenmerken.Contains(filterKm, StringComparison.OrdinalIgnoreCase))
                            e.Value = filterKm;
                }
            }
        }

        #endregion
    }
}
