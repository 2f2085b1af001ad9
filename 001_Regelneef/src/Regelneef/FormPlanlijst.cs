/*
 * Shows a searchable list of placements for a chosen period, branch selection, client name and
 * worker name, with four more tabs that host their own planning controls. BeforeShow fills the
 * branch filter, copies in the dates passed by the calling form, registers refresh tokens, and
 * hides or disables buttons according to select mode and user permissions. It then builds the
 * report definition and the grid columns, and AfterShow loads the first data. GetData turns the
 * filter fields into a criteria object, keeps it in latestCriteria for the Excel export, and
 * merges the repository result into mainList, the expando list bound to the grid. Most buttons and
 * menu items pass the grid and view to PlanlijstActions, which acts on the focused or selected
 * rows. Week navigation, the couple-to-week checkbox and the period fields all use ctrlWeek, and
 * CheckCtrlWeekColor turns the week red when it does not overlap the chosen period.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;

using RegelneefShared;
using WelveVio;
using SoltaZa;


using System.Linq.Dynamic;

using Microsoft.AspNetCore.SignalR.Client;
using Regelneef.Controls;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Base;

namespace Regelneef
{
    public class FormPlanlijst : FormAppBase2
    {
        /// <summary>
        /// Rows bound to grdMain, held as dynamic expando objects. The list starts empty and is
        /// replaced by a one-row dummy list from rep on the first load and after a report change.
        /// The action refresh, folder-link and unbound-column handlers read it directly.
        /// </summary>
        private List<object> mainList;

        /// <summary>
        /// Optional worker ids. When the list holds at least one id, GetData limits the search to
        /// those workers. When it is null or empty, no such limit is sent.
        /// </summary>
        public List<int> UzkIds { get; set; }

        /// <summary>
        /// Placement repository. It supplies the list in GetData and is passed on to the delete
        /// action and the Excel export.
        /// </summary>
        private IUzkPlaatsingRepo repo;
        private IUrenRepo urenRepo;

        /// <summary>
        /// Criteria of the most recent GetData call, and null before the first load. The Excel
        /// export reuses it, so an export reflects the last search, not filter values changed since
        /// then.
        /// </summary>
        private PlaatsingRepoGetPlanlijstCriteria latestCriteria;
        /// <summary>
        /// Report definition for this screen, created in BeforeShow. It supplies the grid columns,
        /// the field names sent to the server and the sort order, so CreateColumns and GetData need
        /// it to exist first.
        /// </summary>
        private Rep rep;

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private WelveVio.OurButton psbClose;

        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.LabelControl label1;
        private WelveVio.OurDateEdit sleEindDatum;
        private WelveVio.OurDateEdit sleStartDatum;
        private SearchButton psbSearch;
        private DevExpress.XtraEditors.LabelControl label2;
        private CtrlFiliaal CtrlFiliaal;
        private DevExpress.XtraEditors.LabelControl lblFilialen;

        private DevExpress.XtraGrid.Columns.GridColumn colDummy;
        private DevExpress.XtraEditors.LabelControl label3;
        private WelveVio.OurTextEdit sleKlantnaam;
        private WelveVio.OurButton psbExport;
        private WelveVio.OurButton psbSms;
        private WelveVio.OurButton psbMultiPlaatsing;
        private System.Windows.Forms.ContextMenu mnuPlaatsing;
        private System.Windows.Forms.MenuItem mniUzkPlaatsingMultiEdit_insert;
        private System.Windows.Forms.MenuItem mniUzkPlaatsingMultiEdit_insertAndCopy;
        private System.Windows.Forms.MenuItem mniDeletePlaatsing;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem menuItem2;
        private WelveVio.OurButton psbPlanlijstDocs;
        private System.Windows.Forms.ContextMenu mnuDocs;
        private System.Windows.Forms.MenuItem mnuDocsPlaatsing;
        private System.Windows.Forms.MenuItem mnuDocsUzkAlg;
        private WelveVio.OurButton psbSelect;
        private System.Windows.Forms.MenuItem mnuDocsCV;
        private System.Windows.Forms.MenuItem mniUzkAccomMultiEdit_insert;
        private WelveVio.CtrlWeek ctrlWeek;
        private WelveVio.OurButton psbUzkMultiFiles;
        private WelveVio.ctrlRepController ctrlRepController;
        private WelveVio.OurButton psbAanvraagEdit;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabPlanlijst;
        private DevExpress.XtraTab.XtraTabPage tabWeekPlanlijst;
        private CtrlWeekPlanlijst ctrlWeekPlanlijst;
        private System.Windows.Forms.Panel pnlFoto;
        private CtrlFoto ctrlFoto;
        private DevExpress.XtraEditors.DropDownButton psbUzkEdit;
        private System.Windows.Forms.ContextMenu mnuPsbUzk;
        private System.Windows.Forms.MenuItem mniUzkOpmerkInsert;
        private System.Windows.Forms.MenuItem mniUzkKlantOpmerkInsert;
        private WelveVio.OurTextEdit sleUzknaam;
        private DevExpress.XtraEditors.LabelControl label5;
        private WelveVio.OurButton psbEmail;
        private DevExpress.XtraTab.XtraTabPage tabPlanlijst_dag;
        private CtrlPlanlijst_dag ctrlPlanlijst_dag;
        private System.Windows.Forms.MenuItem mniUzkPlaatsingMultiEdit_edit;
        private WelveVio.OurButton psbDagPlanning;
        private WelveVio.OurButton psbUzkAbsent;
        private System.Windows.Forms.ContextMenu mnuUzkAbsent;
        private System.Windows.Forms.MenuItem mniUzkAbsentMultiEdit_edit;
        private System.Windows.Forms.MenuItem mniUzkAbsentMultiEdit_insert;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem mniUzkAbsentMultiEdit_delete;
        private System.Windows.Forms.MenuItem mniUzkEditMulti;
        private WelveVio.OurButton psbEval;
        private System.Windows.Forms.ContextMenu mnuEval;
        private System.Windows.Forms.MenuItem mniEvalOpen;
        private System.Windows.Forms.MenuItem mniEvalInsert;
        private System.Windows.Forms.ContextMenu mnuDocsWerkbrief;
        private System.Windows.Forms.MenuItem mniDocsFin;
        private System.Windows.Forms.MenuItem mniDocsWerkbrief;
        private DevExpress.XtraEditors.DropDownButton psbKlantEdit;
        private System.Windows.Forms.ContextMenu mnuPsbKlant;
        private System.Windows.Forms.MenuItem mniKlantOpmerkInsert;
        private WelveVio.OurCheckBox chbDagPlanning;
        private WelveVio.OurCheckBox chbKoppelPeriodeAanWeek;
        private DevExpress.XtraTab.XtraTabPage tabPlanlijst_werkbrief;
        private CtrlPlanlijst_werkbrief ctrlPlanlijst_werkbrief;
        private DevExpress.XtraEditors.LabelControl label4;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem mniUzkPlaatsingLooncompMultiEdit;
        private WelveVio.OurButton psbHelp;
        private WelveVio.OurButton psbConnect;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraTab.XtraTabPage tabPlanningOverview;
        private CtrlPlanningOverview ctrlPlanningOverview;
        private CtrlPeriodController ctrlPeriodController1;
        private System.Windows.Forms.MenuItem mniUzkActieInsert;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private WelveVio.OurDateEdit sleDatumOverig;
        private WelveVio.ctrlRepExcel ctrlRepExcel;
        private System.ComponentModel.IContainer components = null;

        // komt van andere form mee
        public DateTime StartDatum { get; set; } = DateTime.MinValue;
        /// <summary>
        /// Used only when StartDatum is also set. If StartDatum stays at MinValue, BeforeShow puts
        /// today in both date fields and ignores this value.
        /// </summary>
        public DateTime EindDatum { get; set; } = DateTime.MinValue;
        /// <summary>
        /// When true, BeforeShow checks every branch in the filter right after filling it.
        /// </summary>
        public bool CheckAllFiliaal { get; set; } = false;
        /// <summary>
        /// A non-empty value is copied into the client name filter in BeforeShow. An empty string
        /// leaves that field as the designer set it.
        /// </summary>
        public string KlantNaam { get; set; } = "";

        /// <summary>
        /// Takes both repositories from AppRoot and applies the application's default grid
        /// settings. It also assigns grvMain as the view that supplies rows when the form is used
        /// to select.
        /// </summary>
        public FormPlanlijst()
        {
            // Shows the wait cursor while the designer layout is built.
            using (new HourGlass())
            {
                InitializeComponent();
            }
            mainList = new List<object>();
            repo = AppRoot.Get<IUzkPlaatsingRepo>();
            urenRepo = AppRoot.Get<IUrenRepo>();

            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;
        }

        /// <summary>
        /// Besides disposing the designer components, removes the Messenger registrations made in
        /// BeforeShow so refresh messages stop reaching this form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                    Messenger.Default.Unregister(this);
                }
            }
            base.Dispose(disposing);
        }

        #region Designer code

        /// <summary>
        /// Designer-built layout. Among the event wiring: both date fields run PeriodChanged on
        /// every value change and KeyDownSearch on key presses. The period controller's buttons and
        /// the grid's OurSelect are routed to the search and select handlers, and the tab control's
        /// page change goes to tabControl_SelectedPageChanged.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlanlijst));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDummy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.psbClose = new WelveVio.OurButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sleDatumOverig = new WelveVio.OurDateEdit();
            this.ctrlPeriodController1 = new CtrlPeriodController();
            this.sleEindDatum = new WelveVio.OurDateEdit();
            this.sleStartDatum = new WelveVio.OurDateEdit();
            this.psbHelp = new WelveVio.OurButton();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.chbKoppelPeriodeAanWeek = new WelveVio.OurCheckBox();
            this.chbDagPlanning = new WelveVio.OurCheckBox();
            this.ctrlWeek = new WelveVio.CtrlWeek();
            this.sleUzknaam = new WelveVio.OurTextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.pnlFoto = new System.Windows.Forms.Panel();
            this.ctrlFoto = new Regelneef.Controls.CtrlFoto();
            this.ctrlRepController = new WelveVio.ctrlRepController();
            this.sleKlantnaam = new WelveVio.OurTextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlFiliaal = new CtrlFiliaal();
            this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.psbSearch = new SearchButton();
            this.mnuDocs = new System.Windows.Forms.ContextMenu();
            this.mnuDocsPlaatsing = new System.Windows.Forms.MenuItem();
            this.mnuDocsUzkAlg = new System.Windows.Forms.MenuItem();
            this.mnuDocsCV = new System.Windows.Forms.MenuItem();
            this.psbExport = new WelveVio.OurButton();
            this.psbSms = new WelveVio.OurButton();
            this.psbMultiPlaatsing = new WelveVio.OurButton();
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
            this.psbPlanlijstDocs = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.psbUzkMultiFiles = new WelveVio.OurButton();
            this.psbAanvraagEdit = new WelveVio.OurButton();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabPlanlijst = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlRepExcel = new WelveVio.ctrlRepExcel();
            this.psbConnect = new WelveVio.OurButton();
            this.psbKlantEdit = new DevExpress.XtraEditors.DropDownButton();
            this.psbEval = new WelveVio.OurButton();
            this.psbUzkAbsent = new WelveVio.OurButton();
            this.psbDagPlanning = new WelveVio.OurButton();
            this.psbEmail = new WelveVio.OurButton();
            this.psbUzkEdit = new DevExpress.XtraEditors.DropDownButton();
            this.tabPlanningOverview = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlPlanningOverview = new CtrlPlanningOverview();
            this.tabPlanlijst_dag = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlPlanlijst_dag = new CtrlPlanlijst_dag();
            this.tabWeekPlanlijst = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlWeekPlanlijst = new CtrlWeekPlanlijst();
            this.tabPlanlijst_werkbrief = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlPlanlijst_werkbrief = new CtrlPlanlijst_werkbrief();
            this.mnuPsbUzk = new System.Windows.Forms.ContextMenu();
            this.mniUzkActieInsert = new System.Windows.Forms.MenuItem();
            this.mniUzkOpmerkInsert = new System.Windows.Forms.MenuItem();
            this.mniUzkKlantOpmerkInsert = new System.Windows.Forms.MenuItem();
            this.mniUzkEditMulti = new System.Windows.Forms.MenuItem();
            this.mnuUzkAbsent = new System.Windows.Forms.ContextMenu();
            this.mniUzkAbsentMultiEdit_edit = new System.Windows.Forms.MenuItem();
            this.mniUzkAbsentMultiEdit_insert = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.mniUzkAbsentMultiEdit_delete = new System.Windows.Forms.MenuItem();
            this.mnuEval = new System.Windows.Forms.ContextMenu();
            this.mniEvalOpen = new System.Windows.Forms.MenuItem();
            this.mniEvalInsert = new System.Windows.Forms.MenuItem();
            this.mnuDocsWerkbrief = new System.Windows.Forms.ContextMenu();
            this.mniDocsFin = new System.Windows.Forms.MenuItem();
            this.mniDocsWerkbrief = new System.Windows.Forms.MenuItem();
            this.mnuPsbKlant = new System.Windows.Forms.ContextMenu();
            this.mniKlantOpmerkInsert = new System.Windows.Forms.MenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKoppelPeriodeAanWeek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDagPlanning.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUzknaam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUzknaam)).BeginInit();
            this.pnlFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMultiPlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlanlijstDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkMultiFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAanvraagEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabPlanlijst.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkAbsent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDagPlanning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).BeginInit();
            this.tabPlanningOverview.SuspendLayout();
            this.tabPlanlijst_dag.SuspendLayout();
            this.tabWeekPlanlijst.SuspendLayout();
            this.tabPlanlijst_werkbrief.SuspendLayout();
            this.SuspendLayout();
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
            this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDummy});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);

            this.grvMain.FocusedRowObjectChanged += new FocusedRowObjectChangedEventHandler(this.grvMain_FocusedRowObjectChanged);
            this.grvMain.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.grvMain_CustomColumnSort);
            this.grvMain.CustomUnboundColumnData += new CustomColumnDataEventHandler(grvMain_CustomUnboundColumnData);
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
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.CaptionLocation = ((DevExpress.Utils.Locations)(resources.GetObject("groupBox1.CaptionLocation")));
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.sleDatumOverig);
            this.groupBox1.Controls.Add(this.ctrlPeriodController1);
            this.groupBox1.Controls.Add(this.psbHelp);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.chbKoppelPeriodeAanWeek);
            this.groupBox1.Controls.Add(this.chbDagPlanning);
            this.groupBox1.Controls.Add(this.ctrlWeek);
            this.groupBox1.Controls.Add(this.sleUzknaam);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.pnlFoto);
            this.groupBox1.Controls.Add(this.ctrlRepController);
            this.groupBox1.Controls.Add(this.sleKlantnaam);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.CtrlFiliaal);
            this.groupBox1.Controls.Add(this.lblFilialen);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.sleEindDatum);
            this.groupBox1.Controls.Add(this.sleStartDatum);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.psbSearch);
            this.groupBox1.Name = "groupBox1";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // sleDatumOverig
            // 
            this.sleDatumOverig.BindByName = true;
            resources.ApplyResources(this.sleDatumOverig, "sleDatumOverig");
            this.sleDatumOverig.Name = "sleDatumOverig";
            this.sleDatumOverig.OurReadOnly = false;
            this.sleDatumOverig.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sleDatumOverig.Properties.Appearance.Font")));
            this.sleDatumOverig.Properties.Appearance.Options.UseFont = true;
            this.sleDatumOverig.Properties.Appearance.Options.UseTextOptions = true;
            this.sleDatumOverig.Properties.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("sleDatumOverig.Properties.Appearance.TextOptions.HAlignment")));
            this.sleDatumOverig.Properties.Appearance.TextOptions.Trimming = ((DevExpress.Utils.Trimming)(resources.GetObject("sleDatumOverig.Properties.Appearance.TextOptions.Trimming")));
            this.sleDatumOverig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleDatumOverig.Properties.Buttons"))))});
            this.sleDatumOverig.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleDatumOverig.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleDatumOverig.Properties.DisplayFormat.FormatType = ((DevExpress.Utils.FormatType)(resources.GetObject("sleDatumOverig.Properties.DisplayFormat.FormatType")));
            this.sleDatumOverig.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleDatumOverig.Properties.EditFormat.FormatType = ((DevExpress.Utils.FormatType)(resources.GetObject("sleDatumOverig.Properties.EditFormat.FormatType")));
            this.sleDatumOverig.Properties.Mask.EditMask = resources.GetString("sleDatumOverig.Properties.Mask.EditMask");
            this.sleDatumOverig.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleDatumOverig.Properties.Mask.MaskType")));
            this.sleDatumOverig.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.sleDatumOverig.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.sleDatumOverig.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.sleDatumOverig.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleDatumOverig.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleDatumOverig.Properties.ShowWeekNumbers = true;
            // 
            // ctrlPeriodController1
            // 
            this.ctrlPeriodController1.CalendarVisible = true;
            resources.ApplyResources(this.ctrlPeriodController1, "ctrlPeriodController1");
            this.ctrlPeriodController1.Name = "ctrlPeriodController1";
            this.ctrlPeriodController1.PreviousNextVisible = true;
            this.ctrlPeriodController1.SleEndDate = this.sleEindDatum;
            this.ctrlPeriodController1.SleStartDate = this.sleStartDatum;
            this.ctrlPeriodController1.OurPeriodButtonPressed += new CtrlPeriodController.OurPeriodButtonPressedEventHandler(this.psbSearch_Click);
            // 
            // sleEindDatum
            // 
            this.sleEindDatum.BindByName = true;
            resources.ApplyResources(this.sleEindDatum, "sleEindDatum");
            this.sleEindDatum.Name = "sleEindDatum";
            this.sleEindDatum.OurReadOnly = false;
            this.sleEindDatum.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sleEindDatum.Properties.Appearance.Font")));
            this.sleEindDatum.Properties.Appearance.Options.UseFont = true;
            this.sleEindDatum.Properties.Appearance.Options.UseTextOptions = true;
            this.sleEindDatum.Properties.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("sleEindDatum.Properties.Appearance.TextOptions.HAlignment")));
            this.sleEindDatum.Properties.Appearance.TextOptions.Trimming = ((DevExpress.Utils.Trimming)(resources.GetObject("sleEindDatum.Properties.Appearance.TextOptions.Trimming")));
            this.sleEindDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleEindDatum.Properties.Buttons"))))});
            this.sleEindDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleEindDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleEindDatum.Properties.DisplayFormat.FormatType = ((DevExpress.Utils.FormatType)(resources.GetObject("sleEindDatum.Properties.DisplayFormat.FormatType")));
            this.sleEindDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleEindDatum.Properties.EditFormat.FormatType = ((DevExpress.Utils.FormatType)(resources.GetObject("sleEindDatum.Properties.EditFormat.FormatType")));
            this.sleEindDatum.Properties.Mask.EditMask = resources.GetString("sleEindDatum.Properties.Mask.EditMask");
            this.sleEindDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleEindDatum.Properties.Mask.MaskType")));
            this.sleEindDatum.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleEindDatum.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleEindDatum.Properties.ShowWeekNumbers = true;
            this.sleEindDatum.EditValueChanged += new System.EventHandler(this.PeriodChanged);
            this.sleEindDatum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // sleStartDatum
            // 
            this.sleStartDatum.BindByName = true;
            resources.ApplyResources(this.sleStartDatum, "sleStartDatum");
            this.sleStartDatum.Name = "sleStartDatum";
            this.sleStartDatum.OurReadOnly = false;
            this.sleStartDatum.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("sleStartDatum.Properties.Appearance.Font")));
            this.sleStartDatum.Properties.Appearance.Options.UseFont = true;
            this.sleStartDatum.Properties.Appearance.Options.UseTextOptions = true;
            this.sleStartDatum.Properties.Appearance.TextOptions.HAlignment = ((DevExpress.Utils.HorzAlignment)(resources.GetObject("sleStartDatum.Properties.Appearance.TextOptions.HAlignment")));
            this.sleStartDatum.Properties.Appearance.TextOptions.Trimming = ((DevExpress.Utils.Trimming)(resources.GetObject("sleStartDatum.Properties.Appearance.TextOptions.Trimming")));
            this.sleStartDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleStartDatum.Properties.Buttons"))))});
            this.sleStartDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleStartDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleStartDatum.Properties.DisplayFormat.FormatType = ((DevExpress.Utils.FormatType)(resources.GetObject("sleStartDatum.Properties.DisplayFormat.FormatType")));
            this.sleStartDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleStartDatum.Properties.EditFormat.FormatType = ((DevExpress.Utils.FormatType)(resources.GetObject("sleStartDatum.Properties.EditFormat.FormatType")));
            this.sleStartDatum.Properties.Mask.EditMask = resources.GetString("sleStartDatum.Properties.Mask.EditMask");
            this.sleStartDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleStartDatum.Properties.Mask.MaskType")));
            this.sleStartDatum.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleStartDatum.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleStartDatum.Properties.ShowWeekNumbers = true;
            this.sleStartDatum.EditValueChanged += new System.EventHandler(this.PeriodChanged);
            this.sleStartDatum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // psbHelp
            // 
            resources.ApplyResources(this.psbHelp, "psbHelp");
            this.psbHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbHelp.ImageOptions.SvgImage")));
            this.psbHelp.ImageOptions.SvgImageColorizationMode = ((DevExpress.Utils.SvgImageColorizationMode)(resources.GetObject("psbHelp.ImageOptions.SvgImageColorizationMode")));
            this.psbHelp.ImageOptions.SvgImageSize = ((System.Drawing.Size)(resources.GetObject("psbHelp.ImageOptions.SvgImageSize")));
            this.psbHelp.Name = "psbHelp";
            this.psbHelp.Click += new System.EventHandler(this.psbHelp_Click);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // chbKoppelPeriodeAanWeek
            // 
            this.chbKoppelPeriodeAanWeek.BindByName = true;
            resources.ApplyResources(this.chbKoppelPeriodeAanWeek, "chbKoppelPeriodeAanWeek");
            this.chbKoppelPeriodeAanWeek.Name = "chbKoppelPeriodeAanWeek";
            this.chbKoppelPeriodeAanWeek.Properties.Caption = resources.GetString("chbKoppelPeriodeAanWeek.Properties.Caption");
            this.chbKoppelPeriodeAanWeek.CheckedChanged += new System.EventHandler(this.chbWerkbriefKoppelPeriode_CheckedChanged);
            // 
            // chbDagPlanning
            // 
            this.chbDagPlanning.BindByName = true;
            resources.ApplyResources(this.chbDagPlanning, "chbDagPlanning");
            this.chbDagPlanning.Name = "chbDagPlanning";
            this.chbDagPlanning.Properties.Caption = resources.GetString("chbDagPlanning.Properties.Caption");
            this.chbDagPlanning.CheckedChanged += new System.EventHandler(this.chbDagPlanning_CheckedChanged);
            this.chbDagPlanning.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // ctrlWeek
            // 
            this.ctrlWeek.DateColorString = "red";
            resources.ApplyResources(this.ctrlWeek, "ctrlWeek");
            this.ctrlWeek.Name = "ctrlWeek";
            this.ctrlWeek.WeekViaDateVisible = false;
            this.ctrlWeek.OurWeekPrevButtonPressedEvent += new System.ComponentModel.CancelEventHandler(this.ctrlWeekWerkBrief_OurWeekPrevButtonPressedEvent);
            this.ctrlWeek.OurWeekNextButtonPressedEvent += new System.ComponentModel.CancelEventHandler(this.ctrlWeekWerkBrief_OurWeekNextButtonPressedEvent);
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
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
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
            this.psbSearch.ImageOptions.SvgImageColorizationMode = ((DevExpress.Utils.SvgImageColorizationMode)(resources.GetObject("psbSearch.ImageOptions.SvgImageColorizationMode")));
            this.psbSearch.ImageOptions.SvgImageSize = ((System.Drawing.Size)(resources.GetObject("psbSearch.ImageOptions.SvgImageSize")));
            this.psbSearch.Name = "psbSearch";
            this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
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
            // psbExport
            // 
            resources.ApplyResources(this.psbExport, "psbExport");
            this.psbExport.Name = "psbExport";
            this.psbExport.Click += new System.EventHandler(this.psbExport_Click);
            // 
            // psbSms
            // 
            resources.ApplyResources(this.psbSms, "psbSms");
            this.psbSms.Name = "psbSms";
            this.psbSms.Click += new System.EventHandler(this.psbSms_Click);
            // 
            // psbMultiPlaatsing
            // 
            resources.ApplyResources(this.psbMultiPlaatsing, "psbMultiPlaatsing");
            this.psbMultiPlaatsing.ContextMenu = this.mnuPlaatsing;
            this.psbMultiPlaatsing.Name = "psbMultiPlaatsing";
            this.psbMultiPlaatsing.Click += new System.EventHandler(this.psbMultiPlaatsing_Click);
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
            // psbPlanlijstDocs
            // 
            resources.ApplyResources(this.psbPlanlijstDocs, "psbPlanlijstDocs");
            this.psbPlanlijstDocs.ContextMenu = this.mnuDocs;
            this.psbPlanlijstDocs.Name = "psbPlanlijstDocs";
            this.psbPlanlijstDocs.Click += new System.EventHandler(this.psbPlanlijstDocs_Click);
            // 
            // psbSelect
            // 
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
            // 
            // psbUzkMultiFiles
            // 
            resources.ApplyResources(this.psbUzkMultiFiles, "psbUzkMultiFiles");
            this.psbUzkMultiFiles.ImageOptions.Image = global::Regelneef.Properties.Resources.folder20x14;
            this.psbUzkMultiFiles.ImageOptions.Location = ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("psbUzkMultiFiles.ImageOptions.Location")));
            this.psbUzkMultiFiles.Name = "psbUzkMultiFiles";
            this.psbUzkMultiFiles.Click += new System.EventHandler(this.psbUzkMultiFiles_Click);
            // 
            // psbAanvraagEdit
            // 
            resources.ApplyResources(this.psbAanvraagEdit, "psbAanvraagEdit");
            this.psbAanvraagEdit.Name = "psbAanvraagEdit";
            this.psbAanvraagEdit.Click += new System.EventHandler(this.psbAanvraagEdit_Click);
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabPlanlijst;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabPlanlijst,
            this.tabPlanningOverview,
            this.tabPlanlijst_dag,
            this.tabWeekPlanlijst,
            this.tabPlanlijst_werkbrief});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
            // 
            // tabPlanlijst
            // 
            this.tabPlanlijst.Controls.Add(this.ctrlRepExcel);
            this.tabPlanlijst.Controls.Add(this.psbConnect);
            this.tabPlanlijst.Controls.Add(this.psbKlantEdit);
            this.tabPlanlijst.Controls.Add(this.psbEval);
            this.tabPlanlijst.Controls.Add(this.psbUzkAbsent);
            this.tabPlanlijst.Controls.Add(this.psbDagPlanning);
            this.tabPlanlijst.Controls.Add(this.psbEmail);
            this.tabPlanlijst.Controls.Add(this.psbUzkEdit);
            this.tabPlanlijst.Controls.Add(this.groupBox1);
            this.tabPlanlijst.Controls.Add(this.psbSelect);
            this.tabPlanlijst.Controls.Add(this.psbClose);
            this.tabPlanlijst.Controls.Add(this.psbAanvraagEdit);
            this.tabPlanlijst.Controls.Add(this.grdMain);
            this.tabPlanlijst.Controls.Add(this.psbUzkMultiFiles);
            this.tabPlanlijst.Controls.Add(this.psbMultiPlaatsing);
            this.tabPlanlijst.Controls.Add(this.psbPlanlijstDocs);
            this.tabPlanlijst.Controls.Add(this.psbSms);
            this.tabPlanlijst.Controls.Add(this.psbExport);
            this.tabPlanlijst.Name = "tabPlanlijst";
            resources.ApplyResources(this.tabPlanlijst, "tabPlanlijst");
            // 
            // ctrlRepExcel
            // 
            resources.ApplyResources(this.ctrlRepExcel, "ctrlRepExcel");
            this.ctrlRepExcel.Name = "ctrlRepExcel";
            this.ctrlRepExcel.Rep = null;
            this.ctrlRepExcel.OurClick += new WelveVio.ctrlRepExcel.OurClickEventHandler(this.ctrlRepExcel_OurClick);
            // 
            // psbConnect
            // 
            resources.ApplyResources(this.psbConnect, "psbConnect");
            this.psbConnect.ImageOptions.Location = ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("psbConnect.ImageOptions.Location")));
            this.psbConnect.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN32_rc_small;
            this.psbConnect.ImageOptions.SvgImageSize = ((System.Drawing.Size)(resources.GetObject("psbConnect.ImageOptions.SvgImageSize")));
            this.psbConnect.Name = "psbConnect";
            this.psbConnect.Click += new System.EventHandler(this.grdMain_OurIndicatorClick);
            // 
            // psbKlantEdit
            // 
            resources.ApplyResources(this.psbKlantEdit, "psbKlantEdit");
            this.psbKlantEdit.Name = "psbKlantEdit";
            this.psbKlantEdit.ArrowButtonClick += new System.EventHandler(this.psbEditKlant_ArrowButtonClick);
            this.psbKlantEdit.Click += new System.EventHandler(this.psbEditKlant_Click);
            // 
            // psbEval
            // 
            resources.ApplyResources(this.psbEval, "psbEval");
            this.psbEval.Name = "psbEval";
            this.psbEval.Click += new System.EventHandler(this.psbEval_Click);
            // 
            // psbUzkAbsent
            // 
            resources.ApplyResources(this.psbUzkAbsent, "psbUzkAbsent");
            this.psbUzkAbsent.Name = "psbUzkAbsent";
            this.psbUzkAbsent.Click += new System.EventHandler(this.psbUzkAbsent_Click);
            // 
            // psbDagPlanning
            // 
            resources.ApplyResources(this.psbDagPlanning, "psbDagPlanning");
            this.psbDagPlanning.Name = "psbDagPlanning";
            this.psbDagPlanning.Click += new System.EventHandler(this.psbDagPlanning_Click);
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
            // tabPlanningOverview
            // 
            this.tabPlanningOverview.Controls.Add(this.ctrlPlanningOverview);
            this.tabPlanningOverview.Name = "tabPlanningOverview";
            resources.ApplyResources(this.tabPlanningOverview, "tabPlanningOverview");
            // 
            // ctrlPlanningOverview
            // 
            resources.ApplyResources(this.ctrlPlanningOverview, "ctrlPlanningOverview");
            this.ctrlPlanningOverview.Name = "ctrlPlanningOverview";
            // 
            // tabPlanlijst_dag
            // 
            this.tabPlanlijst_dag.Controls.Add(this.ctrlPlanlijst_dag);
            this.tabPlanlijst_dag.Name = "tabPlanlijst_dag";
            resources.ApplyResources(this.tabPlanlijst_dag, "tabPlanlijst_dag");
            // 
            // ctrlPlanlijst_dag
            // 
            this.ctrlPlanlijst_dag.CheckAllFiliaal = false;
            this.ctrlPlanlijst_dag.EindDatum = new System.DateTime(((long)(0)));
            resources.ApplyResources(this.ctrlPlanlijst_dag, "ctrlPlanlijst_dag");
            this.ctrlPlanlijst_dag.Name = "ctrlPlanlijst_dag";
            this.ctrlPlanlijst_dag.StartDatum = new System.DateTime(((long)(0)));
            // 
            // tabWeekPlanlijst
            // 
            this.tabWeekPlanlijst.Controls.Add(this.ctrlWeekPlanlijst);
            this.tabWeekPlanlijst.Name = "tabWeekPlanlijst";
            resources.ApplyResources(this.tabWeekPlanlijst, "tabWeekPlanlijst");
            // 
            // ctrlWeekPlanlijst
            // 
            this.ctrlWeekPlanlijst.CheckAllFiliaal = false;
            resources.ApplyResources(this.ctrlWeekPlanlijst, "ctrlWeekPlanlijst");
            this.ctrlWeekPlanlijst.Name = "ctrlWeekPlanlijst";
            // 
            // tabPlanlijst_werkbrief
            // 
            this.tabPlanlijst_werkbrief.Controls.Add(this.ctrlPlanlijst_werkbrief);
            this.tabPlanlijst_werkbrief.Name = "tabPlanlijst_werkbrief";
            resources.ApplyResources(this.tabPlanlijst_werkbrief, "tabPlanlijst_werkbrief");
            // 
            // ctrlPlanlijst_werkbrief
            // 
            this.ctrlPlanlijst_werkbrief.CheckAllFiliaal = false;
            this.ctrlPlanlijst_werkbrief.EindDatum = new System.DateTime(((long)(0)));
            resources.ApplyResources(this.ctrlPlanlijst_werkbrief, "ctrlPlanlijst_werkbrief");
            this.ctrlPlanlijst_werkbrief.Name = "ctrlPlanlijst_werkbrief";
            this.ctrlPlanlijst_werkbrief.StartDatum = new System.DateTime(((long)(0)));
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
            // mnuUzkAbsent
            // 
            this.mnuUzkAbsent.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniUzkAbsentMultiEdit_edit,
            this.mniUzkAbsentMultiEdit_insert,
            this.menuItem7,
            this.mniUzkAbsentMultiEdit_delete});
            // 
            // mniUzkAbsentMultiEdit_edit
            // 
            this.mniUzkAbsentMultiEdit_edit.Index = 0;
            resources.ApplyResources(this.mniUzkAbsentMultiEdit_edit, "mniUzkAbsentMultiEdit_edit");
            this.mniUzkAbsentMultiEdit_edit.Click += new System.EventHandler(this.mniUzkAbsentMultiEdit_edit_Click);
            // 
            // mniUzkAbsentMultiEdit_insert
            // 
            this.mniUzkAbsentMultiEdit_insert.Index = 1;
            resources.ApplyResources(this.mniUzkAbsentMultiEdit_insert, "mniUzkAbsentMultiEdit_insert");
            this.mniUzkAbsentMultiEdit_insert.Click += new System.EventHandler(this.mniUzkAbsentMultiEdit_insert_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 2;
            resources.ApplyResources(this.menuItem7, "menuItem7");
            // 
            // mniUzkAbsentMultiEdit_delete
            // 
            this.mniUzkAbsentMultiEdit_delete.Index = 3;
            resources.ApplyResources(this.mniUzkAbsentMultiEdit_delete, "mniUzkAbsentMultiEdit_delete");
            this.mniUzkAbsentMultiEdit_delete.Click += new System.EventHandler(this.mniUzkAbsentMultiEdit_delete_Click);
            // 
            // mnuEval
            // 
            this.mnuEval.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniEvalOpen,
            this.mniEvalInsert});
            // 
            // mniEvalOpen
            // 
            this.mniEvalOpen.Index = 0;
            resources.ApplyResources(this.mniEvalOpen, "mniEvalOpen");
            this.mniEvalOpen.Click += new System.EventHandler(this.mniEvalOpen_Click);
            // 
            // mniEvalInsert
            // 
            this.mniEvalInsert.Index = 1;
            resources.ApplyResources(this.mniEvalInsert, "mniEvalInsert");
            this.mniEvalInsert.Click += new System.EventHandler(this.mniEvalInsert_Click);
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
            // mnuPsbKlant
            // 
            this.mnuPsbKlant.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniKlantOpmerkInsert});
            // 
            // mniKlantOpmerkInsert
            // 
            this.mniKlantOpmerkInsert.Index = 0;
            resources.ApplyResources(this.mniKlantOpmerkInsert, "mniKlantOpmerkInsert");
            this.mniKlantOpmerkInsert.Click += new System.EventHandler(this.mniKlantOpmerkInsert_ClickAsync);
            // 
            // FormPlanlijst
            // 
            this.AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl);
            this.HelpTopic = "Planlijst_medewerkers.htm";
            this.Name = "FormPlanlijst";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            this.OurAfterShow += new WelveVio.FormBase2.OurAfterShowEventHandler(this.AfterShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKoppelPeriodeAanWeek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDagPlanning.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUzknaam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUzknaam)).EndInit();
            this.pnlFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMultiPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlanlijstDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkMultiFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAanvraagEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabPlanlijst.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkAbsent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDagPlanning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).EndInit();
            this.tabPlanningOverview.ResumeLayout(false);
            this.tabPlanlijst_dag.ResumeLayout(false);
            this.tabWeekPlanlijst.ResumeLayout(false);
            this.tabPlanlijst_werkbrief.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Prepares the form before it is shown: filters, refresh subscriptions, visibility,
        /// permissions, report and columns. It runs before AfterShow loads data, and AfterShow
        /// depends on the rep created here.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Depending on the app setting, the branch list holds either client branches or worker
            // branches. lblFilialen gets a matching suffix further down.
            if (AppClass.Instance.AppSet.se_planlijstfiliaalklant)
                CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalKlant_LezenSchrijven());
            else
                CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());
            // Kijk eerst of de aanroepende form de StartDatum en de EindDatum wel weet
            // is dat niet het geval, bijvoorbeeld rechtsklik op datum in werkbrief, 
            // dan toch gewoon vandaag invullen
            if (StartDatum == DateTime.MinValue) // als vergeten wordt te vullen
            {
                sleStartDatum.DateTime = DateTime.Today;
                sleEindDatum.DateTime = DateTime.Today;
            }
            else
            {
                if (StartDatum != DateTime.MinValue)
                    sleStartDatum.DateTime = StartDatum;
                if (EindDatum != DateTime.MinValue)
                    sleEindDatum.DateTime = EindDatum;
            }

            // The extra date filter starts empty every time. GetData leaves DatumOverig unset
            // until the user picks a date.
            sleDatumOverig.EditValue = null;

            if (KlantNaam.Length > 0)
                sleKlantnaam.Text = KlantNaam;

            if (CheckAllFiliaal)
                CtrlFiliaal.CheckAll();

            // Setting this here does not start a search. chbDagPlanning_CheckedChanged only
            // searches when the checkbox has focus.
            chbDagPlanning.Checked = AppClass.Instance.AppSet.se_planlijstviadagplanning;


            // refresh berichten
            grdMain.RegisterForRefreshMessage("UZK");
            grdMain.RegisterForRefreshMessage("PLAATSING");
            grdMain.RegisterForRefreshMessage("UZKAUTO");
            grdMain.RegisterForRefreshMessage("UZKABSENT");
            grdMain.RegisterForRefreshMessage("UZKACCOM");
            grdMain.RegisterForRefreshMessage("EVAL");
            grdMain.RegisterForRefreshMessage("UITLEEN");

            // These tokens go to HandleRefreshMessage, which refreshes the visible side tab or
            // patches action counts. The grid's own registrations above use a different token
            // list. PLAATSING_ALG goes to the folder-link handler instead.
            Messenger.Default.Register<OurRefreshMessage>(this, "UZK", HandleRefreshMessage);
            Messenger.Default.Register<OurRefreshMessage>(this, "PLAATSING", HandleRefreshMessage);
            Messenger.Default.Register<OurRefreshMessage>(this, "UZKAUTO", HandleRefreshMessage);
            Messenger.Default.Register<OurRefreshMessage>(this, "UZKACCOM", HandleRefreshMessage);
            Messenger.Default.Register<OurRefreshMessage>(this, "PLAATSINGWEEK", HandleRefreshMessage);
            Messenger.Default.Register<OurRefreshMessage>(this, "UITLEEN", HandleRefreshMessage);
            Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", HandleRefreshMessage);
            Messenger.Default.Register<FolderLinkRefreshMessage>(this, "PLAATSING_ALG", HandleFolderLinkRefreshMessage);

            // In select mode the form only offers picking a row. The edit, mail, export and
            // document buttons are hidden and the extra tabs are removed. Otherwise the select
            // button is hidden and several rows can be selected at once.
            if (IsSelectForm)
            {
                Text = StringFactory.Selecteren(SoltaZaStrings.Plaatsing);
                psbUzkEdit.Visible = false;
                psbKlantEdit.Visible = false;
                psbExport.Visible = false;
                psbMultiPlaatsing.Visible = false;
                psbDagPlanning.Visible = false;
                psbPlanlijstDocs.Visible = false;
                psbSms.Visible = false;
                psbEmail.Visible = false;
                ctrlRepExcel.Visible = false;
                psbAanvraagEdit.Visible = false;
                psbUzkMultiFiles.Visible = false;
                psbUzkAbsent.Visible = false;
                psbEval.Visible = false;
                psbConnect.Visible = false;

                tabControl.TabPages.Remove(tabPlanningOverview);
                tabControl.TabPages.Remove(tabPlanlijst_dag);
                tabControl.TabPages.Remove(tabWeekPlanlijst);
                tabControl.TabPages.Remove(tabPlanlijst_werkbrief);
            }
            else
            {
                Text = StringFactory.Planlijst(SoltaZaStrings.Medewerkers);
                psbSelect.Visible = false;

                // Multi-select is what lets the PlanlijstActions calls, the document menus and
                // RegelConnect work on several rows at once.
                grvMain.OptionsSelection.MultiSelect = true;
            }

            // beperk tijdelijk het tabblad, totdat velden goed staan
            if (!AppClass.Instance.AppSet.se_werkbriefopplanlijst)
                tabControl.TabPages.Remove(tabPlanlijst_werkbrief);

            // The permission blocks below only switch items off. An item disabled by one block
            // therefore stays disabled even if a later block would allow it. Only the action
            // insert item and the multi-files button are assigned directly from a permission.
            var up = new UserPerm();

            {
                var upi = up.GetItem("FORMUZK");
                if (!upi.ViewOrEdit)
                {
                    psbUzkEdit.Enabled = false;
                }
                // Without edit rights on the worker form, the placement menu items and the day
                // planning button are also switched off. The FORMUZKPLAATSING block further down
                // can only add to this.
                if (!upi.Edit)
                {
                    mniDeletePlaatsing.Enabled = false;
                    mniUzkPlaatsingMultiEdit_edit.Enabled = false;
                    mniUzkPlaatsingMultiEdit_insert.Enabled = false;
                    mniUzkPlaatsingMultiEdit_insertAndCopy.Enabled = false;
                    psbDagPlanning.Enabled = false; // mag ook niets
                    mniUzkOpmerkInsert.Enabled = false;
                    mniUzkEditMulti.Enabled = false;
                }
            }
            {
                var upi = up.GetItem("FORMUZKABSENT");
                if (!upi.Edit)
                    mniUzkAbsentMultiEdit_edit.Enabled = false;
                if (!upi.Insert)
                    mniUzkAbsentMultiEdit_insert.Enabled = false;
                if (!upi.Delete)
                    mniUzkAbsentMultiEdit_delete.Enabled = false;
            }

            // The absence button only opens the absence menu, so it is disabled when none of the
            // three menu items is usable. This check must come after the FORMUZKABSENT block.
            if (!mniUzkAbsentMultiEdit_edit.Enabled && !mniUzkAbsentMultiEdit_insert.Enabled && !mniUzkAbsentMultiEdit_delete.Enabled)
                psbUzkAbsent.Enabled = false;

            {
                var upi = up.GetItem("FORMKLANT");
                if (!upi.ViewOrEdit)
                {
                    psbKlantEdit.Enabled = false;
                }
                if (!upi.Edit)
                {
                    mniUzkKlantOpmerkInsert.Enabled = false;
                    mniKlantOpmerkInsert.Enabled = false;
                }
            }
            {
                // If the placement permission is not enabled, every placement item goes off.
                // Otherwise edit, insert and delete rights are checked one at a time.
                var upi = up.GetItem("FORMUZKPLAATSING");
                if (!upi.Enabled)
                {
                    mniUzkPlaatsingMultiEdit_edit.Enabled = false;
                    mniUzkPlaatsingMultiEdit_insert.Enabled = false;
                    mniUzkPlaatsingMultiEdit_insertAndCopy.Enabled = false;
                    mniDeletePlaatsing.Enabled = false;
                    psbDagPlanning.Enabled = false; // mag ook niets
                    mniUzkPlaatsingLooncompMultiEdit.Enabled = false;
                }
                else
                {
                    if (!upi.Edit)
                    {
                        mniUzkPlaatsingMultiEdit_edit.Enabled = false;
                        psbDagPlanning.Enabled = false; // mag ook niets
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
            }
            {
                var upi = up.GetItem("FORMUZKACCOM");
                if (!upi.Enabled || !upi.Insert)
                    mniUzkAccomMultiEdit_insert.Enabled = false;
            }
            {
                var upi = up.GetItem("FORMAANVR");
                if (!upi.Enabled)
                    psbAanvraagEdit.Enabled = false;
            }
            {
                var upi = up.GetItem("FORMEVAL");
                if (!upi.Enabled)
                    mniEvalOpen.Enabled = false;
                if (!upi.Insert)
                    mniEvalInsert.Enabled = false;
            }
            // SMS needs both the licence and the FORMSMS permission. Without the licence the
            // permission is not looked up at all.
            if (AppClass.Instance.LicSms)
            {
                UserPerm upSms = new UserPerm();
                UserPermItem upiSms = upSms.GetItem("FORMSMS");
                if (!upiSms.Enabled)
                {
                    psbSms.Enabled = false;
                }
            }
            else
            {
                psbSms.Enabled = false;
            }

            {
                var upi = up.GetItem("FORMALGACTIE");
                mniUzkActieInsert.Enabled = upi.Insert;
            }

            // Assigned rather than only disabled, so the helper's answer alone decides whether the
            // multi-files button is usable.
            psbUzkMultiFiles.Enabled = DocHelpers.UzkMultiFilesAllowed(up);
            
            if (!AppClass.Instance.ExcelEnabled)
                ctrlRepExcel.Enabled = false;
            if (!AppClass.Instance.ExportEnabled)
                psbExport.Enabled = false;

            if (AppClass.Instance.AppSet.se_planlijstfiliaalklant)
                lblFilialen.Text = lblFilialen.Text + " (" + SoltaZaStrings.Klant + ")";
            else
                lblFilialen.Text = lblFilialen.Text + " (" + SoltaZaStrings.Uzk + ")";

            // The week selector starts at the current week. CheckCtrlWeekColor then compares it
            // with the period just filled in.
            ctrlWeek.SetWeekByDate(DateTime.Now.Date);
            CheckCtrlWeekColor();

            // The report must exist before CreateColumns builds columns from it and before
            // AfterShow calls GetData, which reads its field names and sort order.
            rep = new Rep((int)AppBaseRep.PlanlijstUzk, RepTypeEnum.ScreenList, false);
            rep.SetControl(ctrlRepController, ctrlRepExcel);

            AppFunctions.SetRepLanguage(rep);

            rep.RequestCustomListAsync = RepHelper.RequestCustomListAsync;

            CreateColumns();

            // Connection-status indicators, their click handlers and the connect button take
            // effect only for users with RegelConnect enabled.
            if (AppClass.Instance.RegelConnectEnabledForUser)
            {
                grvMain.CustomDrawRowIndicator += grvMain_CustomDrawRowIndicator;
                grdMain.OurIndicatorClick += grdMain_OurIndicatorClick;
                grdMain.MouseClick += grdMain_MouseClick;
            }
            else
            {
                psbConnect.Visible = false;
            }
        }

        /// <summary>
        /// Builds a criteria object from the filter fields, loads matching placements from the
        /// repository and merges them into mainList.
        /// </summary>
        private async Task GetData()
        {
            PlaatsingRepoGetPlanlijstCriteria crit = new PlaatsingRepoGetPlanlijstCriteria();
            // The casts assume both date fields hold a value. doValidate checks this for the
            // search button, but GetData is also called after showing the form, on week navigation
            // and on refresh messages without that check, so it returns early when either is empty.
            if (sleStartDatum.EditValue == null || sleEindDatum.EditValue == null)
                return;
            crit.Datum1 = (DateTime)sleStartDatum.EditValue;
            crit.Datum2 = (DateTime)sleEindDatum.EditValue;
            // The extra date is optional and is sent only when the user filled it in.
            if (sleDatumOverig.EditValue != null)
                crit.DatumOverig = (DateTime)sleDatumOverig.EditValue;
            crit.FiliaalIds = CtrlFiliaal.CheckedValueList;

            crit.FiliaalKlant = AppClass.Instance.AppSet.se_planlijstfiliaalklant;
            crit.FiliaalKlantPlusEigen = AppClass.Instance.AppSet.se_planlijstfiliaalklantpluseigen;

            crit.ActiefVolgensDagPlanning = chbDagPlanning.Checked;

            // The week number and start of ctrlWeek are sent whether or not the day planning
            // checkbox is checked.
            crit.DagPlanningWeekNr = ctrlWeek.WeekNr;
            crit.DagPlanningWeekStart = ctrlWeek.StartDate;

            // The placement week is always sent with the same fixed values. This screen has no
            // field for it.
            crit.PlaatsingWeekNr = -1;
            crit.PlaatsingWeekStart = new DateTime(1900, 1, 1);

            crit.KlantNaam = sleKlantnaam.Text.ToString().Trim();
            crit.UzkNaam = sleUzknaam.Text.ToString().Trim();

            // Requests every field of the current report, so every generated column has data to
            // show.
            crit.Fields = rep.AllFieldNames;
            crit.LangCode = LangCode.Current;

            // An empty or null UzkIds leaves the criteria's worker id filter untouched.
            if (!UzkIds.IsNullOrEmpty())
                crit.UzkIds = UzkIds;

            // Stored before the await, so the Excel export uses these criteria even while the load
            // is still running.
            latestCriteria = crit;
            using (new WelveVio.HourGlass())
            {
                var newList = await repo.GetPlanlijst(crit, rep.SortOrder);

                // The rows become expando objects before merging. CustomUnboundColumnData depends
                // on this, because it treats each row as IDictionary<string, object>.
                AppFunctions.ConvertJobjectListToExpandoList(newList);

                // On the first load, or after a report change cleared DataSource, a one-row dummy
                // list built from the report's fields becomes the data source. Its pl_uk_id is set
                // to 0 so the handlers that cast that member to int find a value.
                if (grdMain.DataSource == null)
                {
                    mainList = rep.GetDynamicDummyList("pl_id", true);
                    ((dynamic)mainList[0]).pl_uk_id = 0;
                    grdMain.DataSource = mainList;
                }

                grdMain.RefreshFromNewList<object>(grvMain, mainList, newList);
            }
        }
        private async void psbNew_Click(object sender, System.EventArgs e)
        {
            FormUzkEdit newForm = new FormUzkEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = -1;

            await newForm.Show();
        }

        private void psbClose_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Builds a separate Excel report definition, which can be cancelled by the user. If it is
        /// not cancelled, the export runs with the names of the checked branches as description.
        /// </summary>
        private async void ctrlRepExcel_OurClick(object sender, System.EventArgs e)
        {
            Rep repExcel = new WelveVio.Rep((int)AppBaseRep.PlanlijstUzk, RepTypeEnum.ExcelFile, true, true);

            AppFunctions.SetRepLanguage(repExcel);

            if (!repExcel.CancelledByUser)
            {
                // geen dialoog dus filiaal, startdate, enddate zelf bepalen
                string filiaalString = CtrlFiliaal.CheckedTextInList;
                await this.PlanlijstUzkExcel(filiaalString, sleStartDatum.DateTime, sleEindDatum.DateTime, repExcel);
            }
        }

        /// <summary>
        /// Loads data only after doValidate passes. Enter in a filter field, the period
        /// controller's buttons and the day planning checkbox all come through here.
        /// </summary>
        private async void psbSearch_Click(object sender, EventArgs e)
        {
            if (doValidate())
            {
                await GetData();
            }
        }

        /// <summary>
        /// Checks the start date first and the end date second, and reports and focuses only the
        /// first empty field. "Empty" means empty displayed text, not a null EditValue.
        /// </summary>
        private bool doValidate()
        {
            bool isOk = true;
            if (sleStartDatum.Text == "")
            {
                WelveVio.OF.InfoBox(this.Text, FieldRequiredMsg(SoltaZaStrings.Startdatum));
                isOk = false;
                sleStartDatum.Focus();
            }
            if (isOk && sleEindDatum.Text == "")
            {
                WelveVio.OF.InfoBox(this.Text, FieldRequiredMsg(SoltaZaStrings.Einddatum));
                isOk = false;
                sleEindDatum.Focus();
            }
            return isOk;
        }

        /// <summary>
        /// Adds one grid column per report field, in report order, with VisibleIndex 0, 1, 2 and so
        /// on. The RepFieldModel stored in Tag is read later by CustomUnboundColumnData.
        /// </summary>
        private void CreateColumns()
        {
            // The custom sort names come from PlanningHelper once. Later calls after a report
            // change keep the same list.
            if (grdMain.CustomSortColumnNames == null)
                grdMain.CustomSortColumnNames = PlanningHelper.CustomSortColumnNames;

            int i = 0;
            foreach (RepFieldModel model in rep.RepFieldList)
            {
                var col = rep.RepGridColumn(model);
                col.VisibleIndex = i++;
                col.Tag = model;
                grvMain.Columns.Add(col);

                // Listed columns get custom sorting, which grvMain_CustomColumnSort hands to
                // OurXtraGrid.StringAsNumericSorter.
                if (grdMain.CustomSortColumnNames.Contains(col.FieldName))
                    col.SortMode = DevExpress.XtraGrid.ColumnSortMode.Custom;
            }
        }

        /// <summary>
        /// Reloads the list with the current filter values, without the date check that the search
        /// button runs.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        private async void psbEditKlant_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.KlantEdit(grdMain, grvMain);
        }

        private async void psbExport_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.ExportPlaatsing(grdMain, grvMain);
        }

        private async void psbSms_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.SmsUzk(grdMain, grvMain);
        }

        /// <summary>
        /// Opens the placement menu at the cursor only when a row has focus. With an empty list the
        /// click does nothing.
        /// </summary>
        private void psbMultiPlaatsing_Click(object sender, EventArgs e)
        {
            dynamic model = grdMain.GetFocusedObject(grvMain);
            if (model != null == true)
                mnuPlaatsing.Show(psbMultiPlaatsing,
                    psbMultiPlaatsing.PointToClient(Cursor.Position));
        }

        private async void mniUzkPlaatsingMultiEdit_edit_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.PlaatsingEdit(grdMain, grvMain, mniUzkPlaatsingMultiEdit_edit.Text);
        }

        private async void mniUzkPlaatsingMultiEdit_insert_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.PlaatsingInsert(grdMain, grvMain, mniUzkPlaatsingMultiEdit_insert.Text);
        }

        /// <summary>
        /// Unlike the other placement actions, delete also receives the repository and works
        /// through it.
        /// </summary>
        private async void mniDeletePlaatsing_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.PlaatsingDelete(grdMain, grvMain, repo, mniDeletePlaatsing.Text);
        }

        private async void mniUzkPlaatsingMultiEdit_insertAndCopy_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.PlaatsingInsertAndCopy(grdMain, grvMain, mniUzkPlaatsingMultiEdit_insert.Text);
        }

        private async void mniUzkAccomMultiEdit_insert_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.UzkAccomInsert(grdMain, grvMain, mniUzkAccomMultiEdit_insert.Text);
        }

        private void psbPlanlijstDocs_Click(object sender, EventArgs e)
        {
            mnuDocs.Show(psbPlanlijstDocs,
                psbPlanlijstDocs.PointToClient(Cursor.Position));
        }

        /// <summary>
        /// Placement documents use the start date of the week selected in ctrlWeek, not the period
        /// fields.
        /// </summary>
        private async void mnuDocsPlaatsing_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.DocsUzkPlaatsing(grdMain, grvMain, ctrlWeek.StartDate);
        }

        private async void mnuDocsUzkAlg_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.DocsUzkAlg(grdMain, grvMain);
        }

        /// <summary>
        /// The grid's OurSelect event is also wired here, so choosing a row in select mode accepts
        /// the selection too.
        /// </summary>
        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        private void mnuDocsCV_Click(object sender, EventArgs e)
        {
            PlanlijstActions.DocsCV(grdMain, grvMain);
        }

        /// <summary>
        /// Choosing a row opens the worker editor when se_plclickuzk is set. Otherwise it opens the
        /// placement editor, but only if the permissions left that menu item enabled.
        /// </summary>
        private void grdMain_OurChoose(object sender, EventArgs e)
        {
            if (AppClass.Instance.AppSet.se_plclickuzk)
            {
                psbUzkEdit.PerformClick();
            }
            else
            {
                if (mniUzkPlaatsingMultiEdit_edit.Enabled)
                    mniUzkPlaatsingMultiEdit_edit.PerformClick();
            }
        }

        /// <summary>
        /// The button is disabled while the edit runs so a second click cannot start it again. The
        /// finally block turns it back on even when the action throws.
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

        /// <summary>
        /// Enter in a filter field acts like pressing the search button, validation included.
        /// </summary>
        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                psbSearch.PerformClick();
        }

        private void psbUzkMultiFiles_Click(object sender, EventArgs e)
        {
            PlanlijstActions.UzkMultiFiles(grdMain, grvMain);
        }

        /// <summary>
        /// After the user switches report layout, the columns are rebuilt and DataSource is
        /// cleared. That makes GetData create a fresh dummy list with the new fields before
        /// merging.
        /// </summary>
        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            grvMain.Columns.Clear();
            CreateColumns();

            grdMain.DataSource = null; // avoid error
            await GetData();
            Application.DoEvents();
        }

        private void psbAanvraagEdit_Click(object sender, EventArgs e)
        {
            PlanlijstActions.AanvraagEdit(grdMain, grvMain);
        }

        private void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // as_oms takes its text colour from the row's as_forecolor value. A missing member or
            // bad value throws, and the empty catch swallows it so painting goes on.
            if (e.Column.FieldName == "as_oms")
            {
                try
                {
                    if (e.CellValue != null)
                    {
                        dynamic fr = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle);
                        if (fr != null == true)
                            e.Appearance.ForeColor = Color.FromArgb((int)fr.as_forecolor);
                    }
                }
                catch { }
            }
            else if (e.Column.FieldName == "niveau")
            {
                // niveau is coloured from un_forecolor only when that member holds a value. Errors
                // are swallowed here in the same way.
                try
                {
                    dynamic fr = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle);
                    if (fr != null && fr.un_forecolor != null)
                        e.Appearance.ForeColor = Color.FromArgb((int)fr.un_forecolor);
                }
                catch { }
            }
            else
            {
                // Any other cell whose text is exactly 0 or 0,00 is drawn light gray. For example,
                // 0,00 turns gray but 0,50 and 0,0 keep the normal colour.
                if (e.CellValue != null)
                {
                    string val = e.CellValue.ToString();
                    if (val.Equals("0,00") || val.Equals("0"))
                        e.Appearance.ForeColor = Color.LightGray;
                }
            }
        }

        /// <summary>
        /// The week tab loads lazily. When it is opened and its table has no rows, it jumps to the
        /// current week and fetches data; after that, opening it again does not reload.
        /// </summary>
        private async void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            if (tabControl.SelectedTabPage == tabWeekPlanlijst)
            {
                if (ctrlWeekPlanlijst.MainDataTable.Rows.Count == 0)
                {
                    ctrlWeekPlanlijst.SetWeekByDate(DateTime.Now.Date);

                    await ctrlWeekPlanlijst.GetData();
                }
            }
        }

        /// <summary>
        /// Handles the tokens registered in BeforeShow for the side tabs and for action counts.
        /// </summary>
        private async void HandleRefreshMessage(OurRefreshMessage msg)
        {
            if (msg.Token.Equals("PLAATSING") || msg.Token.Equals("UZK")
                || msg.Token.Equals("UZKAUTO") || msg.Token.Equals("UITLEEN") || msg.Token.Equals("UZKACCOM"))
            {
                // Only the tab currently on screen is refreshed. Hidden tabs keep their old data
                // until they are refreshed some other way.
                if (tabControl.SelectedTabPage == tabPlanlijst_dag)
                    ctrlPlanlijst_dag.DoRefresh();

                if (tabControl.SelectedTabPage == tabWeekPlanlijst)
                    await ctrlWeekPlanlijst.DoRefresh();

                if (tabControl.SelectedTabPage == tabPlanlijst_werkbrief)
                    ctrlPlanlijst_werkbrief.DoRefresh();
            }
            else if (msg.Token.Equals("ACTIE"))
            {
                // An ACTIE message updates the action count in the rows already loaded instead of
                // reloading the whole list. A message without a worker id is ignored.
                if (msg.Info is ActieRefreshNotifyModel)
                {
                    ActieRefreshNotifyModel ar = (ActieRefreshNotifyModel)msg.Info;
                    if (ar?.UzkId != null)
                    {
                        // Without an uk_acties column among the grid columns there is nothing to
                        // update.
                        if (grvMain.Columns.Any(m => m.FieldName == "uk_acties") == true)
                        {
                            bool changed = false;

                            // One worker can have several placement rows, so all are updated. For
                            // example, UzkId 12 with ActieCount 3 sets uk_acties to 3 on every row
                            // whose pl_uk_id is 12.
                            foreach (dynamic l in mainList)
                            {
                                if ((int)l.pl_uk_id == ar.UzkId)
                                {
                                    l.uk_acties = ar.ActieCount;
                                    changed = true;
                                }
                            }

                            // RefreshData runs once, after the loop, and only if at least one row
                            // changed.
                            if (changed == true)
                                grvMain.RefreshData();
                        }
                    }
                }
            }
            else if (msg.Token.Equals("PLAATSINGWEEK"))
            {
                // geanaliseerde week refreshen alleen als tabblad zichtbaar is
                if (tabControl.SelectedTabPage == tabPlanlijst_werkbrief)
                    ctrlPlanlijst_werkbrief.DoRefresh();
            }
        }

        /// <summary>
        /// Passes mainList along so the helper can update folder-link data in the loaded rows.
        /// </summary>
        private void HandleFolderLinkRefreshMessage(FolderLinkRefreshMessage msg)
        {
            PlanlijstActions.HandleFolderLinkRefreshMessage(grvMain, msg, mainList);
        }

        /// <summary>
        /// Shows the worker menu only when a row has focus.
        /// </summary>
        private void psbUzkEdit_ArrowButtonClick(object sender, EventArgs e)
        {
            if (grdMain.HasFocusedObject(grvMain))
                mnuPsbUzk.Show(psbUzkEdit,
                    psbUzkEdit.PointToClient(Cursor.Position));
        }

        private async void mniUzkOpmerkInsert_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.UzkOpmerkInsert(grdMain, grvMain);
        }

        private async void mniKlantOpmerkInsert_ClickAsync(object sender, EventArgs e)
        {
            await PlanlijstActions.KlantContactInsert(grdMain, grvMain);
        }

        private async void mniUzkKlantOpmerkInsert_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.UzkKlantOpmerkInsert(grdMain, grvMain);
        }

        private async void psbEmail_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.Emailuzk(grdMain, grvMain);
        }

        /// <summary>
        /// Day planning opens with the start date of the week in ctrlWeek.
        /// </summary>
        private async void psbDagPlanning_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.DagPlanning(grdMain, grvMain, ctrlWeek.StartDate, true);
        }

        /// <summary>
        /// Only checking the box does something: it copies the week into the period and reloads.
        /// Unchecking leaves both the period and the list as they are.
        /// </summary>
        private async void chbWerkbriefKoppelPeriode_CheckedChanged(object sender, EventArgs e)
        {
            if (chbKoppelPeriodeAanWeek.Checked)
            {
                WerkbriefKoppelPeriode();
                await GetData();
            }
        }

        /// <summary>
        /// Setting the date fields fires PeriodChanged, which re-evaluates the week colour.
        /// </summary>
        void WerkbriefKoppelPeriode()
        {
            sleStartDatum.DateTime = ctrlWeek.StartDate;
            sleEindDatum.DateTime = ctrlWeek.EndDate;
        }

        /// <summary>
        /// The export runs from latestCriteria and the repository, with selDesc as its description
        /// text.
        /// </summary>
        private async Task PlanlijstUzkExcel(string selDesc, DateTime startDate, DateTime endDate, Rep repExcel)
        {
            await PlanlijstActions.PlanlijstUzkExcel(grdMain, grvMain, selDesc, repExcel, latestCriteria, repo);
        }

        private void psbUzkAbsent_Click(object sender, EventArgs e)
        {
            if (grdMain.HasFocusedObject(grvMain))
                mnuUzkAbsent.Show(psbUzkAbsent,
                    psbUzkAbsent.PointToClient(Cursor.Position));
        }

        /// <summary>
        /// All three absence actions use today's date as their reference date.
        /// </summary>
        private async void mniUzkAbsentMultiEdit_edit_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.UzkAbsentMultiEdit(grdMain, grvMain, DateTime.Now.Date);
        }

        private async void mniUzkAbsentMultiEdit_insert_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.UzkAbsentMultiInsert(grdMain, grvMain, DateTime.Now.Date);
        }

        private async void mniUzkAbsentMultiEdit_delete_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.UzkAbsentMultiDelete(grdMain, grvMain, DateTime.Now.Date);
        }

        private void mniUzkEditMulti_Click(object sender, EventArgs e)
        {
            PlanlijstActions.UzkEditMulti(grdMain, grvMain);
        }

        private async void mniEvalOpen_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.EvalOpen(grdMain, grvMain);
        }

        private async void mniEvalInsert_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.EvalInsert(grdMain, grvMain);
        }

        /// <summary>
        /// Opens the evaluation menu only when a row has focus.
        /// </summary>
        private void psbEval_Click(object sender, EventArgs e)
        {
            dynamic model = grdMain.GetFocusedObject(grvMain);
            if (model != null == true)
                mnuEval.Show(psbEval,
                    psbEval.PointToClient(Cursor.Position));
        }

        /// <summary>
        /// Selectie gewijzigd 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void grvMain_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            // Shows the photo of the focused row's worker, or clears the photo when no row has
            // focus.
            dynamic model = grdMain.GetFocusedObject(grvMain);
            if (model != null == true)
            {
                await ctrlFoto.ShowFoto((int)model.pl_uk_id);
            }
            else
                ctrlFoto.Clear();
        }

        private async void mniDocsFin_Click(object sender, EventArgs e)
        {
            // Rows without a pw_id are skipped. With three rows selected, one of them lacking
            // pw_id, the form receives two ids.
            var list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            var idList = list.Where(m => m.pw_id != null == true).Select(m => (int)m.pw_id).ToList();

            var newForm = new FormFinDoc();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.WerkbriefIds = idList;

            await newForm.Show();
        }

        private async void mniDocsWerkbrief_Click(object sender, EventArgs e)
        {
            var list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            var idList = list.Where(m => m.pw_id != null == true).Select(m => (int)m.pw_id).ToList();

            // The focused row's pw_id becomes mainId. It stays -1 when no row has focus or the
            // focused row has no pw_id.
            int mainId = -1;
            dynamic model = grdMain.GetFocusedObject(grvMain);
            if (model != null == true)
            {
                if (model.pw_id != null == true)
                    mainId = (int)model.pw_id;
            }

            WerkbriefLayout layout = new WerkbriefLayout();
            await layout.Start(idList, mainId, CurrentScreen);
        }

        private async void AfterShow(object sender, EventArgs e)
        {
            // document ophalen mag pas als form volledig geopend is maar daarvoor eerst de selectie
            await GetData();
        }

        /// <summary>
        /// Called only for columns that CreateColumns set to custom sort mode.
        /// </summary>
        private void grvMain_CustomColumnSort(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnSortEventArgs e)
        {
            OurXtraGrid.StringAsNumericSorter(e);
        }

        private void psbEditKlant_ArrowButtonClick(object sender, EventArgs e)
        {
            if (grdMain.HasFocusedObject(grvMain))
                mnuPsbKlant.Show(psbKlantEdit,
                    psbKlantEdit.PointToClient(Cursor.Position));
        }

        /// <summary>
        /// Sets Cancel and moves the week itself, then copies the week into the period if coupling
        /// is on, updates the colour and reloads. The period must be copied before GetData reads
        /// the date fields.
        /// </summary>
        private async void ctrlWeekWerkBrief_OurWeekNextButtonPressedEvent(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            ctrlWeek.SkipToNextWeek();

            if (chbKoppelPeriodeAanWeek.Checked)
                WerkbriefKoppelPeriode();

            CheckCtrlWeekColor();

            await GetData();
        }

        /// <summary>
        /// Mirror of the next-week handler, one week back, in the same order.
        /// </summary>
        private async void ctrlWeekWerkBrief_OurWeekPrevButtonPressedEvent(object sender, CancelEventArgs e)
        {
            e.Cancel = true;
            ctrlWeek.SkipToPrevWeek();

            if (chbKoppelPeriodeAanWeek.Checked)
                WerkbriefKoppelPeriode();

            CheckCtrlWeekColor();

            await GetData();
        }

        /// <summary>
        /// The focus check limits searching to clicks by the user. Setting Checked in code, as
        /// BeforeShow does, does not trigger a search.
        /// </summary>
        private void chbDagPlanning_CheckedChanged(object sender, EventArgs e)
        {
            if (chbDagPlanning.Focused)
                psbSearch_Click(null, null);
        }

        private async void mniUzkPlaatsingLooncompMultiEdit_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.PlaatsingLooncompMultiEdit(grdMain, grvMain, mniUzkPlaatsingMultiEdit_edit.Text);
        }

        private void psbHelp_Click(object sender, EventArgs e)
        {
            WelveVio.OF.ShowHelp(HelpTopic);
        }

        /// <summary>
        /// Connection status is looked up only for row indicator cells. Other calls draw with
        /// status -1.
        /// </summary>
        private void grvMain_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int connectstatus = -1;

            // alleen eerste column geeft record aan
            if (e.Info.IsRowIndicator)
            {
                dynamic rw = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle);
                connectstatus = (int)ConnectHelpers.GetConnectionStatusFromExpandoObject(rw);
            }

            ConnectHelpers.DrawRowIndicatorRegelConnect(connectstatus, e);
        }

        private async void grdMain_OurIndicatorClick(object sender, EventArgs e)
        {
            await RegelConnect();
        }

        private async void grdMain_MouseClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView grdview = grvMain;
            // Only a click on the indicator corner of the header opens RegelConnect; clicks on cells
            // do nothing here.
            GridHitInfo hi = grdview.CalcHitInfo(grdview.GridControl.PointToClient(Control.MousePosition));

            if (hi.HitTest == GridHitTest.ColumnButton)
                await RegelConnect();
        }

        /// <summary>
        /// Sends the worker id of every selected row without removing duplicates. A worker selected
        /// on two placement rows is sent twice.
        /// </summary>
        private async Task RegelConnect()
        {
            var list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            var uk_idList = list.Select(m => (int)m.pl_uk_id).ToList();

            await ConnectHelpers.Connect(uk_idList, CurrentScreen);
        }

        /// <summary>
        /// Runs on every edit of either date field, so the week colour follows the period as it is
        /// typed.
        /// </summary>
        private void PeriodChanged(object sender, EventArgs e)
        {
            CheckCtrlWeekColor();
        }

        /// <summary>
        /// Clears the week colour when the selected week overlaps the period and sets it to red
        /// when it does not. The period is not checked, and counts as fine, while the period is
        /// coupled to the week or either date is empty.
        /// </summary>
        private void CheckCtrlWeekColor()
        {
            bool weekisok = true;
            // testen alleen indien de registratie niet gekoppeld is aan werkbrief week
            if (!chbKoppelPeriodeAanWeek.Checked)
            {
                // beide gevuld
                if (sleStartDatum.EditValue != null && sleEindDatum.EditValue != null)
                {
                    //registratiestart
                    DateTime RealDatumStart = (DateTime)sleStartDatum.EditValue;
                    DateTime RealDatumEind = (DateTime)sleEindDatum.EditValue;

                    DateTime WeekStart = ctrlWeek.StartDate;
                    DateTime WeekEind = ctrlWeek.EndDate;

                    // datum val wel in de periode, indien ja is alles in de regel OK
                    if (
                        (WeekStart <= RealDatumStart && WeekEind.Add1439Minutes() > RealDatumStart)
                        ||
                        (WeekStart >= RealDatumStart && WeekStart <= RealDatumEind)
                       )
                    {
                        weekisok = true;
                    }
                    else
                    {
                        weekisok = false;
                    }
                }
            }

            if (weekisok)
            {
                // The colour is assigned only when it actually changes.
                if (ctrlWeek.DateColorString.IsNotNullOrWhiteSpace())
                    ctrlWeek.DateColorString = string.Empty;
            }
            else
            {
                if (ctrlWeek.DateColorString.IsNullOrWhiteSpace())
                    ctrlWeek.DateColorString = "red";
            }
        }

        /// <summary>
        /// Cache for the tooltip handler: the last row handle, whether that hit was on an
        /// indicator, and the tooltip built for it. The cache is reused while the mouse stays on
        /// the same indicator.
        /// </summary>
        int toolTipController_lastRowHandle = -1;
        bool toolTipController_lastWasIndicator = false;
        ToolTipControlInfo toolTipControllerInfo = null;

        /// <summary>
        /// Supplies RegelConnect tooltips for row indicators of the main grid. Other places in the
        /// grid keep whatever tooltip info they already have.
        /// </summary>
        private async void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == grdMain && AppClass.Instance.RegelConnectEnabledForUser)
            {
                GridView view = grdMain.FocusedView as GridView;
                GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);

                if (hitInfo.HitTest == GridHitTest.RowIndicator)
                {
                    // A new lookup runs only when the row differs from the last one or the
                    // previous hit was not on an indicator.
                    if (toolTipController_lastRowHandle != hitInfo.RowHandle || toolTipController_lastWasIndicator == false)
                    {
                        toolTipController_lastRowHandle = hitInfo.RowHandle;
                        toolTipController_lastWasIndicator = true;


                        dynamic rw = grvMain.GetRow(hitInfo.RowHandle);
                        // Only a status of 10 fetches a tooltip from ConnectHelpers. Any other
                        // status clears the cached info.
                        int connectstatus = (int)ConnectHelpers.GetConnectionStatusFromExpandoObject(rw);

                        // opgehaalde status kiezen
                        if (connectstatus == 10)
                        {
                            int uk_id = (int)rw.pl_uk_id;

                            ToolTipInfo toolTipInfo = await ConnectHelpers.ConnectToolTip(uk_id);

                            toolTipControllerInfo = new ToolTipControlInfo(new GridToolTipInfo(view, new DevExpress.XtraGrid.Views.Base.CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")), toolTipInfo.Text);

                            toolTipControllerInfo.Title = toolTipInfo.Title;
                        }
                        else
                        {
                            toolTipControllerInfo = null; // anders blijft oude staan
                        }
                    }

                    // Assigned on every indicator hit, so the cached tooltip is shown again
                    // without a new lookup.
                    e.Info = toolTipControllerInfo;
                }
            }
        }

        private async void mniUzkActieInsert_Click(object sender, EventArgs e)
        {
            await PlanlijstActions.UzkActieInsert(grdMain, grvMain);
        }

        /// <summary>
        /// Fills the unbound characteristic columns from the uk_kenmerken text of each row.
        /// </summary>
        void grvMain_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.StartsWith(UnboundRepField.UzkKenmerk)) // ophalend op rf_unboundfield, maar dit is juist unboundfield2
            {
                // The characteristic to look for comes from the RepFieldModel that CreateColumns
                // stored in the column's Tag.
                string kenm = (e.Column.Tag as RepFieldModel)?.rf_custom;
                if (kenm.IsNotNullOrWhiteSpace())
                {
                    // The row is read from mainList by its list-source index, so this relies on
                    // mainList being the grid's data source.
                    dynamic model = mainList[e.ListSourceRowIndex];
                    if (model != null && ((IDictionary<string, object>)model).ContainsKey("uk_kenmerken"))
                    {
                        string ukkenm = (string)model.uk_kenmerken;
                        // This is a case-insensitive substring match. With rf_custom "X" and
                        // uk_kenmerken "a, x", the cell shows "X"; it would also match "xy", and
                        // when nothing matches the cell stays empty.
                        if (ukkenm.Contains(kenm, StringComparison.OrdinalIgnoreCase))
                            e.Value = kenm;
                    }
                }
            }
        }
    }
}
