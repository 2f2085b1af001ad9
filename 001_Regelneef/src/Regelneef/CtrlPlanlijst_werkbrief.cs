/*
 * A WinForms user control that shows one week of placements in a DevExpress grid and starts
 * actions on the focused or selected rows. On its first Load it fills the branch filter, turns off
 * buttons and menu items the user's permissions do not allow, and builds a Rep report definition.
 * It then creates grid columns from that Rep and fetches data. GetData builds criteria from the
 * week picker, the branch checks and the two name boxes, stores them in latestCriteria, and
 * refreshes the grid's bound list mainList from the repository result. Most handlers pass grdMain
 * and grvMain to PlanlijstActions, or open a form keyed by pl_id, pw_id or pl_uk_id from the
 * selected rows. Messenger subscriptions patch mainList when actions or folder links change, and
 * Dispose unregisters them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.Utils;
using WelveVio;
using SoltaZa;
using RegelneefShared;
using System.Collections;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using System.ServiceModel;

namespace Regelneef
{
    public class CtrlPlanlijst_werkbrief : UserControl
    {
        /// <summary>
        /// Rows bound to grdMain, as dynamic objects read by field name (pl_id, pl_uk_id, pw_id,
        /// uk_kenmerken, uk_acties). It becomes a dummy list whenever DataSource is null and is
        /// then refreshed from each fetch. HandleRefreshMessage and grvMain_CustomUnboundColumnData
        /// read it directly, and the unbound handler indexes it by list source row index.
        /// </summary>
        private List<Object> mainList;
        private IUzkPlaatsingRepo repo;
        private IUrenRepo urenRepo;
        /// <summary>
        /// Criteria of the most recent GetData call. It is assigned before the fetch is awaited, so
        /// it always matches the latest request. Excel export reuses it, so an export follows the
        /// last search rather than unsearched edits in the filter controls.
        /// </summary>
        private PlaatsingRepoGetPlanlijstCriteria latestCriteria;
        /// <summary>
        /// Report definition created in Load. It supplies the column list, the field names sent to
        /// the server and the sort order, so it must exist before CreateColumns or GetData run.
        /// </summary>
        private Rep rep;

        private WelveVio.OurButton psbEmail;
        private DevExpress.XtraEditors.DropDownButton psbUzkEdit;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private WelveVio.OurTextEdit sleUzknaam;
        private DevExpress.XtraEditors.LabelControl label5;
        private System.Windows.Forms.Panel pnlFoto;
        private Regelneef.Controls.CtrlFoto ctrlFoto;
        private WelveVio.ctrlRepController ctrlRepController;
        private WelveVio.OurTextEdit sleKlantnaam;
        private DevExpress.XtraEditors.LabelControl label3;
        private CtrlFiliaal CtrlFiliaal;
        private DevExpress.XtraEditors.LabelControl lblFilialen;
        private DevExpress.XtraEditors.LabelControl label1;
        private SearchButton psbSearch;
        private WelveVio.OurButton psbAanvraagEdit;
        private WelveVio.OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colDummy;
        private WelveVio.OurButton psbUzkMultiFiles;
        private WelveVio.OurButton psbMultiPlaatsing;
        private WelveVio.OurButton psbPlanlijstDocs;
        private WelveVio.OurButton psbSms;
        private System.Windows.Forms.ContextMenu mnuDocs;
        private System.Windows.Forms.MenuItem mnuDocsPlaatsing;
        private System.Windows.Forms.MenuItem mnuDocsUzkAlg;
        private System.Windows.Forms.MenuItem mnuDocsCV;
        private System.Windows.Forms.ContextMenu mnuPlaatsing;
        private System.Windows.Forms.MenuItem mniUzkPlaatsingMultiEdit_edit;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem mniUzkPlaatsingMultiEdit_insert;
        private System.Windows.Forms.MenuItem mniUzkPlaatsingMultiEdit_insertAndCopy;
        private System.Windows.Forms.MenuItem mniUzkAccomMultiEdit_insert;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem mniDeletePlaatsing;
        private System.Windows.Forms.ContextMenu mnuPsbUzk;
        private System.Windows.Forms.MenuItem mniUzkOpmerkInsert;
        private System.Windows.Forms.MenuItem mniUzkKlantOpmerkInsert;
        private WelveVio.OurButton psbDagPlanning;
        private System.Windows.Forms.MenuItem mniUzkEditMulti;
        private DevExpress.XtraEditors.DropDownButton psbKlantEdit;
        private System.Windows.Forms.ContextMenu mnuPsbKlant;
        private System.Windows.Forms.MenuItem mniKlantOpmerkInsert;
        private DevExpress.XtraEditors.GroupControl grbUren;
        private WelveVio.OurButton psbPlaatsingWeekGenerator;
        private WelveVio.OurButton psbPlaatsingWeekDocs;
        private WelveVio.OurButton psbPlaatsingWeekDelete;
        private WelveVio.OurButton psbExportWerkBrief;
        private WelveVio.CtrlWeek ctrlWeek;
        private WelveVio.OurCheckBox chbDagPlanning;
        private System.Windows.Forms.ContextMenu mnuDocsWerkbrief;
        private System.Windows.Forms.MenuItem mniDocsFin;
        private System.Windows.Forms.MenuItem mniDocsWerkbrief;
        private WelveVio.OurButton psbExport;
        private WelveVio.OurButton psbClose;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem mniUzkPlaatsingLooncompMultiEdit;
        private WelveVio.OurComboBoxEdit cmbOpenAction;
        private DevExpress.XtraEditors.LabelControl lblOpenAction;
        private WelveVio.OurButton psbConnect;
        private DevExpress.Utils.ToolTipController toolTipController;
        private System.Windows.Forms.MenuItem mniUzkActieInsert;
        private DevExpress.XtraEditors.DropDownButton psbWerkbrief;
        private System.Windows.Forms.ContextMenu mnuWerkbrief;
        private System.Windows.Forms.MenuItem mniWerkBriefEditMulti;
        private WelveVio.ctrlRepExcel ctrlRepExcel;

        public System.DateTime StartDatum { get; set; } = System.DateTime.MinValue;
        public DateTime EindDatum { get; set; } = System.DateTime.MinValue;
        /// <summary>
        /// Set this before the control loads; Load then checks every branch right after CtrlFiliaal
        /// is filled.
        /// </summary>
        public bool CheckAllFiliaal { get; set; } = false;
        /// <summary>
        /// Makes the Load body run once. Repeating it would duplicate grid columns, messenger
        /// registrations and grid event handlers.
        /// </summary>
        private bool loadHasRun = false;
        /// <summary>
        /// Hover cache for the row-indicator tooltip. A handle of -1 means no row has been hovered
        /// yet. The cached info is returned while the mouse stays on the same indicator, so
        /// ConnectToolTip is not awaited on every mouse move.
        /// </summary>
        private int toolTipController_lastRowHandle = -1;
        private bool toolTipController_lastWasIndicator = false;
        private ToolTipControlInfo toolTipControllerInfo = null;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Besides disposing designer components, this unregisters the control from the default
        /// Messenger so it stops receiving the ACTIE and PLAATSING_ALG messages registered in Load.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                WelveVio.Messenger.Default.Unregister(this);
            }
            base.Dispose(disposing);
        }

        #region constructor and form events
        /// <summary>
        /// Repositories are resolved only at run time, so the designer can build the control
        /// without AppRoot. Grid defaults are applied in both modes.
        /// </summary>
        public CtrlPlanlijst_werkbrief()
        {
            InitializeComponent();
            if (!IsDesignMode)
            {
                mainList = new List<Object>();
                this.repo = AppRoot.Get<IUzkPlaatsingRepo>();
                this.urenRepo = AppRoot.Get<IUrenRepo>();
            }
            AppClass.Instance.SetGridDefaults(grvMain);
        }

        /// <summary>
        /// DesignMode alone reads false inside constructors and for nested controls, so
        /// LicenseManager.UsageMode is checked as well.
        /// </summary>
        protected bool IsDesignMode
        {
            get
            {
                return DesignMode || LicenseManager.UsageMode == LicenseUsageMode.Designtime;
            }
        }

        /// <summary>
        /// Refreshing through the search button's click makes external refreshes take the same path
        /// as a user search.
        /// </summary>
        public void DoRefresh()
        {
            psbSearch.PerformClick();
        }

        /// <summary>
        /// The flag is set before the first await, so a second Load arriving during the awaits
        /// returns at once instead of running setup twice.
        /// </summary>
        private async void CtrlWeekPlanlijst_Load (object sender, EventArgs e){
            if (!IsDesignMode){
                if (!loadHasRun){
                    loadHasRun = true;
                    // The se_planlijstfiliaalklant setting picks which branch list fills
                    // CtrlFiliaal. The same setting feeds crit.FiliaalKlant in GetData and the
                    // label suffix below, so those three stay consistent.
                    if (AppClass.Instance.AppSet.se_planlijstfiliaalklant){
                        this.CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalKlant_LezenSchrijven());
                    }
                    else{
                        this.CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());
                    }
                    if (CheckAllFiliaal){
                        this.CtrlFiliaal.CheckAll();
                    }
                    chbDagPlanning.Checked = AppClass.Instance.AppSet.se_planlijstviadagplanning;
                    grvMain.OptionsSelection.MultiSelect = true;
                    // Text2 holds the short code stored in user preferences, and Text is the
                    // caption that grdMain_OurChoose compares against.
                    var actionList = new List<SBListItem>() { new SBListItem() { Text = SoltaZaStrings.Werkbrief, Text2 = "WB" },
                                                              new SBListItem() { Text = SoltaZaStrings.Plaatsing, Text2 = "PL" } };
                    this.cmbOpenAction.Properties.Items.AddRange(actionList);
                    // An unset or unknown saved code gives null from SingleOrDefault, so the first
                    // item (Werkbrief) is selected.
                    this.cmbOpenAction.SelectedItem = actionList.SingleOrDefault(m => m.Text2 == AppClass.Instance.UserPreferences.PlanlijstWerkbrief_OpenAction) ?? actionList[0];
                    // Each permission block below only disables controls and never re-enables one,
                    // so a control stays usable only if every block that touches it allows it. For
                    // example, mniDeletePlaatsing is off when FORMUZK lacks Edit, even if
                    // FORMUZKPLAATSING grants Delete.
                    UserPerm up = new UserPerm();
                    var upi = up.GetItem("FORMUZK");
                    if (!upi.ViewOrEdit){
                        this.psbUzkEdit.Enabled = false;
                    }
                    if (!upi.Edit) {
                        this.mniDeletePlaatsing.Enabled = false;
                        this.mniUzkPlaatsingMultiEdit_edit.Enabled = false;
                        this.mniUzkPlaatsingMultiEdit_insert.Enabled = false;
                        this.mniUzkPlaatsingMultiEdit_insertAndCopy.Enabled = false;
                        this.psbDagPlanning.Enabled = false;
                        this.mniUzkOpmerkInsert.Enabled = false;
                        this.mniUzkEditMulti.Enabled = false;
                    }

                    //klant
                    upi = up.GetItem("FORMKLANT");
                    if (!upi.ViewOrEdit){
                        this.psbKlantEdit.Enabled = false;
                    }
                    if (!upi.Edit){
                        this.mniUzkKlantOpmerkInsert.Enabled = false;
                        this.mniKlantOpmerkInsert.Enabled = false;
                    }

                    //plaatsing
                    upi = up.GetItem("FORMUZKPLAATSING");
                    // If the placement form is not enabled at all, every placement action is
                    // turned off. Otherwise Edit, Insert and Delete are checked one by one.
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
                        if (!upi.Edit) {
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

                    //plaatsing week
                    upi = up.GetItem("FORMPLAATSINGWEEK");
                    if (!upi.Insert)
                        this.psbPlaatsingWeekGenerator.Enabled = false;

                    if (!upi.Delete)
                        this.psbPlaatsingWeekDelete.Enabled = false;

                    //uzk accommodatie
                    upi = up.GetItem("FORMUZKACCOM");
                    if (!upi.Enabled || !upi.Insert)
                        this.mniUzkAccomMultiEdit_insert.Enabled = false;

                    //aanvraag
                    upi = up.GetItem("FORMAANVR");
                    if (!upi.Enabled)
                        this.psbAanvraagEdit.Enabled = false;

                    // SMS needs both the SMS licence and an enabled FORMSMS permission. Without
                    // the licence the permission is not read.
                    if (AppClass.Instance.LicSms){
                        UserPerm upSms = new UserPerm();
                        var upiSms = upSms.GetItem("FORMSMS");
                        if (!upiSms.Enabled){
                            this.psbSms.Enabled = false;
                        }
                    }
                    else{
                        this.psbSms.Enabled = false;
                    }

                    //export
                    if (!AppClass.Instance.ExportEnabled){
                        this.psbExportWerkBrief.Enabled = false;
                        this.psbExport.Enabled = false;
                    }
                    // These two lines assign Enabled straight from the permission result rather
                    // than only disabling.
                    this.mniUzkActieInsert.Enabled = up.GetItem("FORMALGACTIE").Insert;
                    this.psbUzkMultiFiles.Enabled = DocHelpers.UzkMultiFilesAllowed(up);
                    if (!AppClass.Instance.ExcelEnabled) ctrlRepExcel.Enabled = false;

                    if (AppClass.Instance.AppSet.se_planlijstfiliaalklant){
                         this.lblFilialen.Text = lblFilialen.Text + " (" + SoltaZaStrings.Klant + ")";
                    }
                    else{
                        this.lblFilialen.Text = lblFilialen.Text + " (" + SoltaZaStrings.Uzk + ")";
                    }
                    // The picker starts at the week containing the date seven days back. On a
                    // Wednesday, for example, it shows the week of the previous Wednesday.
                    this.ctrlWeek.SetWeekByDate(DateTime.Now.AddDays(-7));
                    //rep
                    rep = new Rep(26, RepTypeEnum.ForGrid, false);
                    rep.SetControl(ctrlRepController, ctrlRepExcel);
                    AppFunctions.SetRepLanguage(rep);
                    rep.RequestCustomListAsync = RepHelper.RequestCustomListAsync;
                    // Folder-link changes with token PLAATSING_ALG are applied to rows in mainList
                    // by PlanlijstActions.
                    Messenger.Default.Register<FolderLinkRefreshMessage>(this, "PLAATSING_ALG", HandleFolderLinkRefreshMessage);

                    //RegelConnect
                    if (AppClass.Instance.RegelConnectEnabledForUser){
                        this.grvMain.CustomDrawRowIndicator += grvMain_CustomDrawRowIndicator;
                        this.grdMain.OurIndicatorClick += grdMain_OurIndicatorClick;
                        this.grdMain.MouseClick += grdMain_MouseClick;
                    }
                    else{
                        this.psbConnect.Visible = false;
                    }
                    // Columns are built before the first fetch because both come from rep. The
                    // ACTIE registration comes after the fetch has finished, so messages sent
                    // before then are not received.
                    CreateColumns();
                    await GetData();
                    WelveVio.Messenger.Default.Register<WelveVio.OurRefreshMessage>(this, "ACTIE", HandleRefreshMessage);
                }
            }
        }

        /// <summary>
        /// Shared KeyDown handler for both name boxes and the branch control. Pressing Enter in any
        /// of them runs a search.
        /// </summary>
        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) psbSearch.PerformClick();
        }
        #endregion

        #region fill grid
        /// <summary>
        /// Week dates and week numbers all come from ctrlWeek, so the placement filter and the
        /// day-planning filter always cover the same week.
        /// </summary>
        public async Task GetData()
        {
            var crit = new PlaatsingRepoGetPlanlijstCriteria();
            crit.Datum1 = this.ctrlWeek.StartDate;
            crit.Datum2 = this.ctrlWeek.EndDate;
            crit.DatumOverig = System.DateTime.MinValue;
            crit.PlaatsingWeekNr = ctrlWeek.WeekNr;
            crit.PlaatsingWeekStart = ctrlWeek.StartDate;
            crit.DagPlanningWeekNr = ctrlWeek.WeekNr;
            crit.DagPlanningWeekStart = ctrlWeek.StartDate;
            crit.FiliaalIds = this.CtrlFiliaal.CheckedValueList;
            crit.FiliaalKlant = AppClass.Instance.AppSet.se_planlijstfiliaalklant;
            crit.FiliaalKlantPlusEigen = AppClass.Instance.AppSet.se_planlijstfiliaalklantpluseigen;
            crit.RecordsPerDag = false;
            crit.ActiefVolgensDagPlanning = chbDagPlanning.Checked;
            crit.KlantNaam = sleKlantnaam.Text.ToString().Trim();
            crit.UzkNaam = sleUzknaam.Text.ToString().Trim();
            // Every field name in the current report is requested, so the returned rows carry a
            // value for each grid column.
            crit.Fields = rep.AllFieldNames;
            crit.LangCode = LangCode.Current;
            this.latestCriteria = crit;

            using (new HourGlass()){
                var newList = await repo.GetPlanlijst(crit, rep.SortOrder);
                // The repository rows are turned into expando objects. Later code reads them with
                // dynamic member access and through the IDictionary<string, object> cast in
                // grvMain_CustomUnboundColumnData.
                AppFunctions.ConvertJobjectListToExpandoList(newList);
                // DataSource is null on the first fetch and after a report change. A dummy list
                // built from rep and keyed on pl_id is then bound. Its first row gets pl_uk_id 0
                // so reads of that field there find an int.
                if (grdMain.DataSource == null){
                    mainList = rep.GetDynamicDummyList("pl_id", true);
                    ((dynamic)mainList[0]).pl_uk_id = 0;
                    grdMain.DataSource = mainList;
                }

                // The grid keeps mainList as its bound list and is refreshed with the rows of
                // newList.
                grdMain.RefreshFromNewList<object>(grvMain, mainList, newList);
            }
        }

        private async void psbSearch_Click(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// Each report field becomes a column, with VisibleIndex in report order; the third field
        /// gets index 2. The column's Tag holds its RepFieldModel, which
        /// grvMain_CustomUnboundColumnData reads back. The custom sort names are set only when
        /// null, so a rebuild after a report change keeps the existing list.
        /// </summary>
        private void CreateColumns()
        {
            if (grdMain.CustomSortColumnNames == null) grdMain.CustomSortColumnNames = PlanningHelper.CustomSortColumnNames;
            int c = 0;
            foreach (var model in rep.RepModel.RepFieldList)
            {
                var col = rep.RepGridColumn(model);
                col.VisibleIndex = c;
                col.Tag = model;
                grvMain.Columns.Add(col);
                // Custom sort mode routes sorting of these columns to grvMain_CustomColumnSort.
                if (this.grdMain.CustomSortColumnNames.Contains(col.FieldName)) col.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
                c++;
            }
        }
        #endregion

        #region planlijst actions
        private async void psbEditKlant_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.KlantEdit(grdMain, grvMain);
        }

        private void psbAanvraagEdit_Click(object sender, EventArgs e)
        {
            PlanlijstActions.AanvraagEdit(grdMain, grvMain);
        }

        /// <summary>
        /// A separate Excel Rep lets the user pick the export layout. If the user cancels it,
        /// nothing is exported. Otherwise the checked branch names go along as the selection text.
        /// </summary>
        private async void psbPlanlijstExcel_Click(object sender, EventArgs e)
        {
            var repExcel = new Rep(26, RepTypeEnum.ForExcel, true, true);
            AppFunctions.SetRepLanguage(repExcel);
            if (!repExcel.CancelledByUser)
            {
                {
                    var filiaalString = this.CtrlFiliaal.CheckedTextInList;
                    await ctrlRepExcel_OurClick(filiaalString, ctrlWeek.StartDate, ctrlWeek.EndDate, repExcel);
                }
            }
        }

        private async Task ctrlRepExcel_OurClick(string selDesc, DateTime startDate, DateTime endDate, Rep repExcel)
        {
            await PlanlijstActions.PlanlijstUzkExcel(grdMain, grvMain, selDesc, repExcel, latestCriteria, repo, false);
        }

        private void psbPlanlijstDocs_Click(object sender, EventArgs e)
        {
            this.mnuDocs.Show(psbPlanlijstDocs, psbPlanlijstDocs.PointToClient(Cursor.Position));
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
        /// The button stays disabled while the edit action is awaited, which blocks a second click.
        /// The finally block re-enables it even when the action throws.
        /// </summary>
        private async void psbUzkEdit_ClickAsync(object sender, EventArgs e)
        {
            try{
                psbUzkEdit.Enabled = false;
                await PlanlijstActions.UzkEdit(grdMain, grvMain);
            }
            finally{
                psbUzkEdit.Enabled = true;
            }
        }

        private void psbMultiPlaatsing_Click(object sender, EventArgs e)
        {
            dynamic m = grdMain.GetFocusedObject(grvMain);
            this.mnuPlaatsing.Show(psbMultiPlaatsing, psbMultiPlaatsing.PointToClient(Cursor.Position));
        }

        private void psbUzkEdit_ArrowButtonClick(object sender, EventArgs e)
        {
            // The drop-down menu opens only when a row is focused, because its items act on the
            // focused row.
            if (grdMain.HasFocusedObject(grvMain)) this.mnuPsbUzk.Show(psbUzkEdit, psbUzkEdit.PointToClient(Cursor.Position));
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
            await PlanlijstActions.DocsUzkPlaatsing(grdMain, grvMain, ctrlWeek.StartDate);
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
        /// The order matters. Old columns are cleared, new ones are built from the changed rep, and
        /// DataSource is set to null so GetData binds a fresh dummy list for the new fields before
        /// fetching. DoEvents then handles pending window messages.
        /// </summary>
        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            grvMain.Columns.Clear();
            CreateColumns();
            grdMain.DataSource = null;
            await GetData();
            Application.DoEvents();
        }

        private async void psbDagPlanning_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.DagPlanning(grdMain, grvMain, ctrlWeek.StartDate, true);
        }

        /// <summary>
        /// Three cases set the colour. as_oms cells take the ARGB value in as_forecolor. niveau
        /// cells take un_forecolor when it is set. Any other cell whose text is "0,00" or "0" turns
        /// light gray; an int 0 prints as "0", and a two-decimal zero under a comma-decimal culture
        /// prints as "0,00". Exceptions are swallowed, so a row without the colour field keeps the
        /// default colour.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "as_oms")
            {
                try
                {
                    if (e.CellValue != null)
                    {
                        dynamic model = ((GridView)sender).GetRow(e.RowHandle);
                        if (model != null)
                        {
                            e.Appearance.ForeColor = Color.FromArgb((int)model.as_forecolor);
                        }
                    }
                }
                catch { }
            }
            else if (e.Column.FieldName == "niveau")
            {
                try
                {
                    dynamic model = ((GridView)sender).GetRow(e.RowHandle);
                    if (model != null && model.un_forecolor != null)
                    {
                        e.Appearance.ForeColor = Color.FromArgb((int)model.un_forecolor);
                    }
                }
                catch { }
            }
            else if (e.CellValue != null)
            {
                string val = e.CellValue.ToString();
                if (val.Equals("0,00") || val.Equals("0")) e.Appearance.ForeColor = Color.LightGray;
            }
        }
        
        private void mniUzkEditMulti_Click(object sender, EventArgs e)
        {
            PlanlijstActions.UzkEditMulti(grdMain, grvMain);
        }
        
        /// <summary>
        /// The photo panel follows the focused row's pl_uk_id and is cleared when no row is
        /// focused.
        /// </summary>
        private async void grvMain_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            dynamic model = grdMain.GetFocusedObject(grvMain);
            if (model != null)
            {
                await ctrlFoto.ShowFoto((int)model.pl_uk_id);
            }
            else
            {
                ctrlFoto.Clear();
            }
        }

        /// <summary>
        /// The chosen open action is matched by its display text. The Werkbrief path goes through
        /// the button's own click, so it respects that button's visible and enabled state; any
        /// other choice opens the placement editor.
        /// </summary>
        private async void grdMain_OurChoose(object sender, EventArgs e)
        {
            if (cmbOpenAction.Text.Equals(SoltaZaStrings.Werkbrief)) {
                if (this.psbWerkbrief.Visible && psbWerkbrief.Enabled) this.psbWerkbrief.PerformClick();
            }
            else {
                await PlanlijstActions.PlaatsingEdit(grdMain, grvMain, mniUzkPlaatsingMultiEdit_edit.Text);
            }
        }

        private void psbKlantEdit_ArrowButtonClick(object sender, EventArgs e)
        {
            if (grdMain.HasFocusedObject(grvMain)) this.mnuPsbKlant.Show(psbKlantEdit, psbKlantEdit.PointToClient(Cursor.Position));
        }

        /// <summary>
        /// The picker's own week change is cancelled. The week is stepped here and data is fetched
        /// again, so the grid never shows a week other than the picker's.
        /// </summary>
        private async void ctrlWeek_OurWeekNextButtonPressedEvent(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            ctrlWeek.SkipToNextWeek();
            await GetData();
        }

        private async void ctrlWeek_OurWeekPrevButtonPressedEvent(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            ctrlWeek.SkipToPrevWeek();
            await GetData();
        }

        /// <summary>
        /// Opens the work-order editor for the focused placement in the picker's week. The button
        /// stays disabled until Show returns, and the finally block restores it.
        /// </summary>
        private async void psbPlaatsingWeekEdit_Click(object sender, EventArgs e)
        {
            try{
                this.psbWerkbrief.Enabled = false;
                dynamic model = grdMain.GetFocusedObject(grvMain);
                if (model != null){
                    var newForm = new FormWerkbriefEdit((int)model.pl_id, ctrlWeek.StartDate);
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                    newForm.MainId = -1;
                    await newForm.Show();
                }
            }
            finally{
               this.psbWerkbrief.Enabled = true;
            }
        }

        /// <summary>
        /// The server is asked whether the focused placement has a work order in the picker's week.
        /// The message then shows the week number and total hours. Deletion happens only after the
        /// user confirms, followed by a PLAATSING refresh broadcast. When no work order exists,
        /// only an info box appears.
        /// </summary>
        private async void psbPlaatsingWeekDelete_Click(object sender, EventArgs e)
        {
            dynamic model = grdMain.GetFocusedObject(grvMain);
            if (model != null)
            {
                string caption = RegelneefStrings.CtrlPlanlijst_werkbrief_WbVerw;
                int pl_id = model.pl_id;
                List<PlaatsingWerkbriefCheckModel> checkList = await urenRepo.GetPlaatsingWerkbriefCheckList(new List<int>() { pl_id }, ctrlWeek.StartDate);
                if (!checkList.IsNullOrEmpty() && checkList[0].werkbriefaanwezig)
                {
                    string msg = RegelneefStrings.CtrlPlanlijst_werkbrief_WbWeek_0_Uren_1_VerwDoorgaan;
                    msg = string.Format(msg, ctrlWeek.WeekNr, checkList[0].totaalureninwerkbrief);
                    if (OF.YesNoWarningBox(caption, msg, true))
                    {
                        await urenRepo.DeleteWerkBrief(checkList[0].pw_id.Value);
                        MessengerHelper.SendOurRefreshMessage("PLAATSING");
                    }
                }
                else{
                    string msg = RegelneefStrings.CtrlPlanlijst_werkbrief_GeenWbGevondenWeek_0;
                    msg = string.Format(msg, ctrlWeek.WeekNr);
                    OF.InfoBox(caption, msg);
                }
            }
        }

        /// <summary>
        /// Uses every selected row and does nothing when none is selected. The generator gets their
        /// pl_id values with the picker's start date and week number.
        /// </summary>
        private async void psbPlaatsingWeekGenerator_Click(object sender, EventArgs e)
        {
            var list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0){
                var plaatsingIds = list.Select(m => (int)m.pl_id).ToList();
                var newForm = new FormWerkBriefGenerator();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                newForm.PlaatsingIds = plaatsingIds;
                newForm.StartDate = ctrlWeek.StartDate;
                newForm.WeekNr = ctrlWeek.WeekNr;
                await newForm.Show();
            }
        }

        private void psbPlaatsingWeekDocs_Click(object sender, EventArgs e)
        {
            mnuDocsWerkbrief.Show(psbPlaatsingWeekDocs, psbPlaatsingWeekDocs.PointToClient(Cursor.Position));
        }

        private async void psbExportWerkBrief_Click(object sender, EventArgs e)
        {
            var list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0){
                var idList = list.Select(m => (int)m.pl_id).ToList();
                var newForm = new FormExportWerkbrief();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
                // The work orders are loaded into the export form before it is shown.
                await newForm.AddWerkBrieven(idList, ctrlWeek.StartDate);

                await newForm.Show();
            }
        }

        /// <summary>
        /// Reacts only when the checkbox has focus, so setting Checked in Load does not start an
        /// extra search.
        /// </summary>
        private void chbDagPlanning_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chbDagPlanning.Focused) psbSearch_Click(null, null);
        }

        /// <summary>
        /// Selected rows without a work order (null pw_id) are left out. The form still opens when
        /// the remaining list is empty.
        /// </summary>
        private async void mniDocsFin_Click(object sender, EventArgs e)
        {
            var list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            var idList = list.Where(m => m.pw_id != null).Select(m => (int)m.pw_id).ToList();
            var newForm = new FormFinDoc();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
            newForm.WerkbriefIds = idList;
            await newForm.Show();
        }

        /// <summary>
        /// mainId stays -1 when the focused row has no work order. The layout then gets the
        /// selected work-order ids without a main one.
        /// </summary>
        private async void mniDocsWerkbrief_Click(object sender, EventArgs e)
        {
            var list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            var idList = list.Where(m => m.pw_id != null).Select(m => (int)m.pw_id).ToList();
            int mainId = -1;
            dynamic model = grdMain.GetFocusedObject(grvMain);
            if (model != null && model.pw_id != null)
            {
                mainId = (int)model.pw_id;
            }

            var layout = new WerkbriefLayout();
            await layout.Start(idList, mainId, Screen.FromControl(this));

        }

        private async void psbExport_ClickAsync(object sender, EventArgs e)
        {
            await PlanlijstActions.ExportPlaatsing(grdMain, grvMain);
        }

        /// <summary>
        /// Closes and disposes the form that hosts this control, not just the control itself.
        /// </summary>
        private void psbClose_Click(object sender, EventArgs e)
        {
            Form frm = FindForm();
            frm.Close();
            frm.Dispose();
        }
        #endregion

        /// <summary>
        /// Reached only for columns that CreateColumns set to custom sort mode.
        /// </summary>
        private void grvMain_CustomColumnSort(object sender, CustomColumnSortEventArgs e)
        {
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

        /// <summary>
        /// Saves the preference only when the user changes the combo box. The SelectedItem
        /// assignment in Load happens without focus, so it does not overwrite the stored choice.
        /// </summary>
        private void cmbOpenAction_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbOpenAction.Focused)
            {
                var boxItem = cmbOpenAction.SelectedItem as SBListItem;
                if (boxItem != null) AppClass.Instance.UserPreferences.PlanlijstWerkbrief_OpenAction = boxItem.Text2;
            }
        }

        /// <summary>
        /// Cells other than row indicators, such as the header corner, get status -1. The drawing
        /// helper receives every cell, so it can also paint those.
        /// </summary>
        private void grvMain_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int connectStatus = -1;
            if (e.Info.IsRowIndicator)
            {
                dynamic model = ((GridView)sender).GetRow(e.RowHandle);
                connectStatus = ConnectHelpers.GetConnectionStatusFromExpandoObject(model);
            }
            ConnectHelpers.DrawRowIndicatorRegelConnect(connectStatus, e);
        }

        private async void grdMain_OurIndicatorClick(object sender, EventArgs e)
        {
            await RegelConnect();
        }

        /// <summary>
        /// A click on the indicator corner of the header starts a connect for the selected workers.
        /// </summary>
        private async void grdMain_MouseClick(object sender, MouseEventArgs e)
        {
            var grdview = grvMain;
            GridHitInfo hi = grdview.CalcHitInfo(grdview.GridControl.PointToClient(Control.MousePosition));
            if (hi.HitTest == GridHitTest.ColumnButton) await RegelConnect();
        }

        /// <summary>
        /// Sends the pl_uk_id of each selected row. A worker with several selected placements
        /// appears once per row, because the list is not deduplicated.
        /// </summary>
        private async Task RegelConnect()
        {
            var list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            var uk_idList = list.Select(m => (int)m.pl_uk_id).ToList();
            await ConnectHelpers.Connect(uk_idList, Screen.FromControl(this));
        }

        /// <summary>
        /// Acts only when no other tooltip is pending and the mouse is over a row indicator of
        /// grdMain. A new lookup runs only when the hovered row changes or the previous hit was not
        /// an indicator. Only rows with connect status 10 get a tooltip, and any other status
        /// clears the cache to null.
        /// </summary>
        private async void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == grdMain && AppClass.Instance.RegelConnectEnabledForUser)
            {
                var view = grdMain.FocusedView as GridView;
                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.HitTest == GridHitTest.RowIndicator)
                {
                    if (toolTipController_lastRowHandle != hitInfo.RowHandle || !toolTipController_lastWasIndicator)
                    {
                        toolTipController_lastRowHandle = hitInfo.RowHandle;
                        toolTipController_lastWasIndicator = true;
                        dynamic m = grvMain.GetRow(hitInfo.RowHandle);
                        int connectstatus = ConnectHelpers.GetConnectionStatusFromExpandoObject(m);
                        
                        if (connectstatus == 10)
                        {
                            int uk_id = (int)m.pl_uk_id;
                            var toolTipInfo = await ConnectHelpers.ConnectToolTip(uk_id);
                            toolTipControllerInfo = new ToolTipControlInfo(
                                new GridToolTipInfo(view, new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")),
                                toolTipInfo.Text);
                            toolTipControllerInfo.Title = toolTipInfo.Title;
                        }
                        else{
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

        /// <summary>
        /// Applies only when the uk_acties column is shown. Every row of the named worker is
        /// updated, since one worker can have several placements. For worker 12 in two rows with
        /// ActieCount 3, both rows show 3 after a single RefreshData.
        /// </summary>
        private void HandleRefreshMessage(WelveVio.OurRefreshMessage msg)
        {
            if (msg.Token.Equals("ACTIE")){
                if (msg.Info is RegelneefShared.ActieRefreshNotifyModel){
                    var refreshModel = (RegelneefShared.ActieRefreshNotifyModel)msg.Info;
                    if (refreshModel?.UzkId != null){
                        if (grvMain.Columns.Any(m => m.FieldName == "uk_acties")){
                            bool hasUpated = false;
                            foreach (dynamic model in mainList){
                                int uk_id = model.pl_uk_id;
                                if (uk_id.Equals(refreshModel.UzkId)){
                                    model.uk_acties = refreshModel.ActieCount;
                                    hasUpated = true;
                                }
                            }
                            if (hasUpated) grvMain.RefreshData();
                        }
                    }
                }
            }
        }

        private void psbWerkbrief_ArrowButtonClick(object sender, EventArgs e)
        {
            if (grdMain.HasFocusedObject(grvMain)) this.mnuWerkbrief.Show(psbWerkbrief, psbWerkbrief.PointToClient(Cursor.Position));
        }


        /// <summary>
        /// Rows without a work order are skipped, and the form opens only if at least one id is
        /// left. It is placed on the screen of the form that hosts the grid.
        /// </summary>
        private async void mniWerkBriefEditMulti_Click(object sender, EventArgs e)
        {
            var list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0){
                var werkbriefIds = list.Where(m => m.pw_id != null).Select(m => (int)m.pw_id).ToList();
                if (werkbriefIds.Count > 0){
                    var form = OF.FindForm(grdMain);
                    var newForm = new FormWerkbriefEditMulti();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, form.CurrentScreen);
                    newForm.WerkbriefIds = werkbriefIds;
                    await newForm.Show();
                }
            }
        }

        /// <summary>
        /// Fills unbound characteristic columns, whose field names start with the UzkKenmerk
        /// prefix. The column's rf_custom text is shown when the row's uk_kenmerken string contains
        /// it, ignoring case. This is a substring test, so "ABC" also matches inside "XABCY". Rows
        /// without a uk_kenmerken key stay empty.
        /// </summary>
        private void grvMain_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.StartsWith(RegelneefShared.UnboundRepField.UzkKenmerk)){
                string kenmerk = (e.Column.Tag as RepFieldModel)?.rf_custom;
                if (kenmerk.IsNotNullOrWhiteSpace()){
                    dynamic model = mainList[e.ListSourceRowIndex];
                    if (model != null && ((IDictionary<string, object>)model).ContainsKey("uk_kenmerken")){
                        string kenmerkkeys = (string)model.uk_kenmerken;
                        if (kenmerkkeys.Contains(kenmerk, StringComparison.OrdinalIgnoreCase)) e.Value = kenmerk;
                    }
                }
            }
        }

        #region designer
        /// <summary>
        /// Designer layout and event wiring. Several handlers are shared: KeyDownSearch serves
        /// three controls, psbConnect reuses grdMain_OurIndicatorClick, and ctrlRepExcel's OurClick
        /// leads to psbPlanlijstExcel_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPlanlijst_werkbrief));
            this.psbEmail = new WelveVio.OurButton();
            this.psbUzkEdit = new DevExpress.XtraEditors.DropDownButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.lblOpenAction = new DevExpress.XtraEditors.LabelControl();
            this.cmbOpenAction = new WelveVio.OurComboBoxEdit();
            this.chbDagPlanning = new WelveVio.OurCheckBox();
            this.grbUren = new DevExpress.XtraEditors.GroupControl();
            this.psbWerkbrief = new DevExpress.XtraEditors.DropDownButton();
            this.psbPlaatsingWeekGenerator = new WelveVio.OurButton();
            this.psbPlaatsingWeekDocs = new WelveVio.OurButton();
            this.mnuDocs = new System.Windows.Forms.ContextMenu();
            this.mnuDocsPlaatsing = new System.Windows.Forms.MenuItem();
            this.mnuDocsUzkAlg = new System.Windows.Forms.MenuItem();
            this.mnuDocsCV = new System.Windows.Forms.MenuItem();
            this.psbPlaatsingWeekDelete = new WelveVio.OurButton();
            this.psbExportWerkBrief = new WelveVio.OurButton();
            this.sleUzknaam = new WelveVio.OurTextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.pnlFoto = new System.Windows.Forms.Panel();
            this.ctrlFoto = new Regelneef.Controls.CtrlFoto();
            this.ctrlRepController = new WelveVio.ctrlRepController();
            this.sleKlantnaam = new WelveVio.OurTextEdit();
            this.ctrlWeek = new WelveVio.CtrlWeek();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlFiliaal = new CtrlFiliaal();
            this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.psbSearch = new SearchButton();
            this.psbAanvraagEdit = new WelveVio.OurButton();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDummy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.psbUzkMultiFiles = new WelveVio.OurButton();
            this.psbMultiPlaatsing = new WelveVio.OurButton();
            this.psbPlanlijstDocs = new WelveVio.OurButton();
            this.psbSms = new WelveVio.OurButton();
            this.mnuPlaatsing = new System.Windows.Forms.ContextMenu();
            this.mniUzkPlaatsingMultiEdit_edit = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mniUzkPlaatsingMultiEdit_insert = new System.Windows.Forms.MenuItem();
            this.mniUzkPlaatsingMultiEdit_insertAndCopy = new System.Windows.Forms.MenuItem();
            this.mniUzkAccomMultiEdit_insert = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mniDeletePlaatsing = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.mniUzkPlaatsingLooncompMultiEdit = new System.Windows.Forms.MenuItem();
            this.mnuPsbUzk = new System.Windows.Forms.ContextMenu();
            this.mniUzkActieInsert = new System.Windows.Forms.MenuItem();
            this.mniUzkOpmerkInsert = new System.Windows.Forms.MenuItem();
            this.mniUzkKlantOpmerkInsert = new System.Windows.Forms.MenuItem();
            this.mniUzkEditMulti = new System.Windows.Forms.MenuItem();
            this.psbDagPlanning = new WelveVio.OurButton();
            this.psbKlantEdit = new DevExpress.XtraEditors.DropDownButton();
            this.mnuPsbKlant = new System.Windows.Forms.ContextMenu();
            this.mniKlantOpmerkInsert = new System.Windows.Forms.MenuItem();
            this.mnuDocsWerkbrief = new System.Windows.Forms.ContextMenu();
            this.mniDocsFin = new System.Windows.Forms.MenuItem();
            this.mniDocsWerkbrief = new System.Windows.Forms.MenuItem();
            this.psbExport = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbConnect = new WelveVio.OurButton();
            this.mnuWerkbrief = new System.Windows.Forms.ContextMenu();
            this.mniWerkBriefEditMulti = new System.Windows.Forms.MenuItem();
            this.ctrlRepExcel = new WelveVio.ctrlRepExcel();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpenAction)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpenAction.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDagPlanning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbUren)).BeginInit();
            this.grbUren.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlaatsingWeekGenerator)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlaatsingWeekDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlaatsingWeekDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExportWerkBrief)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUzknaam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUzknaam.Properties)).BeginInit();
            this.pnlFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAanvraagEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkMultiFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMultiPlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlanlijstDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDagPlanning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).BeginInit();
            this.SuspendLayout();
            // 
            // psbEmail
            // 
            resources.ApplyResources(this.psbEmail, "psbEmail");
            this.psbEmail.Name = "psbEmail";
            this.psbEmail.Click += new System.EventHandler(this.psbEmail_Click);
            // 
            // psbUzkEdit
            // 
            resources.ApplyResources(this.psbUzkEdit, "psbUzkEdit");
            this.psbUzkEdit.Name = "psbUzkEdit";
            this.psbUzkEdit.ArrowButtonClick += new System.EventHandler(this.psbUzkEdit_ArrowButtonClick);
            this.psbUzkEdit.Click += new System.EventHandler(this.psbUzkEdit_ClickAsync);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupBox1.Controls.Add(this.lblOpenAction);
            this.groupBox1.Controls.Add(this.cmbOpenAction);
            this.groupBox1.Controls.Add(this.chbDagPlanning);
            this.groupBox1.Controls.Add(this.grbUren);
            this.groupBox1.Controls.Add(this.sleUzknaam);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.pnlFoto);
            this.groupBox1.Controls.Add(this.ctrlRepController);
            this.groupBox1.Controls.Add(this.sleKlantnaam);
            this.groupBox1.Controls.Add(this.ctrlWeek);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.CtrlFiliaal);
            this.groupBox1.Controls.Add(this.lblFilialen);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.psbSearch);
            this.groupBox1.Name = "groupBox1";
            // 
            // lblOpenAction
            // 
            resources.ApplyResources(this.lblOpenAction, "lblOpenAction");
            this.lblOpenAction.Name = "lblOpenAction";
            // 
            // cmbOpenAction
            // 
            this.cmbOpenAction.BindByName = true;
            resources.ApplyResources(this.cmbOpenAction, "cmbOpenAction");
            this.cmbOpenAction.Name = "cmbOpenAction";
            this.cmbOpenAction.Properties.AutoHeight = ((bool)(resources.GetObject("cmbOpenAction.Properties.AutoHeight")));
            this.cmbOpenAction.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbOpenAction.Properties.Buttons"))))});
            this.cmbOpenAction.Properties.DropDownRows = 2;
            this.cmbOpenAction.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbOpenAction.SelectedIndexChanged += new System.EventHandler(this.cmbOpenAction_SelectedIndexChanged);
            // 
            // chbDagPlanning
            // 
            this.chbDagPlanning.BindByName = true;
            resources.ApplyResources(this.chbDagPlanning, "chbDagPlanning");
            this.chbDagPlanning.Name = "chbDagPlanning";
            this.chbDagPlanning.Properties.Caption = resources.GetString("chbDagPlanning.Properties.Caption");
            this.chbDagPlanning.CheckedChanged += new System.EventHandler(this.chbDagPlanning_CheckedChanged);
            // 
            // grbUren
            // 
            this.grbUren.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.grbUren.Controls.Add(this.psbWerkbrief);
            this.grbUren.Controls.Add(this.psbPlaatsingWeekGenerator);
            this.grbUren.Controls.Add(this.psbPlaatsingWeekDocs);
            this.grbUren.Controls.Add(this.psbPlaatsingWeekDelete);
            this.grbUren.Controls.Add(this.psbExportWerkBrief);
            resources.ApplyResources(this.grbUren, "grbUren");
            this.grbUren.Name = "grbUren";
            // 
            // psbWerkbrief
            // 
            resources.ApplyResources(this.psbWerkbrief, "psbWerkbrief");
            this.psbWerkbrief.Name = "psbWerkbrief";
            this.psbWerkbrief.ArrowButtonClick += new System.EventHandler(this.psbWerkbrief_ArrowButtonClick);
            this.psbWerkbrief.Click += new System.EventHandler(this.psbPlaatsingWeekEdit_Click);
            // 
            // psbPlaatsingWeekGenerator
            // 
            resources.ApplyResources(this.psbPlaatsingWeekGenerator, "psbPlaatsingWeekGenerator");
            this.psbPlaatsingWeekGenerator.Name = "psbPlaatsingWeekGenerator";
            this.psbPlaatsingWeekGenerator.Click += new System.EventHandler(this.psbPlaatsingWeekGenerator_Click);
            // 
            // psbPlaatsingWeekDocs
            // 
            this.psbPlaatsingWeekDocs.ContextMenu = this.mnuDocs;
            resources.ApplyResources(this.psbPlaatsingWeekDocs, "psbPlaatsingWeekDocs");
            this.psbPlaatsingWeekDocs.Name = "psbPlaatsingWeekDocs";
            this.psbPlaatsingWeekDocs.Click += new System.EventHandler(this.psbPlaatsingWeekDocs_Click);
            // 
            // mnuDocs
            // 
            this.mnuDocs.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuDocsPlaatsing,
            this.mnuDocsUzkAlg,
            this.mnuDocsCV});
            // 
            // mnuDocsPlaatsing
            // 
            this.mnuDocsPlaatsing.Index = 0;
            resources.ApplyResources(this.mnuDocsPlaatsing, "mnuDocsPlaatsing");
            this.mnuDocsPlaatsing.Click += new System.EventHandler(this.mnuDocsPlaatsing_Click);
            // 
            // mnuDocsUzkAlg
            // 
            this.mnuDocsUzkAlg.Index = 1;
            resources.ApplyResources(this.mnuDocsUzkAlg, "mnuDocsUzkAlg");
            this.mnuDocsUzkAlg.Click += new System.EventHandler(this.mnuDocsUzkAlg_Click);
            // 
            // mnuDocsCV
            // 
            this.mnuDocsCV.Index = 2;
            resources.ApplyResources(this.mnuDocsCV, "mnuDocsCV");
            this.mnuDocsCV.Click += new System.EventHandler(this.mnuDocsCV_Click);
            // 
            // psbPlaatsingWeekDelete
            // 
            resources.ApplyResources(this.psbPlaatsingWeekDelete, "psbPlaatsingWeekDelete");
            this.psbPlaatsingWeekDelete.Name = "psbPlaatsingWeekDelete";
            this.psbPlaatsingWeekDelete.Click += new System.EventHandler(this.psbPlaatsingWeekDelete_Click);
            // 
            // psbExportWerkBrief
            // 
            resources.ApplyResources(this.psbExportWerkBrief, "psbExportWerkBrief");
            this.psbExportWerkBrief.Name = "psbExportWerkBrief";
            this.psbExportWerkBrief.Click += new System.EventHandler(this.psbExportWerkBrief_Click);
            // 
            // sleUzknaam
            // 
            this.sleUzknaam.BindByName = false;
            resources.ApplyResources(this.sleUzknaam, "sleUzknaam");
            this.sleUzknaam.Name = "sleUzknaam";
            this.sleUzknaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleUzknaam.Properties.AutoHeight")));
            this.sleUzknaam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // pnlFoto
            // 
            resources.ApplyResources(this.pnlFoto, "pnlFoto");
            this.pnlFoto.Controls.Add(this.ctrlFoto);
            this.pnlFoto.Name = "pnlFoto";
            // 
            // ctrlFoto
            // 
            resources.ApplyResources(this.ctrlFoto, "ctrlFoto");
            this.ctrlFoto.Name = "ctrlFoto";
            // 
            // ctrlRepController
            // 
            resources.ApplyResources(this.ctrlRepController, "ctrlRepController");
            this.ctrlRepController.Name = "ctrlRepController";
            this.ctrlRepController.Rep = null;
            this.ctrlRepController.OurRepChanged += new WelveVio.ctrlRepController.OurRepChangedEventHandler(this.ctrlRepController_OurRepChanged);
            // 
            // sleKlantnaam
            // 
            this.sleKlantnaam.BindByName = false;
            resources.ApplyResources(this.sleKlantnaam, "sleKlantnaam");
            this.sleKlantnaam.Name = "sleKlantnaam";
            this.sleKlantnaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleKlantnaam.Properties.AutoHeight")));
            this.sleKlantnaam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // ctrlWeek
            // 
            this.ctrlWeek.DateColorString = "";
            resources.ApplyResources(this.ctrlWeek, "ctrlWeek");
            this.ctrlWeek.Name = "ctrlWeek";
            this.ctrlWeek.WeekViaDateVisible = true;
            this.ctrlWeek.OurWeekPrevButtonPressedEvent += new System.ComponentModel.CancelEventHandler(this.ctrlWeek_OurWeekPrevButtonPressedEvent);
            this.ctrlWeek.OurWeekNextButtonPressedEvent += new System.ComponentModel.CancelEventHandler(this.ctrlWeek_OurWeekNextButtonPressedEvent);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // CtrlFiliaal
            // 
            resources.ApplyResources(this.CtrlFiliaal, "CtrlFiliaal");
            this.CtrlFiliaal.Name = "CtrlFiliaal";
            this.CtrlFiliaal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // lblFilialen
            // 
            resources.ApplyResources(this.lblFilialen, "lblFilialen");
            this.lblFilialen.Name = "lblFilialen";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // psbSearch
            // 
            resources.ApplyResources(this.psbSearch, "psbSearch");
            this.psbSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbSearch.ImageOptions.SvgImage")));
            this.psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.psbSearch.Name = "psbSearch";
            this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
            // 
            // psbAanvraagEdit
            // 
            resources.ApplyResources(this.psbAanvraagEdit, "psbAanvraagEdit");
            this.psbAanvraagEdit.Name = "psbAanvraagEdit";
            this.psbAanvraagEdit.Click += new System.EventHandler(this.psbAanvraagEdit_Click);
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ToolTipController = this.toolTipController;
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.grdMain_OurChoose);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDummy});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.grvMain.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvMain_FocusedRowObjectChanged);
            this.grvMain.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.grvMain_CustomColumnSort);
            this.grvMain.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grvMain_CustomUnboundColumnData);
            // 
            // colDummy
            // 
            this.colDummy.Name = "colDummy";
            // 
            // toolTipController
            // 
            this.toolTipController.AllowHtmlText = true;
            this.toolTipController.AppearanceTitle.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("toolTipController.AppearanceTitle.FontStyleDelta")));
            this.toolTipController.AppearanceTitle.Options.UseFont = true;
            this.toolTipController.AutoPopDelay = 10000;
            this.toolTipController.InitialDelay = 10;
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // psbUzkMultiFiles
            // 
            resources.ApplyResources(this.psbUzkMultiFiles, "psbUzkMultiFiles");
            this.psbUzkMultiFiles.ImageOptions.Image = global::Regelneef.Properties.Resources.folder20x14;
            this.psbUzkMultiFiles.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbUzkMultiFiles.Name = "psbUzkMultiFiles";
            this.psbUzkMultiFiles.Click += new System.EventHandler(this.psbUzkMultiFiles_Click);
            // 
            // psbMultiPlaatsing
            // 
            resources.ApplyResources(this.psbMultiPlaatsing, "psbMultiPlaatsing");
            this.psbMultiPlaatsing.Name = "psbMultiPlaatsing";
            this.psbMultiPlaatsing.Click += new System.EventHandler(this.psbMultiPlaatsing_Click);
            // 
            // psbPlanlijstDocs
            // 
            resources.ApplyResources(this.psbPlanlijstDocs, "psbPlanlijstDocs");
            this.psbPlanlijstDocs.Name = "psbPlanlijstDocs";
            this.psbPlanlijstDocs.Click += new System.EventHandler(this.psbPlanlijstDocs_Click);
            // 
            // psbSms
            // 
            resources.ApplyResources(this.psbSms, "psbSms");
            this.psbSms.Name = "psbSms";
            this.psbSms.Click += new System.EventHandler(this.psbSms_Click);
            // 
            // mnuPlaatsing
            // 
            this.mnuPlaatsing.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniUzkPlaatsingMultiEdit_edit,
            this.menuItem1,
            this.mniUzkPlaatsingMultiEdit_insert,
            this.mniUzkPlaatsingMultiEdit_insertAndCopy,
            this.mniUzkAccomMultiEdit_insert,
            this.menuItem2,
            this.mniDeletePlaatsing,
            this.menuItem4,
            this.mniUzkPlaatsingLooncompMultiEdit});
            // 
            // mniUzkPlaatsingMultiEdit_edit
            // 
            this.mniUzkPlaatsingMultiEdit_edit.Index = 0;
            resources.ApplyResources(this.mniUzkPlaatsingMultiEdit_edit, "mniUzkPlaatsingMultiEdit_edit");
            this.mniUzkPlaatsingMultiEdit_edit.Click += new System.EventHandler(this.mniUzkPlaatsingMultiEdit_edit_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 1;
            resources.ApplyResources(this.menuItem1, "menuItem1");
            // 
            // mniUzkPlaatsingMultiEdit_insert
            // 
            this.mniUzkPlaatsingMultiEdit_insert.Index = 2;
            resources.ApplyResources(this.mniUzkPlaatsingMultiEdit_insert, "mniUzkPlaatsingMultiEdit_insert");
            this.mniUzkPlaatsingMultiEdit_insert.Click += new System.EventHandler(this.mniUzkPlaatsingMultiEdit_insert_Click);
            // 
            // mniUzkPlaatsingMultiEdit_insertAndCopy
            // 
            this.mniUzkPlaatsingMultiEdit_insertAndCopy.Index = 3;
            resources.ApplyResources(this.mniUzkPlaatsingMultiEdit_insertAndCopy, "mniUzkPlaatsingMultiEdit_insertAndCopy");
            this.mniUzkPlaatsingMultiEdit_insertAndCopy.Click += new System.EventHandler(this.mniUzkPlaatsingMultiEdit_insertAndCopy_Click);
            // 
            // mniUzkAccomMultiEdit_insert
            // 
            this.mniUzkAccomMultiEdit_insert.Index = 4;
            resources.ApplyResources(this.mniUzkAccomMultiEdit_insert, "mniUzkAccomMultiEdit_insert");
            this.mniUzkAccomMultiEdit_insert.Click += new System.EventHandler(this.mniUzkAccomMultiEdit_insert_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 5;
            resources.ApplyResources(this.menuItem2, "menuItem2");
            // 
            // mniDeletePlaatsing
            // 
            this.mniDeletePlaatsing.Index = 6;
            resources.ApplyResources(this.mniDeletePlaatsing, "mniDeletePlaatsing");
            this.mniDeletePlaatsing.Click += new System.EventHandler(this.mniDeletePlaatsing_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 7;
            resources.ApplyResources(this.menuItem4, "menuItem4");
            // 
            // mniUzkPlaatsingLooncompMultiEdit
            // 
            this.mniUzkPlaatsingLooncompMultiEdit.Index = 8;
            resources.ApplyResources(this.mniUzkPlaatsingLooncompMultiEdit, "mniUzkPlaatsingLooncompMultiEdit");
            this.mniUzkPlaatsingLooncompMultiEdit.Click += new System.EventHandler(this.mniUzkPlaatsingLooncompMultiEdit_Click);
            // 
            // mnuPsbUzk
            // 
            this.mnuPsbUzk.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniUzkActieInsert,
            this.mniUzkOpmerkInsert,
            this.mniUzkKlantOpmerkInsert,
            this.mniUzkEditMulti});
            // 
            // mniUzkActieInsert
            // 
            this.mniUzkActieInsert.Index = 0;
            resources.ApplyResources(this.mniUzkActieInsert, "mniUzkActieInsert");
            this.mniUzkActieInsert.Click += new System.EventHandler(this.mniUzkActieInsert_Click);
            // 
            // mniUzkOpmerkInsert
            // 
            this.mniUzkOpmerkInsert.Index = 1;
            resources.ApplyResources(this.mniUzkOpmerkInsert, "mniUzkOpmerkInsert");
            this.mniUzkOpmerkInsert.Click += new System.EventHandler(this.mniUzkOpmerkInsert_Click);
            // 
            // mniUzkKlantOpmerkInsert
            // 
            this.mniUzkKlantOpmerkInsert.Index = 2;
            resources.ApplyResources(this.mniUzkKlantOpmerkInsert, "mniUzkKlantOpmerkInsert");
            this.mniUzkKlantOpmerkInsert.Click += new System.EventHandler(this.mniUzkKlantOpmerkInsert_Click);
            // 
            // mniUzkEditMulti
            // 
            this.mniUzkEditMulti.Index = 3;
            resources.ApplyResources(this.mniUzkEditMulti, "mniUzkEditMulti");
            this.mniUzkEditMulti.Click += new System.EventHandler(this.mniUzkEditMulti_Click);
            // 
            // psbDagPlanning
            // 
            resources.ApplyResources(this.psbDagPlanning, "psbDagPlanning");
            this.psbDagPlanning.Name = "psbDagPlanning";
            this.psbDagPlanning.Click += new System.EventHandler(this.psbDagPlanning_Click);
            // 
            // psbKlantEdit
            // 
            resources.ApplyResources(this.psbKlantEdit, "psbKlantEdit");
            this.psbKlantEdit.Name = "psbKlantEdit";
            this.psbKlantEdit.ArrowButtonClick += new System.EventHandler(this.psbKlantEdit_ArrowButtonClick);
            this.psbKlantEdit.Click += new System.EventHandler(this.psbEditKlant_Click);
            // 
            // mnuPsbKlant
            // 
            this.mnuPsbKlant.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniKlantOpmerkInsert});
            // 
            // mniKlantOpmerkInsert
            // 
            this.mniKlantOpmerkInsert.Index = 0;
            resources.ApplyResources(this.mniKlantOpmerkInsert, "mniKlantOpmerkInsert");
            this.mniKlantOpmerkInsert.Click += new System.EventHandler(this.mniUzkKlantOpmerkInsert_Click);
            // 
            // mnuDocsWerkbrief
            // 
            this.mnuDocsWerkbrief.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniDocsFin,
            this.mniDocsWerkbrief});
            // 
            // mniDocsFin
            // 
            this.mniDocsFin.Index = 0;
            resources.ApplyResources(this.mniDocsFin, "mniDocsFin");
            this.mniDocsFin.Click += new System.EventHandler(this.mniDocsFin_Click);
            // 
            // mniDocsWerkbrief
            // 
            this.mniDocsWerkbrief.Index = 1;
            resources.ApplyResources(this.mniDocsWerkbrief, "mniDocsWerkbrief");
            this.mniDocsWerkbrief.Click += new System.EventHandler(this.mniDocsWerkbrief_Click);
            // 
            // psbExport
            // 
            resources.ApplyResources(this.psbExport, "psbExport");
            this.psbExport.Name = "psbExport";
            this.psbExport.Click += new System.EventHandler(this.psbExport_ClickAsync);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // psbConnect
            // 
            resources.ApplyResources(this.psbConnect, "psbConnect");
            this.psbConnect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbConnect.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN32_rc_small;
            this.psbConnect.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbConnect.Name = "psbConnect";
            this.psbConnect.Click += new System.EventHandler(this.grdMain_OurIndicatorClick);
            // 
            // mnuWerkbrief
            // 
            this.mnuWerkbrief.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniWerkBriefEditMulti});
            // 
            // mniWerkBriefEditMulti
            // 
            this.mniWerkBriefEditMulti.Index = 0;
            resources.ApplyResources(this.mniWerkBriefEditMulti, "mniWerkBriefEditMulti");
            this.mniWerkBriefEditMulti.Click += new System.EventHandler(this.mniWerkBriefEditMulti_Click);
            // 
            // ctrlRepExcel
            // 
            resources.ApplyResources(this.ctrlRepExcel, "ctrlRepExcel");
            this.ctrlRepExcel.Name = "ctrlRepExcel";
            this.ctrlRepExcel.Rep = null;
            this.ctrlRepExcel.OurClick += new WelveVio.ctrlRepExcel.OurClickEventHandler(this.psbPlanlijstExcel_Click);
            // 
            // CtrlPlanlijst_werkbrief
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctrlRepExcel);
            this.Controls.Add(this.psbConnect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbExport);
            this.Controls.Add(this.psbKlantEdit);
            this.Controls.Add(this.psbDagPlanning);
            this.Controls.Add(this.psbEmail);
            this.Controls.Add(this.psbUzkEdit);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.psbAanvraagEdit);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.psbUzkMultiFiles);
            this.Controls.Add(this.psbMultiPlaatsing);
            this.Controls.Add(this.psbPlanlijstDocs);
            this.Controls.Add(this.psbSms);
            this.Name = "CtrlPlanlijst_werkbrief";
            this.Load += new System.EventHandler(this.CtrlWeekPlanlijst_Load);
            ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpenAction.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOpenAction)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDagPlanning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grbUren)).EndInit();
            this.grbUren.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbPlaatsingWeekGenerator)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlaatsingWeekDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlaatsingWeekDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExportWerkBrief)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUzknaam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUzknaam)).EndInit();
            this.pnlFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAanvraagEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkMultiFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMultiPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlanlijstDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDagPlanning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }


}
