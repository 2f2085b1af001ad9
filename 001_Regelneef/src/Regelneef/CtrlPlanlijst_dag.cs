/*
 * Shows a day-by-day list of placement rows in a grid, filtered by date range, CtrlFiliaal
 * selection and two name fields, and lets the user act on the focused or selected rows. The first
 * Load fills the filiaal selector, sets the dates, enables or disables controls per user
 * permission, builds the Rep that defines the columns, registers for messenger refreshes, creates
 * the columns and loads the data. GetData turns the filter fields into criteria, keeps them in
 * latestCriteria for the Excel export, fetches rows from repo and refreshes the bound mainList.
 * Almost every button and menu item hands grdMain and grvMain to PlanlijstActions, while the
 * messenger handlers patch rows in mainList in place.
 */
using DevExpress.Data;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class CtrlPlanlijst_dag : UserControl
    {
        /// <summary>
        /// Read only in Load: set it before the control loads to have every filiaal entry checked
        /// once the selector is filled.
        /// </summary>
        public bool CheckAllFiliaal { get; set; } = false;
        /// <summary>
        /// DateTime.MinValue means "not given"; Load decides from StartDatum alone whether to
        /// default both editors to today.
        /// </summary>
        public DateTime StartDatum { get; set; } = DateTime.MinValue;
        public DateTime EindDatum { get; set; } = DateTime.MinValue;

        /// <summary>
        /// Rows become dynamic objects after conversion; the unbound-column handler indexes this
        /// list with the grid's ListSourceRowIndex, and the message handlers edit its rows in
        /// place, so it is treated as the list the grid shows.
        /// </summary>
        private List<Object> mainList;

        /// <summary>
        /// The export reads these criteria, so it reflects the last search rather than edits made
        /// since.
        /// </summary>
        PlaatsingRepoGetPlanlijstCriteria latestCriteria = null;  // voor excel, planlijst uzk

        /// <summary>
        /// Stays null in the designer; assigned only at runtime in the constructor.
        /// </summary>
        private IUzkPlaatsingRepo repo = null;
        private Rep rep = null;
        /// <summary>
        /// Keeps the setup, subscriptions and messenger registrations in Load from running more
        /// than once.
        /// </summary>
        private bool loadHasRun = false;

        /// <summary>
        /// Tooltip cache: the last row handle examined (-1 matches no row) and whether it was a row
        /// indicator, so repeated tooltip queries on the same indicator skip the async lookup.
        /// </summary>
        private int toolTipController_lastRowHandle = -1;
        private bool toolTipController_lastWasIndicator = false;
        ToolTipControlInfo toolTipControllerInfo = null;

        public CtrlPlanlijst_dag()
        {
            InitializeComponent();

            // In the designer the application services are not used, so the list and repo are only
            // created at runtime.
            if (!IsDesignMode)
            {
                mainList = new List<Object>();
                repo = AppRoot.Get<IUzkPlaatsingRepo>();
            }

            // Runs in both modes, so the grid gets the user's colours in the designer as well.
            AppClass.Instance.SetGridDefaults(grvMain);   // user setting backcolor
        }

        protected bool IsDesignMode
        {
            get
            {
                // DesignMode alone is false inside constructors and for nested controls; the
                // LicenseManager check covers those cases.
                return this.DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime;
            }
        }

        public void DoRefresh()
        {
            // Goes through the search button so the same date validation runs as for a user click.
            psbSearch.PerformClick();
        }

        private async void CtrlWeekPlanlijst_Load(object sender, EventArgs e)
        {
            if (!IsDesignMode)
            {
                if (!loadHasRun)
                {
                    loadHasRun = true;

                    // The same setting also feeds FiliaalKlant in the criteria and the label
                    // suffix below, so the selector, the query and the caption stay in step.
                    if (AppClass.Instance.AppSet.se_planlijstfiliaalklant)
                        CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalKlant_LezenSchrijven());
                    else
                        CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());

                    // Without a StartDatum both editors get today, even when EindDatum was set;
                    // e.g. StartDatum unset and EindDatum 5 May gives today to today.
                    if (StartDatum == DateTime.MinValue)
                    {
                        sleStartDatum.DateTime = DateTime.Today;
                        sleEindDatum.DateTime = DateTime.Today;
                    }
                    else
                    {
                        if (StartDatum != DateTime.MinValue) sleStartDatum.DateTime = StartDatum;
                        // An unset EindDatum leaves the end editor as it is.
                        if (EindDatum != DateTime.MinValue) sleEindDatum.DateTime = EindDatum;
                    }

                    if (CheckAllFiliaal) CtrlFiliaal.CheckAll();

                    // Multi-select is needed because RegelConnect and several actions work on all
                    // selected rows.
                    grvMain.OptionsSelection.MultiSelect = true;

                    // grid en openen form

                    var up = new UserPerm();
                    // Permission checks only ever disable, so an item switched off by an earlier
                    // rule stays off; e.g. psbDagPlanning ends up disabled if FORMUZK lacks Edit,
                    // even when FORMUZKPLAATSING allows it.
                    var upi = up.GetItem("FORMUZK");
                    if (!upi.ViewOrEdit)
                    {
                        psbUzkEdit.Enabled = false;
                    }
                    if (!upi.Edit)
                    {
                        mniDeletePlaatsing.Enabled = false;
                        mniUzkPlaatsingMultiEdit_edit.Enabled = false;
                        mniUzkPlaatsingMultiEdit_insert.Enabled = false;
                        mniUzkPlaatsingMultiEdit_insertAndCopy.Enabled = false;
                        psbDagPlanning.Enabled = false;
                        mniUzkOpmerkInsert.Enabled = false;
                        mniUzkEditMulti.Enabled = false;
                    }
                    upi = up.GetItem("FORMKLANT");
                    if (!upi.ViewOrEdit)
                    {
                        psbKlantEdit.Enabled = false;
                    }
                    if (!upi.Edit)
                    {
                        mniUzkKlantOpmerkInsert.Enabled = false;
                        mniKlantOpmerkInsert.Enabled = false;
                    }

                    // A disabled FORMUZKPLAATSING turns off every placement action at once;
                    // otherwise Edit, Insert and Delete are checked one by one.
                    upi = up.GetItem("FORMUZKPLAATSING");
                    if (!upi.Enabled)
                    {
                        mniUzkPlaatsingMultiEdit_edit.Enabled = false;
                        mniUzkPlaatsingMultiEdit_insert.Enabled = false;
                        mniUzkPlaatsingMultiEdit_insertAndCopy.Enabled = false;
                        mniDeletePlaatsing.Enabled = false;
                        psbDagPlanning.Enabled = false;
                        mniUzkPlaatsingLooncompMultiEdit.Enabled = false;
                    }
                    else
                    {
                        if (!upi.Edit)
                        {
                            mniUzkPlaatsingMultiEdit_edit.Enabled = false;
                            psbDagPlanning.Enabled = false;
                            mniUzkPlaatsingLooncompMultiEdit.Enabled = false;
                        }
                        if (!upi.Insert)
                        {
                            mniUzkPlaatsingMultiEdit_insert.Enabled = false;
                            mniUzkPlaatsingMultiEdit_insertAndCopy.Enabled = false;
                        }
                        if (!upi.Delete)
                        {
                            mniDeletePlaatsing.Enabled = false;
                        }
                    }

                    upi = up.GetItem("FORMUZKACCOM");
                    // Accommodation insert needs both the form enabled and the Insert right.
                    if (!upi.Enabled || !upi.Insert) mniUzkAccomMultiEdit_insert.Enabled = false;

                    upi = up.GetItem("FORMAANVR");
                    if (!upi.Enabled) psbAanvraagEdit.Enabled = false;

                    // SMS needs both the licence and an enabled FORMSMS permission.
                    if (AppClass.Instance.LicSms)
                    {
                        var upSms = new UserPerm();
                        var upiSms = upSms.GetItem("FORMSMS");

                        if (!upiSms.Enabled)
                        {
                            psbSms.Enabled = false;
                        }
                    }
                    else
                    {
                        psbSms.Enabled = false;
                    }

                    // Assigned rather than only disabled, so this item follows the FORMALGACTIE
                    // Insert right either way.
                    mniUzkActieInsert.Enabled = up.GetItem("FORMALGACTIE").Insert;

                    psbUzkMultiFiles.Enabled = DocHelpers.UzkMultiFilesAllowed(up);

                    if (!AppClass.Instance.ExcelEnabled) ctrlRepExcel.Enabled = false;

                    if (AppClass.Instance.AppSet.se_planlijstfiliaalklant) {
                        lblFilialen.Text = lblFilialen.Text + " (" + SoltaZa.SoltaZaStrings.Klant + ")"; 
                    }
                    else {
                        lblFilialen.Text = lblFilialen.Text + " (" + SoltaZa.SoltaZaStrings.Uzk + ")";
                    }

                    // GetData reads rep.AllFieldNames and rep.SortOrder and CreateColumns reads
                    // rep.RepModel, so both depend on this Rep existing first.
                    rep = new Rep(25, RepTypeEnum.Columns, false);
                    rep.SetControl(this.ctrlRepController, this.ctrlRepExcel);
                    AppFunctions.SetRepLanguage(rep);
                    rep.RequestCustomListAsync = RepHelper.RequestCustomListAsync;

                    // Dispose unregisters this control from the messenger, ending this
                    // subscription and the ACTIE one below.
                    WelveVio.Messenger.Default.Register<FolderLinkRefreshMessage>(
                        this,
                        "PLAATSING_ALG",
                        HandleFolderLinkRefreshMessage
                    );
                    // regelconnect

                    if (AppClass.Instance.RegelConnectEnabledForUser)
                    {
                        // Indicator drawing and its click handlers are only hooked up for
                        // RegelConnect users; others just lose the connect button.
                        grvMain.CustomDrawRowIndicator += grvMain_CustomDrawRowIndicator;
                        grdMain.OurIndicatorClick += grdMain_OurIndicatorClick;
                        grdMain.MouseClick += grdMain_MouseClick;
                    }
                    else
                    {
                        psbConnect.Visible = false;
                    }


                    // Columns must exist before the first GetData, which converts the rows and
                    // builds the dummy list from the same Rep.
                    CreateColumns();

                    await GetData();

                    // Registered after the first load, so refresh messages arrive once mainList
                    // holds real rows.
                    WelveVio.Messenger.Default.Register<OurRefreshMessage>(
                        this,
                        "ACTIE",
                        HandleRefreshMessage
                    );
                }
            }
        }


        /// <summary>
        /// Enter in any filter field runs a search, including validation.
        /// </summary>
        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                psbSearch.PerformClick();
            }
        }

        /// <summary>
        /// The casts expect both date editors to hold a value; the search paths check this first
        /// through doValidate.
        /// </summary>
        public async Task GetData()
        {
            var crit = new PlaatsingRepoGetPlanlijstCriteria()
            {
                Datum1 = (DateTime)sleStartDatum.EditValue,
                Datum2 = (DateTime)sleEindDatum.EditValue,
                FiliaalIds = CtrlFiliaal.CheckedValueList,
                FiliaalKlant = AppClass.Instance.AppSet.se_planlijstfiliaalklant,
                FiliaalKlantPlusEigen = AppClass.Instance.AppSet.se_planlijstfiliaalklantpluseigen,
                RecordsPerDag = true,
                ActiefVolgensDagPlanning = true,   // order activiteiten in dagplanning
                KlantNaam = sleKlantnaam.Text.ToString().Trim(),
                UzkNaam = sleUzknaam.Text.ToString().Trim(),
                Fields = rep.AllFieldNames,
                LangCode = LangCode.Current
            };

            latestCriteria = crit;  // voor excel en planlijst uzk

            // The hourglass stays up for the whole fetch and grid refresh and is released by
            // leaving the using block.
            using (new HourGlass())
            {
                var newList = await repo.GetPlanlijst(crit, rep.SortOrder);   
                
                // after CreateColumns()
                AppFunctions.ConvertJobjectListToExpandoList(newList);

                if (grdMain.DataSource == null)
                {
                    // On a first load or after a Rep change the grid gets a dummy list built from
                    // the Rep; pl_uk_id is set to 0 because the focus handler casts that member to
                    // int.
                    mainList = rep.GetDynamicDummyList("pl_id", true);        // dummy list to create grid columns: returns List<object>

                    ((dynamic)mainList[0]).pl_uk_id = 0;
                    grdMain.DataSource = mainList;  // is nu null; wel noodzakelijk om de sortering te laten werken (zonder sortering gaat het incorrect na refresh)
                }

                // RefreshFromNewList receives the bound list and the new rows together, so the
                // grid's binding and sort are kept.
                grdMain.RefreshFromNewList<object>(grvMain, mainList, newList);
            }
        }

        private async void psbSearch_Click(object sender, EventArgs e)
        {
            if (doValidate())
            {
                await GetData();
            }
        }

        /// <summary>
        /// Stops at the first empty date, so only one message is shown and focus moves to that
        /// editor; with both empty only the start date is reported.
        /// </summary>
        private bool doValidate()
        {
            bool isValid = true;
            if (sleStartDatum.Text == "")
            {
                OF.InfoBox(this.Text, StringFactory.VeldVerplicht(SoltaZaStrings.Startdatum));
                isValid = false;
                sleStartDatum.Focus();
            }
            if (isValid && sleEindDatum.Text == "")
            {
                OF.InfoBox(this.Text, StringFactory.VeldVerplicht(SoltaZaStrings.Einddatum));
                isValid = false;
                sleEindDatum.Focus();
            }
            return isValid;
        }

        /// <summary>
        /// Adds one column per Rep field in list order with VisibleIndex 0, 1, 2 and so on, and
        /// stores the field model in Tag for the unbound-column handler to read rf_custom.
        /// </summary>
        private void CreateColumns()
        {
            // Set only once, as the guard skips it after a Rep change.
            if (grdMain.CustomSortColumnNames == null)
                grdMain.CustomSortColumnNames = PlanningHelper.CustomSortColumnNames;

            int visibleIndex = 0;
            foreach (var item in rep.RepModel.RepFieldList)
            {
                GridColumn col = rep.RepGridColumn(item);
                col.VisibleIndex = visibleIndex++;
                col.Tag = item;

                grvMain.Columns.Add(col);

                if (grdMain.CustomSortColumnNames.Contains(col.FieldName)) col.SortMode = ColumnSortMode.Custom;  // anders werkt SortMode attribuut niet bij binding
            }
        }

        private async void psbEditKlant_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.KlantEdit(grdMain, grvMain);
        }

        private void psbAanvraagEdit_Click(object sender, EventArgs e)
        {
            PlanlijstActions.AanvraagEdit(grdMain, grvMain);
        }

        /// <summary>
        /// A separate Excel-type Rep is built; the export continues only when it is not marked
        /// CancelledByUser.
        /// </summary>
        private async void ctrlRepExcel_OurClick(object sender, EventArgs e)
        {
            // excel
            Rep repExcel = new Rep(25, RepTypeEnum.Excel, true, true);
            AppFunctions.SetRepLanguage(repExcel);

            if (!repExcel.CancelledByUser)
            {
                string filiaalString = CtrlFiliaal.CheckedTextInList;

                await PlanlijstUzkExcel(filiaalString, sleStartDatum.DateTime, sleEindDatum.DateTime, repExcel);
            }
        }

        private async Task PlanlijstUzkExcel(string selDesc, DateTime startDate, DateTime endDate, Rep repExcel)
        {
            // Passes latestCriteria and repo, so the export repeats the last search.
            await PlanlijstActions.PlanlijstUzkExcel(grdMain, grvMain, selDesc, repExcel, latestCriteria, repo, true);
        }

        private void psbPlanlijstDocs_Click(object sender, EventArgs e)
        {
            // The menu opens at the cursor, converted to the button's coordinates.
            mnuDocs.Show(psbPlanlijstDocs, psbPlanlijstDocs.PointToClient(Cursor.Position));
        }

        private async void psbSms_Click(object sender, EventArgs e)
        {
           await PlanlijstActions.SmsUzk(grdMain, grvMain);
        }

        private async void psbEmail_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.Emailuzk(grdMain, grvMain);
        }

        private void psbUzkMultiFiles_Click(object sender, EventArgs e)
        {
            PlanlijstActions.UzkMultiFiles(grdMain, grvMain);
        }

        /// <summary>
        /// The button is disabled during the await so a second click cannot start another edit;
        /// finally re-enables it even if the edit throws.
        /// </summary>
        private async void psbUzkEdit_ClickAsync(object sender, EventArgs e)
        {
            try
            {
                psbUzkEdit.Enabled = false;
                await PlanlijstActions.UzkEdit(grdMain, grvMain);
            }
            finally
            {
                psbUzkEdit.Enabled = true;
            }
        }

        private void psbMultiPlaatsing_Click(object sender, EventArgs e)
        {
            var rec = grdMain.GetFocusedObject(grvMain) as Object;

            mnuPlaatsing.Show(psbMultiPlaatsing, psbMultiPlaatsing.PointToClient(Cursor.Position));
        }

        private void psbUzkEdit_ArrowButtonClick(object sender, EventArgs e)
        {
            // The menu opens only when a row is focused, because its items act on that row.
            if (grdMain.HasFocusedObject(grvMain)) mnuPsbUzk.Show(psbUzkEdit, psbUzkEdit.PointToClient(Cursor.Position));
        }

        private async void mniUzkPlaatsingMultiEdit_edit_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.PlaatsingEdit(grdMain, grvMain, mniUzkPlaatsingMultiEdit_edit.Text);
        }

        private async void mniUzkPlaatsingMultiEdit_insert_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.PlaatsingInsert(grdMain, grvMain, mniUzkPlaatsingMultiEdit_insert.Text);
        }

        private async void mniUzkPlaatsingMultiEdit_insertAndCopy_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.PlaatsingInsertAndCopy(grdMain, grvMain, mniUzkPlaatsingMultiEdit_insert.Text);
        }

        private async void mniUzkAccomMultiEdit_insert_Click(object sender, EventArgs e)
        {
           await PlanlijstActions.UzkAccomInsert(grdMain, grvMain, mniUzkAccomMultiEdit_insert.Text);
        }

        private async void mniDeletePlaatsing_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.PlaatsingDelete(grdMain, grvMain, repo, mniDeletePlaatsing.Text);
        }

        private async void mniUzkOpmerkInsert_Click(object sender, EventArgs e)
        {
             await PlanlijstActions.UzkOpmerkInsert(grdMain, grvMain);
        }

        private async void mniUzkKlantOpmerkInsert_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.KlantContactInsert(grdMain, grvMain);
        }

        private async void mniKlantOpmerkInsert_ClickAsync(object sender, EventArgs e)
        {
            await PlanlijstActions.KlantContactInsert(grdMain, grvMain);
        }

        private async void mnuDocsPlaatsing_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.DocsUzkPlaatsing(grdMain, grvMain, DateTime.MinValue);
        }

        private async void mnuDocsUzkAlg_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.DocsUzkAlg(grdMain, grvMain);
        }

        private void mnuDocsCV_Click(object sender, EventArgs e)
        {
            PlanlijstActions.DocsCV(grdMain, grvMain);
        }

        /// <summary>
        /// Columns are rebuilt from the changed Rep, and DataSource is cleared so GetData makes a
        /// new dummy list that fits them.
        /// </summary>
        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            grvMain.Columns.Clear();

            CreateColumns();

            grdMain.DataSource = null;
            if (doValidate()) await GetData();

            Application.DoEvents();  
        }

        private async void psbDagPlanning_Click(object sender, EventArgs e)
        {
            // The day planning uses only the date part of the start date.
            await PlanlijstActions.DagPlanning(grdMain, grvMain, sleStartDatum.DateTime.Date, true);
        }

        /// <summary>
        /// as_oms takes its colour from the row's as_forecolor and niveau from un_forecolor, both
        /// as an ARGB int; the empty catch blocks keep the default colour when a dynamic row lacks
        /// the member or the cast fails.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "as_oms")
            {
                try
                {
                    if (e.CellValue != null)
                    {
                        dynamic rec = ((GridView)sender).GetRow(e.RowHandle);

                        if (rec != null)
                        {
                            e.Appearance.ForeColor = Color.FromArgb((int)rec.as_forecolor);
                        }
                    }
                }
                catch
                {

                }
            }
            else if (e.Column.FieldName == "niveau") 
            {
                try
                {
                    dynamic rec = ((GridView)sender).GetRow(e.RowHandle);

                    if (rec != null && rec.un_forecolor != null)
                    {
                        e.Appearance.ForeColor = Color.FromArgb((int)rec.un_forecolor);
                    }
                }
                catch
                {

                }

            }
            else
            {
                // In all other columns exactly "0,00" or "0" turns light grey; a value such as
                // "0.00" does not match and keeps its colour.
                if (e.CellValue != null)
                {
                    string wrkUren = e.CellValue.ToString();
                    if (wrkUren.Equals("0,00") || wrkUren.Equals("0")) e.Appearance.ForeColor = Color.LightGray;
                }
            }
        }

        private void mniUzkEditMulti_Click(object sender, EventArgs e)
        {
            PlanlijstActions.UzkEditMulti(grdMain, grvMain);
        }

        /// <summary>
        /// The photo follows the focused row's pl_uk_id and is cleared when no row has focus.
        /// </summary>
        private async void grvMain_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            dynamic model = grdMain.GetFocusedObject(grvMain);

            if (model != null)
                await ctrlFoto.ShowFoto((int)model.pl_uk_id);
            else
                ctrlFoto.Clear();
        }

        /// <summary>
        /// The se_plclickuzk setting decides whether choosing a row opens the uzk edit or the
        /// placement edit; the latter is only clicked when enabled, so the permissions set in Load
        /// still apply.
        /// </summary>
        private void grdMain_OurChoose(object sender, EventArgs e)
        {
            if (AppClass.Instance.AppSet.se_plclickuzk)
            {
                psbUzkEdit.PerformClick();
            }
            else
            {
                if (mniUzkPlaatsingMultiEdit_edit.Enabled) mniUzkPlaatsingMultiEdit_edit.PerformClick();
            }
        }

        private void psbKlantEdit_ArrowButtonClick(object sender, EventArgs e)
        {
            if (grdMain.HasFocusedObject(grvMain)) mnuPsbKlant.Show(psbKlantEdit, psbKlantEdit.PointToClient(Cursor.Position));
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            // Closes and disposes the whole form, which also runs this control's Dispose and its
            // messenger unregistering.
            Form form = this.FindForm();
            form.Close();
            form.Dispose();
        }

        private void grvMain_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
            // Reached only for columns given ColumnSortMode.Custom in CreateColumns.
            OurXtraGrid.StringAsNumericSorter(e);
        }

        private async void mniUzkPlaatsingLooncompMultiEdit_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.PlaatsingLooncompMultiEdit(grdMain, grvMain, mniUzkPlaatsingMultiEdit_edit.Text);
        }

        private void HandleFolderLinkRefreshMessage(FolderLinkRefreshMessage msg)
        {
            PlanlijstActions.HandleFolderLinkRefreshMessage(grvMain, msg, mainList);
        }

        // regelconnect

        private void grvMain_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Cells that are not row indicators get -1, so the drawing helper sees no connection
            // status for them.
            int connectStatus = -1;

            if (e.Info.IsRowIndicator)
            {
                dynamic rec = ((GridView)sender).GetRow(e.RowHandle);
                connectStatus = ConnectHelpers.GetConnectionStatusFromExpandoObject(rec);
            }

            ConnectHelpers.DrawRowIndicatorRegelConnect(connectStatus, e);
        }

        private async void grdMain_OurIndicatorClick(object sender, EventArgs e)
        {
            await RegelConnect();
        }

        private async void grdMain_MouseClick(object sender, MouseEventArgs e)
        {
            GridView grdview = grvMain;
            // ColumnButton is the corner cell above the row indicators; clicking it connects the
            // selected rows.
            GridHitInfo hi = grdview.CalcHitInfo(grdview.GridControl.PointToClient(Control.MousePosition));

            if (hi.HitTest == GridHitTest.ColumnButton) await RegelConnect();
        }

        private async Task RegelConnect()
        {
            // Every selected row must carry pl_uk_id; the ids are sent together with the screen
            // this control is shown on.
            List<object> list = grdMain.GetSelectedObjects<object>(grvMain);
            List<int> uk_idList = list.Select(m => (int)((dynamic)m).pl_uk_id).ToList();

            await ConnectHelpers.Connect(uk_idList, Screen.FromControl(this));
        }

        private async void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Only when no other tooltip is set, the mouse is over grdMain and the user has
            // RegelConnect.
            if (e.Info == null && e.SelectedControl == grdMain && AppClass.Instance.RegelConnectEnabledForUser)
            {
                GridView view = grdMain.FocusedView as GridView;
                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);

                if (hitInfo.HitTest == GridHitTest.RowIndicator)
                {
                    // The lookup runs only when the row changes or the previous query was not an
                    // indicator; later queries on the same row reuse toolTipControllerInfo.
                    if (toolTipController_lastRowHandle != hitInfo.RowHandle || !toolTipController_lastWasIndicator)
                    {
                        toolTipController_lastRowHandle = hitInfo.RowHandle;
                        toolTipController_lastWasIndicator = true;

                        dynamic rec = grvMain.GetRow(hitInfo.RowHandle);
                        int connectstatus = ConnectHelpers.GetConnectionStatusFromExpandoObject(rec);

                        // Only connection status 10 gets a tooltip; any other status clears the
                        // cached info.
                        if (connectstatus == 10)
                        {
                            int uk_id = (int)rec.pl_uk_id;
                            var toolTipInfo = await ConnectHelpers.ConnectToolTip(uk_id);

                            toolTipControllerInfo = new ToolTipControlInfo(new GridToolTipInfo(view, new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")), toolTipInfo.Text);
                            toolTipControllerInfo.Title = toolTipInfo.Title;
                        }
                        else
                        {
                            toolTipControllerInfo = null;
                        }
                    }

                    e.Info = toolTipControllerInfo;
                }
            }
        }

        private async void mniUzkActieInsert_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.UzkActieInsert(grdMain, grvMain);
        }

        private void HandleRefreshMessage(OurRefreshMessage msg)
        {
            if (msg.Token.Equals("ACTIE"))
            {
                if (msg.Info is ActieRefreshNotifyModel)
                {
                    var model = (ActieRefreshNotifyModel)msg.Info;

                    // The null check keeps a cast null from throwing before UzkId is read.
                    if (model != null ? model.UzkId.HasValue : false)
                    {
                        // Only when the actions column is shown, since otherwise nothing visible
                        // changes.
                        if (grvMain.Columns.Any(m => m.FieldName == "uk_acties"))
                        {
                            bool changed = false;

                            // A uzk can appear on several rows, so every row with a matching
                            // pl_uk_id gets the new count, followed by one RefreshData.
                            foreach (dynamic rec in mainList)
                            {
                                if (((int)rec.pl_uk_id).Equals(model.UzkId))
                                {
                                    rec.uk_acties = model.ActieCount;
                                    changed = true;
                                }
                            }

                            if (changed) grvMain.RefreshData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills characteristic columns: rf_custom from the column's Tag is searched, ignoring
        /// case, in the row's uk_kenmerken, and shown when found; e.g. rf_custom "Car" with
        /// uk_kenmerken "Carpool" shows "Car", since any substring matches.
        /// </summary>
        private void grvMain_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.StartsWith(UnboundRepField.UzkKenmerk))
            {
                string kenmerk = (e.Column.Tag as RepFieldModel)?.rf_custom;

                if (kenmerk.IsNotNullOrWhiteSpace())
                {
                    dynamic rec = mainList[e.ListSourceRowIndex];

                    // Rows may lack uk_kenmerken when that field was not fetched, so the member is
                    // checked through the dictionary view first.
                    if (rec != null && ((IDictionary<string, object>)rec).ContainsKey("uk_kenmerken"))
                    {
                        string kenmerken = rec.uk_kenmerken;

                        if (StringExtensions.Contains(kenmerken, kenmerk, StringComparison.OrdinalIgnoreCase)) e.Value = kenmerk;
                    }
                }
            }
        }
    }
}
