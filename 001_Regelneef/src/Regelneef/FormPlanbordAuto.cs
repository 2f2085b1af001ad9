/*
 * Shows a planning board of cars as rows against 21 day columns (three weeks from a Monday), with
 * a lower grid listing the people placed in the focused car on the focused day. BeforeShow builds
 * the columns, sets the week and binds mainList and plaatsingList. GetData then fills the board,
 * decoding each day's counts into an info string and a total in dagSummary. A focus change on the
 * board is posted through BeginInvoke to RefreshPlaatsing, which sets focusedDate and reloads the
 * lower grid. Dragging selected placements onto a day cell can end them on focusedDate and then
 * start a new driver or passenger placement in that car from the dropped date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using WelveVio;
using SoltaZa;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegelneefShared;
using Regelneef.Controls;

namespace Regelneef
{
    public class FormPlanbordAuto : FormAppBase2
    {
        /// <summary>
        /// Bound to grdMain in BeforeShow. GetData refreshes this same instance from a new list
        /// through RefreshFromNewList, so the grid binding never has to be replaced.
        /// </summary>
        private List<PlanbordAutoModel> mainList;
        /// <summary>
        /// Bound to grdPlaatsing and refreshed in place by GetDataPlaatsing.
        /// grvPlaatsing_CustomUnboundColumnData indexes it by list-source row index, and
        /// HandleRefreshMessage edits its items directly, so it must stay the grid's data source.
        /// </summary>
        private List<PlanlijstAutoModel> plaatsingList;
        IUzkAutoRepo repo;
        /// <summary>
        /// Per-day totals of drivers and passengers for the rows currently loaded. GetData resets
        /// and rebuilds it on each load, and grvMain_CustomDrawFooterCell reads it.
        /// </summary>
        DagSummary dagSummary;
        /// <summary>
        /// Layout for the car grid. Its field list drives CreateColumns and its SortOrder is passed
        /// to GetPlanbord.
        /// </summary>
        Rep rep;
        /// <summary>
        /// Layout for the placement grid. Its field list drives CreateColumnsPlaatsing and its
        /// SortOrder is passed to GetPlanlijst.
        /// </summary>
        Rep repPlaatsing;
        private WelveVio.OurXtraGrid grdMain;
        private WelveVio.OurButton psbClose;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.LabelControl label1;
        private WelveVio.OurButton psbSearch;
        private global::Regelneef.CtrlFiliaal CtrlFiliaal;
        private DevExpress.XtraEditors.LabelControl lblFilialen;
        private WelveVio.ctrlRepController ctrlRepController;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView grvMain;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag01;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag02;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag03;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag04;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag05;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag06;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag07;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag08;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag09;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag10;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag11;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag12;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag13;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag14;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag15;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag16;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag17;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag18;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag19;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag20;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDag21;
        private WelveVio.CtrlWeek ctrlWeek;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandAuto;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeken;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeek1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeek2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeek3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
        private WelveVio.OurXtraGrid grdPlaatsing;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPlaatsing;
        private DevExpress.XtraGrid.Columns.GridColumn colDummy;
        private DevExpress.XtraEditors.GroupControl grpUzk;
        private WelveVio.ctrlRepController ctrlRepControllerPlaatsing;
        private WelveVio.OurButton psbMultiPlaatsing;
        private WelveVio.OurButton psbDocs;
        private WelveVio.OurButton psbSms;
        private WelveVio.OurButton psbEditUzk;
        private System.Windows.Forms.ContextMenu mnuPlaatsing;
        private System.Windows.Forms.MenuItem mniPlaatsingEdit;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem mniPlaatsingInsertBestuurder;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem mniPlaatsingDelete;
        private WelveVio.OurCheckBox rdbFiliaalBasisUzk;
        private WelveVio.OurCheckBox rdbFiliaalBasisAuto;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private WelveVio.OurButton psbAutoEditMain;
        private WelveVio.OurButton psbUzkMultiFiles;
        private WelveVio.OurCheckBox chbInclSlapend;
        private System.Windows.Forms.MenuItem mniPlaatsingInsertMeerijders;
        private WelveVio.OurCheckBox chbToonVrijePlaatsen;
        private WelveVio.OurButton psbSelectBestuurder;
        private System.Windows.Forms.Panel pnlFoto;
        private Regelneef.Controls.CtrlFoto ctrlFoto;
        private WelveVio.OurButton psbEmail;
        private WelveVio.OurButton psbHelp;
        private WelveVio.OurButton psbConnect;
        private DevExpress.Utils.ToolTipController toolTipController;
        private WelveVio.ctrlRepExcel ctrlRepExcelPlaatsing;
        /// <summary>
        /// Set by a column change so that a row-change refresh running before the column-change
        /// refresh is dropped, which gives one reload per focus move instead of two.
        /// </summary>
        bool discardFocusedCellChanged = false;
        /// <summary>
        /// Row hit recorded on a plain left mouse-down in the placement grid.
        /// grvPlaatsing_MouseMove starts a drag from it and then clears it.
        /// </summary>
        GridHitInfo downHitInfo = null;
        /// <summary>
        /// Date of the day column whose placements are listed, or MinValue when none is shown.
        /// DragOver, DragDrop, Docs and Excel read it. With MinValue, DragOver accepts every day
        /// and DragDrop does nothing on a cell.
        /// </summary>
        DateTime focusedDate = DateTime.MinValue;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Row handle under a drag, or -1 for no drop marker. Writing it through the
        /// DropTargetRowHandle property repaints grdMain.
        /// </summary>
        private int dropTargetRowHandle = -1;
        private GridColumn dropTargetColumn = null;
        /// <summary>
        /// Cache for the placement-grid tooltip. The row last looked up and its built info are
        /// kept, so the asynchronous lookup runs once per row instead of on every mouse move.
        /// </summary>
        int toolTipController_lastRowHandle = -1;
        bool toolTipController_lastWasIndicator = false;
        DevExpress.Utils.ToolTipControlInfo toolTipControllerInfo = null;


        /// <summary>
        /// The grids are configured after InitializeComponent has created them. The lists and
        /// repository exist before BeforeShow binds and loads them.
        /// </summary>
        public FormPlanbordAuto()
        {
            using (HourGlass hg = new HourGlass())
            {
                InitializeComponent();
            }
            mainList = new List<PlanbordAutoModel>();
            plaatsingList = new List<PlanlijstAutoModel>();
            repo = AppRoot.Get<IUzkAutoRepo>();
            dagSummary = new DagSummary();

            AppClass.Instance.SetGridDefaults(grvMain);
            grvMain.OptionsView.ShowFooter = true;
            grvMain.OptionsBehavior.AutoUpdateTotalSummary = true;
            grvMain.OptionsNavigation.EnterMoveNextColumn = true;
            grvMain.OptionsNavigation.UseTabKey = true;
            // Gives the focused row its focus colour even when the grid has lost focus, for
            // example while the user works in the placement grid below.
            grvMain.Appearance.HideSelectionRow.BackColor = grvMain.Appearance.FocusedRow.BackColor;
            this.GridViewForSelection = grvMain;

            AppClass.Instance.SetGridDefaults(grvPlaatsing);
            // Multi-select is needed because dragging, RegelConnect and the shared actions work on
            // all selected placement rows, not only the focused one.
            grvPlaatsing.OptionsSelection.MultiSelect = true;
        }


        /// <summary>
        /// Besides disposing the designer components, this removes the form's Messenger
        /// registrations (the ACTIE handler added in BeforeShow). This removal only happens inside
        /// the non-null components branch.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                    WelveVio.Messenger.Default.Unregister(this);
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer setup. The day columns are named colDag01..colDag21, and other methods parse
        /// that name. Substring(6, 2) gives the day number, and lowercasing plus removing "col"
        /// gives the model property: colDag05 becomes dag05, and with "info" appended, dag05info.
        /// Columns 06/07, 13/14 and 20/21 get a WhiteSmoke background; with a Monday start these
        /// are the weekend days.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlanbordAuto));
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.psbSelectBestuurder = new WelveVio.OurButton();
            this.psbAutoEditMain = new WelveVio.OurButton();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.bandAuto = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandWeken = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.bandWeek1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDag01 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag02 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag03 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag04 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag05 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag06 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag07 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandWeek2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDag08 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag09 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag10 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag11 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag12 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag13 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag14 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bandWeek3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDag15 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag16 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag17 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag18 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag19 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag20 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDag21 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.grpUzk = new DevExpress.XtraEditors.GroupControl();
            this.ctrlRepExcelPlaatsing = new WelveVio.ctrlRepExcel();
            this.psbConnect = new WelveVio.OurButton();
            this.psbEmail = new WelveVio.OurButton();
            this.psbUzkMultiFiles = new WelveVio.OurButton();
            this.psbMultiPlaatsing = new WelveVio.OurButton();
            this.psbDocs = new WelveVio.OurButton();
            this.psbSms = new WelveVio.OurButton();
            this.psbEditUzk = new WelveVio.OurButton();
            this.ctrlRepControllerPlaatsing = new WelveVio.ctrlRepController();
            this.grdPlaatsing = new WelveVio.OurXtraGrid();
            this.grvPlaatsing = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDummy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.psbClose = new WelveVio.OurButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.chbInclSlapend = new WelveVio.OurCheckBox();
            this.rdbFiliaalBasisUzk = new WelveVio.OurCheckBox();
            this.rdbFiliaalBasisAuto = new WelveVio.OurCheckBox();
            this.ctrlWeek = new WelveVio.CtrlWeek();
            this.CtrlFiliaal = new global::Regelneef.CtrlFiliaal();
            this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.psbSearch = new WelveVio.OurButton();
			this.ctrlRepController = new WelveVio.ctrlRepController();
            this.mnuPlaatsing = new System.Windows.Forms.ContextMenu();
            this.mniPlaatsingEdit = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mniPlaatsingInsertBestuurder = new System.Windows.Forms.MenuItem();
            this.mniPlaatsingInsertMeerijders = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mniPlaatsingDelete = new System.Windows.Forms.MenuItem();
            this.chbToonVrijePlaatsen = new WelveVio.OurCheckBox();
            this.pnlFoto = new System.Windows.Forms.Panel();
            this.ctrlFoto = new Regelneef.Controls.CtrlFoto();
            this.psbHelp = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
            this.splitContainerControl.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
            this.splitContainerControl.Panel2.SuspendLayout();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelectBestuurder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoEditMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUzk)).BeginInit();
            this.grpUzk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkMultiFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMultiPlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditUzk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclSlapend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbFiliaalBasisUzk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbFiliaalBasisAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbToonVrijePlaatsen.Properties)).BeginInit();
            this.pnlFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl
            // 
            resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
            this.splitContainerControl.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControl.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Name = "splitContainerControl";
            // 
            // splitContainerControl.Panel1
            // 
            this.splitContainerControl.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl.Panel1.Controls.Add(this.grdMain);
            resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
            // 
            // splitContainerControl.Panel2
            // 
            this.splitContainerControl.Panel2.Controls.Add(this.grpUzk);
            resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
            this.splitContainerControl.SplitterPosition = 222;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.psbSelectBestuurder);
            this.panelControl1.Controls.Add(this.psbAutoEditMain);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // psbSelectBestuurder
            // 
            resources.ApplyResources(this.psbSelectBestuurder, "psbSelectBestuurder");
            this.psbSelectBestuurder.Name = "psbSelectBestuurder";
            this.psbSelectBestuurder.Click += new System.EventHandler(this.psbSelectBestuurder_Click);
            // 
            // psbAutoEditMain
            // 
            resources.ApplyResources(this.psbAutoEditMain, "psbAutoEditMain");
            this.psbAutoEditMain.Name = "psbAutoEditMain";
            this.psbAutoEditMain.Click += new System.EventHandler(this.psbAutoEditMain_Click);
            // 
            // grdMain
            // 
            this.grdMain.AllowDrop = true;
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbAutoEditMain_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            this.grdMain.Paint += new System.Windows.Forms.PaintEventHandler(this.grdMain_Paint);
            this.grdMain.DragDrop += new System.Windows.Forms.DragEventHandler(this.grdMain_DragDrop);
            this.grdMain.DragOver += new System.Windows.Forms.DragEventHandler(this.grdMain_DragOver);
            this.grdMain.DragLeave += new System.EventHandler(this.grdMain_DragLeave);
            // 
            // grvMain
            // 
            this.grvMain.Appearance.FooterPanel.Options.UseTextOptions = true;
            this.grvMain.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.grvMain.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandAuto,
            this.bandWeken});
            this.grvMain.ColumnPanelRowHeight = 20;
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colDag01,
            this.colDag02,
            this.colDag03,
            this.colDag04,
            this.colDag05,
            this.colDag06,
            this.colDag07,
            this.colDag08,
            this.colDag09,
            this.colDag10,
            this.colDag11,
            this.colDag12,
            this.colDag13,
            this.colDag14,
            this.colDag15,
            this.colDag16,
            this.colDag17,
            this.colDag18,
            this.colDag19,
            this.colDag20,
            this.colDag21});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.BandWidthChanged += new DevExpress.XtraGrid.Views.BandedGrid.BandEventHandler(this.grvMain_BandWidthChanged);
            this.grvMain.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grvMain_CustomDrawCell);
            this.grvMain.CustomDrawFooterCell += new DevExpress.XtraGrid.Views.Grid.FooterCellCustomDrawEventHandler(this.grvMain_CustomDrawFooterCell);
            this.grvMain.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvMain_FocusedRowObjectChanged);
            this.grvMain.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.grvMain_FocusedColumnChanged);
            this.grvMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grvMain_CustomColumnDisplayText);
            // 
            // bandAuto
            // 
            resources.ApplyResources(this.bandAuto, "bandAuto");
            this.bandAuto.OptionsBand.AllowMove = false;
            this.bandAuto.VisibleIndex = 0;
            // 
            // bandWeken
            // 
            resources.ApplyResources(this.bandWeken, "bandWeken");
            this.bandWeken.Children.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandWeek1,
            this.bandWeek2,
            this.bandWeek3});
            this.bandWeken.OptionsBand.AllowMove = false;
            this.bandWeken.VisibleIndex = 1;
            // 
            // bandWeek1
            // 
            resources.ApplyResources(this.bandWeek1, "bandWeek1");
            this.bandWeek1.Columns.Add(this.colDag01);
            this.bandWeek1.Columns.Add(this.colDag02);
            this.bandWeek1.Columns.Add(this.colDag03);
            this.bandWeek1.Columns.Add(this.colDag04);
            this.bandWeek1.Columns.Add(this.colDag05);
            this.bandWeek1.Columns.Add(this.colDag06);
            this.bandWeek1.Columns.Add(this.colDag07);
            this.bandWeek1.OptionsBand.AllowMove = false;
            this.bandWeek1.OptionsBand.AllowSize = false;
            this.bandWeek1.VisibleIndex = 0;
            // 
            // colDag01
            // 
            this.colDag01.AppearanceCell.Options.UseTextOptions = true;
            this.colDag01.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag01.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag01.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag01.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag01, "colDag01");
            this.colDag01.FieldName = "coldag01";
            this.colDag01.Name = "colDag01";
            this.colDag01.OptionsColumn.AllowEdit = false;
            this.colDag01.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag01.OptionsColumn.AllowMove = false;
            this.colDag01.OptionsColumn.AllowSize = false;
            this.colDag01.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag01.OptionsFilter.AllowAutoFilter = false;
            this.colDag01.OptionsFilter.AllowFilter = false;
            this.colDag01.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag01.Summary"))))});
            this.colDag01.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag02
            // 
            this.colDag02.AppearanceCell.Options.UseTextOptions = true;
            this.colDag02.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag02.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag02.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag02.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag02, "colDag02");
            this.colDag02.FieldName = "coldag02";
            this.colDag02.Name = "colDag02";
            this.colDag02.OptionsColumn.AllowEdit = false;
            this.colDag02.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag02.OptionsColumn.AllowMove = false;
            this.colDag02.OptionsColumn.AllowSize = false;
            this.colDag02.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag02.OptionsFilter.AllowAutoFilter = false;
            this.colDag02.OptionsFilter.AllowFilter = false;
            this.colDag02.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag02.Summary"))))});
            this.colDag02.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag03
            // 
            this.colDag03.AppearanceCell.Options.UseTextOptions = true;
            this.colDag03.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag03.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag03.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag03.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag03, "colDag03");
            this.colDag03.FieldName = "coldag03";
            this.colDag03.Name = "colDag03";
            this.colDag03.OptionsColumn.AllowEdit = false;
            this.colDag03.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag03.OptionsColumn.AllowMove = false;
            this.colDag03.OptionsColumn.AllowSize = false;
            this.colDag03.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag03.OptionsFilter.AllowAutoFilter = false;
            this.colDag03.OptionsFilter.AllowFilter = false;
            this.colDag03.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag03.Summary"))))});
            this.colDag03.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag04
            // 
            this.colDag04.AppearanceCell.Options.UseTextOptions = true;
            this.colDag04.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag04.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag04.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag04.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag04, "colDag04");
            this.colDag04.FieldName = "coldag04";
            this.colDag04.Name = "colDag04";
            this.colDag04.OptionsColumn.AllowEdit = false;
            this.colDag04.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag04.OptionsColumn.AllowMove = false;
            this.colDag04.OptionsColumn.AllowSize = false;
            this.colDag04.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag04.OptionsFilter.AllowAutoFilter = false;
            this.colDag04.OptionsFilter.AllowFilter = false;
            this.colDag04.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag04.Summary"))))});
            this.colDag04.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag05
            // 
            this.colDag05.AppearanceCell.Options.UseTextOptions = true;
            this.colDag05.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag05.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag05.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag05.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag05, "colDag05");
            this.colDag05.FieldName = "coldag05";
            this.colDag05.Name = "colDag05";
            this.colDag05.OptionsColumn.AllowEdit = false;
            this.colDag05.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag05.OptionsColumn.AllowMove = false;
            this.colDag05.OptionsColumn.AllowSize = false;
            this.colDag05.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag05.OptionsFilter.AllowAutoFilter = false;
            this.colDag05.OptionsFilter.AllowFilter = false;
            this.colDag05.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag05.Summary"))))});
            this.colDag05.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag06
            // 
            this.colDag06.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colDag06.AppearanceCell.Options.UseBackColor = true;
            this.colDag06.AppearanceCell.Options.UseTextOptions = true;
            this.colDag06.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag06.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag06.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag06.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag06, "colDag06");
            this.colDag06.FieldName = "coldag06";
            this.colDag06.Name = "colDag06";
            this.colDag06.OptionsColumn.AllowEdit = false;
            this.colDag06.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag06.OptionsColumn.AllowMove = false;
            this.colDag06.OptionsColumn.AllowSize = false;
            this.colDag06.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag06.OptionsFilter.AllowAutoFilter = false;
            this.colDag06.OptionsFilter.AllowFilter = false;
            this.colDag06.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag06.Summary"))))});
            this.colDag06.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag07
            // 
            this.colDag07.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colDag07.AppearanceCell.Options.UseBackColor = true;
            this.colDag07.AppearanceCell.Options.UseTextOptions = true;
            this.colDag07.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag07.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag07.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag07.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag07, "colDag07");
            this.colDag07.FieldName = "coldag07";
            this.colDag07.Name = "colDag07";
            this.colDag07.OptionsColumn.AllowEdit = false;
            this.colDag07.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag07.OptionsColumn.AllowMove = false;
            this.colDag07.OptionsColumn.AllowSize = false;
            this.colDag07.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag07.OptionsFilter.AllowAutoFilter = false;
            this.colDag07.OptionsFilter.AllowFilter = false;
            this.colDag07.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag07.Summary"))))});
            this.colDag07.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // bandWeek2
            // 
            resources.ApplyResources(this.bandWeek2, "bandWeek2");
            this.bandWeek2.Columns.Add(this.colDag08);
            this.bandWeek2.Columns.Add(this.colDag09);
            this.bandWeek2.Columns.Add(this.colDag10);
            this.bandWeek2.Columns.Add(this.colDag11);
            this.bandWeek2.Columns.Add(this.colDag12);
            this.bandWeek2.Columns.Add(this.colDag13);
            this.bandWeek2.Columns.Add(this.colDag14);
            this.bandWeek2.OptionsBand.AllowMove = false;
            this.bandWeek2.OptionsBand.AllowSize = false;
            this.bandWeek2.VisibleIndex = 1;
            // 
            // colDag08
            // 
            this.colDag08.AppearanceCell.Options.UseTextOptions = true;
            this.colDag08.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag08.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag08.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag08.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag08, "colDag08");
            this.colDag08.FieldName = "coldag08";
            this.colDag08.Name = "colDag08";
            this.colDag08.OptionsColumn.AllowEdit = false;
            this.colDag08.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag08.OptionsColumn.AllowMove = false;
            this.colDag08.OptionsColumn.AllowSize = false;
            this.colDag08.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag08.OptionsFilter.AllowAutoFilter = false;
            this.colDag08.OptionsFilter.AllowFilter = false;
            this.colDag08.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag08.Summary"))))});
            this.colDag08.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag09
            // 
            this.colDag09.AppearanceCell.Options.UseTextOptions = true;
            this.colDag09.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag09.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag09.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag09.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag09, "colDag09");
            this.colDag09.FieldName = "coldag09";
            this.colDag09.Name = "colDag09";
            this.colDag09.OptionsColumn.AllowEdit = false;
            this.colDag09.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag09.OptionsColumn.AllowMove = false;
            this.colDag09.OptionsColumn.AllowSize = false;
            this.colDag09.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag09.OptionsFilter.AllowAutoFilter = false;
            this.colDag09.OptionsFilter.AllowFilter = false;
            this.colDag09.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag09.Summary"))))});
            this.colDag09.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag10
            // 
            this.colDag10.AppearanceCell.Options.UseTextOptions = true;
            this.colDag10.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag10.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag10.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag10, "colDag10");
            this.colDag10.FieldName = "coldag10";
            this.colDag10.Name = "colDag10";
            this.colDag10.OptionsColumn.AllowEdit = false;
            this.colDag10.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag10.OptionsColumn.AllowMove = false;
            this.colDag10.OptionsColumn.AllowSize = false;
            this.colDag10.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag10.OptionsFilter.AllowAutoFilter = false;
            this.colDag10.OptionsFilter.AllowFilter = false;
            this.colDag10.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag10.Summary"))))});
            this.colDag10.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag11
            // 
            this.colDag11.AppearanceCell.Options.UseTextOptions = true;
            this.colDag11.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag11.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag11.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag11, "colDag11");
            this.colDag11.FieldName = "coldag11";
            this.colDag11.Name = "colDag11";
            this.colDag11.OptionsColumn.AllowEdit = false;
            this.colDag11.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag11.OptionsColumn.AllowMove = false;
            this.colDag11.OptionsColumn.AllowSize = false;
            this.colDag11.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag11.OptionsFilter.AllowAutoFilter = false;
            this.colDag11.OptionsFilter.AllowFilter = false;
            this.colDag11.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag11.Summary"))))});
            this.colDag11.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag12
            // 
            this.colDag12.AppearanceCell.Options.UseTextOptions = true;
            this.colDag12.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag12.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag12.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag12.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag12, "colDag12");
            this.colDag12.FieldName = "coldag12";
            this.colDag12.Name = "colDag12";
            this.colDag12.OptionsColumn.AllowEdit = false;
            this.colDag12.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag12.OptionsColumn.AllowMove = false;
            this.colDag12.OptionsColumn.AllowSize = false;
            this.colDag12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag12.OptionsFilter.AllowAutoFilter = false;
            this.colDag12.OptionsFilter.AllowFilter = false;
            this.colDag12.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag12.Summary"))))});
            this.colDag12.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag13
            // 
            this.colDag13.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colDag13.AppearanceCell.Options.UseBackColor = true;
            this.colDag13.AppearanceCell.Options.UseTextOptions = true;
            this.colDag13.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag13.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag13.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag13.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag13, "colDag13");
            this.colDag13.FieldName = "coldag13";
            this.colDag13.Name = "colDag13";
            this.colDag13.OptionsColumn.AllowEdit = false;
            this.colDag13.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag13.OptionsColumn.AllowMove = false;
            this.colDag13.OptionsColumn.AllowSize = false;
            this.colDag13.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag13.OptionsFilter.AllowAutoFilter = false;
            this.colDag13.OptionsFilter.AllowFilter = false;
            this.colDag13.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag13.Summary"))))});
            this.colDag13.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag14
            // 
            this.colDag14.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colDag14.AppearanceCell.Options.UseBackColor = true;
            this.colDag14.AppearanceCell.Options.UseTextOptions = true;
            this.colDag14.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag14.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag14.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag14.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag14, "colDag14");
            this.colDag14.FieldName = "coldag14";
            this.colDag14.Name = "colDag14";
            this.colDag14.OptionsColumn.AllowEdit = false;
            this.colDag14.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag14.OptionsColumn.AllowMove = false;
            this.colDag14.OptionsColumn.AllowSize = false;
            this.colDag14.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag14.OptionsFilter.AllowAutoFilter = false;
            this.colDag14.OptionsFilter.AllowFilter = false;
            this.colDag14.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag14.Summary"))))});
            this.colDag14.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // bandWeek3
            // 
            resources.ApplyResources(this.bandWeek3, "bandWeek3");
            this.bandWeek3.Columns.Add(this.colDag15);
            this.bandWeek3.Columns.Add(this.colDag16);
            this.bandWeek3.Columns.Add(this.colDag17);
            this.bandWeek3.Columns.Add(this.colDag18);
            this.bandWeek3.Columns.Add(this.colDag19);
            this.bandWeek3.Columns.Add(this.colDag20);
            this.bandWeek3.Columns.Add(this.colDag21);
            this.bandWeek3.OptionsBand.AllowMove = false;
            this.bandWeek3.OptionsBand.AllowSize = false;
            this.bandWeek3.VisibleIndex = 2;
            // 
            // colDag15
            // 
            this.colDag15.AppearanceCell.Options.UseTextOptions = true;
            this.colDag15.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag15.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag15.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag15.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag15, "colDag15");
            this.colDag15.FieldName = "coldag15";
            this.colDag15.Name = "colDag15";
            this.colDag15.OptionsColumn.AllowEdit = false;
            this.colDag15.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag15.OptionsColumn.AllowMove = false;
            this.colDag15.OptionsColumn.AllowSize = false;
            this.colDag15.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag15.OptionsFilter.AllowAutoFilter = false;
            this.colDag15.OptionsFilter.AllowFilter = false;
            this.colDag15.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag15.Summary"))))});
            this.colDag15.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag16
            // 
            this.colDag16.AppearanceCell.Options.UseTextOptions = true;
            this.colDag16.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag16.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag16.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag16, "colDag16");
            this.colDag16.FieldName = "coldag16";
            this.colDag16.Name = "colDag16";
            this.colDag16.OptionsColumn.AllowEdit = false;
            this.colDag16.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag16.OptionsColumn.AllowMove = false;
            this.colDag16.OptionsColumn.AllowSize = false;
            this.colDag16.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag16.OptionsFilter.AllowAutoFilter = false;
            this.colDag16.OptionsFilter.AllowFilter = false;
            this.colDag16.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag16.Summary"))))});
            this.colDag16.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag17
            // 
            this.colDag17.AppearanceCell.Options.UseTextOptions = true;
            this.colDag17.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag17.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag17.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag17.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag17, "colDag17");
            this.colDag17.FieldName = "coldag17";
            this.colDag17.Name = "colDag17";
            this.colDag17.OptionsColumn.AllowEdit = false;
            this.colDag17.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag17.OptionsColumn.AllowMove = false;
            this.colDag17.OptionsColumn.AllowSize = false;
            this.colDag17.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag17.OptionsFilter.AllowAutoFilter = false;
            this.colDag17.OptionsFilter.AllowFilter = false;
            this.colDag17.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag17.Summary"))))});
            this.colDag17.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag18
            // 
            this.colDag18.AppearanceCell.Options.UseTextOptions = true;
            this.colDag18.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag18.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag18.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag18.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag18, "colDag18");
            this.colDag18.FieldName = "coldag18";
            this.colDag18.Name = "colDag18";
            this.colDag18.OptionsColumn.AllowEdit = false;
            this.colDag18.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag18.OptionsColumn.AllowMove = false;
            this.colDag18.OptionsColumn.AllowSize = false;
            this.colDag18.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag18.OptionsFilter.AllowAutoFilter = false;
            this.colDag18.OptionsFilter.AllowFilter = false;
            this.colDag18.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag18.Summary"))))});
            this.colDag18.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag19
            // 
            this.colDag19.AppearanceCell.Options.UseTextOptions = true;
            this.colDag19.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag19.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag19.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag19.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag19, "colDag19");
            this.colDag19.FieldName = "coldag19";
            this.colDag19.Name = "colDag19";
            this.colDag19.OptionsColumn.AllowEdit = false;
            this.colDag19.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag19.OptionsColumn.AllowMove = false;
            this.colDag19.OptionsColumn.AllowSize = false;
            this.colDag19.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag19.OptionsFilter.AllowAutoFilter = false;
            this.colDag19.OptionsFilter.AllowFilter = false;
            this.colDag19.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag19.Summary"))))});
            this.colDag19.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag20
            // 
            this.colDag20.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colDag20.AppearanceCell.Options.UseBackColor = true;
            this.colDag20.AppearanceCell.Options.UseTextOptions = true;
            this.colDag20.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag20.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag20.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag20.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag20, "colDag20");
            this.colDag20.FieldName = "coldag20";
            this.colDag20.Name = "colDag20";
            this.colDag20.OptionsColumn.AllowEdit = false;
            this.colDag20.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag20.OptionsColumn.AllowMove = false;
            this.colDag20.OptionsColumn.AllowSize = false;
            this.colDag20.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag20.OptionsFilter.AllowAutoFilter = false;
            this.colDag20.OptionsFilter.AllowFilter = false;
            this.colDag20.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag20.Summary"))))});
            this.colDag20.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDag21
            // 
            this.colDag21.AppearanceCell.BackColor = System.Drawing.Color.WhiteSmoke;
            this.colDag21.AppearanceCell.Options.UseBackColor = true;
            this.colDag21.AppearanceCell.Options.UseTextOptions = true;
            this.colDag21.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag21.AppearanceHeader.Options.UseTextOptions = true;
            this.colDag21.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDag21.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colDag21, "colDag21");
            this.colDag21.FieldName = "coldag21";
            this.colDag21.Name = "colDag21";
            this.colDag21.OptionsColumn.AllowEdit = false;
            this.colDag21.OptionsColumn.AllowIncrementalSearch = false;
            this.colDag21.OptionsColumn.AllowMove = false;
            this.colDag21.OptionsColumn.AllowSize = false;
            this.colDag21.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDag21.OptionsFilter.AllowAutoFilter = false;
            this.colDag21.OptionsFilter.AllowFilter = false;
            this.colDag21.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colDag21.Summary"))))});
            this.colDag21.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // grpUzk
            // 
            resources.ApplyResources(this.grpUzk, "grpUzk");
            this.grpUzk.Controls.Add(this.ctrlRepExcelPlaatsing);
            this.grpUzk.Controls.Add(this.psbConnect);
            this.grpUzk.Controls.Add(this.psbEmail);
            this.grpUzk.Controls.Add(this.psbUzkMultiFiles);
            this.grpUzk.Controls.Add(this.psbMultiPlaatsing);
            this.grpUzk.Controls.Add(this.psbDocs);
            this.grpUzk.Controls.Add(this.psbSms);
            this.grpUzk.Controls.Add(this.psbEditUzk);
            this.grpUzk.Controls.Add(this.ctrlRepControllerPlaatsing);
            this.grpUzk.Controls.Add(this.grdPlaatsing);
            this.grpUzk.Name = "grpUzk";
            // 
            // ctrlRepExcelPlaatsing
            // 
            resources.ApplyResources(this.ctrlRepExcelPlaatsing, "ctrlRepExcelPlaatsing");
            this.ctrlRepExcelPlaatsing.Name = "ctrlRepExcelPlaatsing";
            this.ctrlRepExcelPlaatsing.Rep = null;
            this.ctrlRepExcelPlaatsing.OurClick += new WelveVio.ctrlRepExcel.OurClickEventHandler(this.ctrlRepExcelPlaatsing_OurClick);
            // 
            // psbConnect
            // 
            resources.ApplyResources(this.psbConnect, "psbConnect");
            this.psbConnect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbConnect.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN32_rc_small;
            this.psbConnect.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbConnect.Name = "psbConnect";
            this.psbConnect.Click += new System.EventHandler(this.grdPlaatsing_OurIndicatorClick);
            // 
            // psbEmail
            // 
            resources.ApplyResources(this.psbEmail, "psbEmail");
            this.psbEmail.Name = "psbEmail";
            this.psbEmail.Click += new System.EventHandler(this.psbEmail_Click);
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
            // psbDocs
            // 
            resources.ApplyResources(this.psbDocs, "psbDocs");
            this.psbDocs.Name = "psbDocs";
            this.psbDocs.Click += new System.EventHandler(this.psbDocs_Click);
            // 
            // psbSms
            // 
            resources.ApplyResources(this.psbSms, "psbSms");
            this.psbSms.Name = "psbSms";
            this.psbSms.Click += new System.EventHandler(this.psbSms_Click);
            // 
            // psbEditUzk
            // 
            resources.ApplyResources(this.psbEditUzk, "psbEditUzk");
            this.psbEditUzk.Name = "psbEditUzk";
            this.psbEditUzk.Click += new System.EventHandler(this.psbEditUzk_Click);
            // 
            // ctrlRepControllerPlaatsing
            // 
            resources.ApplyResources(this.ctrlRepControllerPlaatsing, "ctrlRepControllerPlaatsing");
            this.ctrlRepControllerPlaatsing.Name = "ctrlRepControllerPlaatsing";
            this.ctrlRepControllerPlaatsing.Rep = null;
            this.ctrlRepControllerPlaatsing.OurRepChanged += new WelveVio.ctrlRepController.OurRepChangedEventHandler(this.ctrlRepControllerUzkAccom_OurRepChanged);
			// 
			// grdPlaatsing
			// 
			this.grdPlaatsing.AllowDrop = true;
			resources.ApplyResources(this.grdPlaatsing, "grdPlaatsing");
			this.grdPlaatsing.CustomSortColumnNames = null;
			this.grdPlaatsing.MainView = this.grvPlaatsing;
			this.grdPlaatsing.Name = "grdPlaatsing";
			this.grdPlaatsing.ToolTipController = this.toolTipController;
			this.grdPlaatsing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPlaatsing});
			this.grdPlaatsing.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.grdUzkAccom_OurChoose);
			this.grdPlaatsing.DragOver += new System.Windows.Forms.DragEventHandler(this.grdUzkAccom_DragOver);
			// 
			// grvPlaatsing
			// 
			this.grvPlaatsing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDummy});
			this.grvPlaatsing.GridControl = this.grdPlaatsing;
			this.grvPlaatsing.Name = "grvPlaatsing";
			this.grvPlaatsing.OptionsView.ColumnAutoWidth = false;
			this.grvPlaatsing.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvPlaatsing_RowCellStyle);
			this.grvPlaatsing.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvPlaatsing_FocusedRowObjectChanged);
			this.grvPlaatsing.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grvPlaatsing_CustomUnboundColumnData);
			this.grvPlaatsing.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grvPlaatsing_MouseDown);
			this.grvPlaatsing.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grvPlaatsing_MouseMove);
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
			this.groupBox1.CaptionLocation = DevExpress.Utils.Locations.Top;
			this.groupBox1.Controls.Add(this.chbInclSlapend);
			this.groupBox1.Controls.Add(this.rdbFiliaalBasisUzk);
			this.groupBox1.Controls.Add(this.rdbFiliaalBasisAuto);
			this.groupBox1.Controls.Add(this.ctrlWeek);
			this.groupBox1.Controls.Add(this.CtrlFiliaal);
			this.groupBox1.Controls.Add(this.lblFilialen);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.psbSearch);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			// 
			// chbInclSlapend
			// 
			this.chbInclSlapend.BindByName = false;
			resources.ApplyResources(this.chbInclSlapend, "chbInclSlapend");
			this.chbInclSlapend.Name = "chbInclSlapend";
			this.chbInclSlapend.Properties.Caption = resources.GetString("chbInclSlapend.Properties.Caption");
			// 
			// rdbFiliaalBasisUzk
			// 
			this.rdbFiliaalBasisUzk.BindByName = false;
			resources.ApplyResources(this.rdbFiliaalBasisUzk, "rdbFiliaalBasisUzk");
			this.rdbFiliaalBasisUzk.Name = "rdbFiliaalBasisUzk";
			this.rdbFiliaalBasisUzk.Properties.Caption = resources.GetString("rdbFiliaalBasisUzk.Properties.Caption");
			this.rdbFiliaalBasisUzk.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(((DevExpress.XtraEditors.Controls.CheckStyles.Native | DevExpress.XtraEditors.Controls.CheckStyles.Radio) 
            | DevExpress.XtraEditors.Controls.CheckStyles.NullFilter)));
			this.rdbFiliaalBasisUzk.Properties.RadioGroupIndex = 0;
			this.rdbFiliaalBasisUzk.TabStop = false;
			// 
			// rdbFiliaalBasisAuto
			// 
			this.rdbFiliaalBasisAuto.BindByName = false;
			resources.ApplyResources(this.rdbFiliaalBasisAuto, "rdbFiliaalBasisAuto");
			this.rdbFiliaalBasisAuto.Name = "rdbFiliaalBasisAuto";
			this.rdbFiliaalBasisAuto.Properties.Caption = resources.GetString("rdbFiliaalBasisAuto.Properties.Caption");
			this.rdbFiliaalBasisAuto.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(((DevExpress.XtraEditors.Controls.CheckStyles.Native | DevExpress.XtraEditors.Controls.CheckStyles.Radio) 
            | DevExpress.XtraEditors.Controls.CheckStyles.NullFilter)));
			this.rdbFiliaalBasisAuto.Properties.RadioGroupIndex = 0;
			// 
			// ctrlWeek
			// 
			this.ctrlWeek.DateColorString = "";
			resources.ApplyResources(this.ctrlWeek, "ctrlWeek");
			this.ctrlWeek.Name = "ctrlWeek";
			this.ctrlWeek.WeekViaDateVisible = true;
			this.ctrlWeek.OurWeekButtonPressed += new WelveVio.CtrlWeek.OurWeekButtonPressedEventHandler(this.ctrlWeek_OurWeekButtonPressed);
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
			this.psbSearch.Name = "psbSearch";
			this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
			// 
			// ctrlRepController
			// 
			resources.ApplyResources(this.ctrlRepController, "ctrlRepController");
			this.ctrlRepController.Name = "ctrlRepController";
			this.ctrlRepController.Rep = null;
			this.ctrlRepController.OurRepChanged += new WelveVio.ctrlRepController.OurRepChangedEventHandler(this.ctrlRepController_OurRepChanged);
            // 
            // mnuPlaatsing
            // 
            this.mnuPlaatsing.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniPlaatsingEdit,
            this.menuItem1,
            this.mniPlaatsingInsertBestuurder,
            this.mniPlaatsingInsertMeerijders,
            this.menuItem2,
            this.mniPlaatsingDelete});
            this.mnuPlaatsing.Popup += new System.EventHandler(this.mniPlaatsing_Popup);
            // 
            // mniPlaatsingEdit
            // 
            this.mniPlaatsingEdit.Index = 0;
            resources.ApplyResources(this.mniPlaatsingEdit, "mniPlaatsingEdit");
            this.mniPlaatsingEdit.Click += new System.EventHandler(this.mniPlaatsingEdit_Click);
            this.mniPlaatsingEdit.Popup += new System.EventHandler(this.mniPlaatsing_Popup);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 1;
            resources.ApplyResources(this.menuItem1, "menuItem1");
            // 
            // mniPlaatsingInsertBestuurder
            // 
            this.mniPlaatsingInsertBestuurder.Index = 2;
            resources.ApplyResources(this.mniPlaatsingInsertBestuurder, "mniPlaatsingInsertBestuurder");
            this.mniPlaatsingInsertBestuurder.Click += new System.EventHandler(this.mniPlaatsingInsertBestuurder_Click);
            // 
            // mniPlaatsingInsertMeerijders
            // 
            this.mniPlaatsingInsertMeerijders.Index = 3;
            resources.ApplyResources(this.mniPlaatsingInsertMeerijders, "mniPlaatsingInsertMeerijders");
            this.mniPlaatsingInsertMeerijders.Click += new System.EventHandler(this.mniPlaatsingInsertMeerijders_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 4;
            resources.ApplyResources(this.menuItem2, "menuItem2");
            // 
            // mniPlaatsingDelete
            // 
            this.mniPlaatsingDelete.Index = 5;
            resources.ApplyResources(this.mniPlaatsingDelete, "mniPlaatsingDelete");
            this.mniPlaatsingDelete.Click += new System.EventHandler(this.mniPlaatsingDelete_Click);
            // 
            // chbToonVrijePlaatsen
            // 
            this.chbToonVrijePlaatsen.BindByName = false;
            resources.ApplyResources(this.chbToonVrijePlaatsen, "chbToonVrijePlaatsen");
            this.chbToonVrijePlaatsen.Name = "chbToonVrijePlaatsen";
            this.chbToonVrijePlaatsen.Properties.Caption = resources.GetString("chbToonVrijePlaatsen.Properties.Caption");
            this.chbToonVrijePlaatsen.CheckedChanged += new System.EventHandler(this.chbToonVrijePlaatsen_CheckedChanged);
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
            // psbHelp
            // 
            resources.ApplyResources(this.psbHelp, "psbHelp");
            this.psbHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbHelp.ImageOptions.SvgImage")));
            this.psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbHelp.Name = "psbHelp";
            this.psbHelp.Click += new System.EventHandler(this.psbHelp_Click);
            // 
            // FormPlanbordAuto
            // 
            this.AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbHelp);
            this.Controls.Add(this.pnlFoto);
            this.Controls.Add(this.chbToonVrijePlaatsen);
            this.Controls.Add(this.splitContainerControl);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.ctrlRepController);
            this.Controls.Add(this.psbClose);
            this.HelpTopic = "planbord_autos.htm";
            this.Name = "FormPlanbordAuto";
			this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
			this.OurAfterShow += new WelveVio.FormBase2.OurAfterShowEventHandler(this.FormPlanbordAccom_OurAfterShow);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).EndInit();
            this.splitContainerControl.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).EndInit();
            this.splitContainerControl.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbSelectBestuurder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAutoEditMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpUzk)).EndInit();
            this.grpUzk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkMultiFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMultiPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditUzk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclSlapend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbFiliaalBasisUzk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbFiliaalBasisAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbToonVrijePlaatsen.Properties)).EndInit();
            this.pnlFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Steps run in a fixed order. The branch filter and week are set before anything reads
        /// them. CreateColumns needs rep, so rep is created first. SetColumnCaptions must run
        /// before GetData and FocusVandaag, because it stores each day column's date in Tag, and
        /// cell drawing, drag handling and FocusVandaag cast that Tag to DateTime.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            this.CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());
            // Walks back to the Monday of the current week. On a Thursday this steps back three
            // days, and on a Monday it does not move.
            DateTime dt = DateTime.Now.Date;
            while (dt.DayOfWeek != DayOfWeek.Monday) dt = dt.AddDays(-1);
            ctrlWeek.SetWeekByDate(dt);
            // Registers the grid for the AUTO and UZKAUTO refresh tokens. The drop handler sends
            // UZKAUTO after it updates end dates.
            grdMain.RegisterForRefreshMessage("AUTO");
            grdMain.RegisterForRefreshMessage("UZKAUTO");
            grdMain.DataSource = mainList;
            grdPlaatsing.DataSource = plaatsingList;
            this.Text = StringFactory.Planbord(SoltaZaStrings.Autos);
            rep = new Rep(20, RepTypeEnum.Regular, false);
            rep.SetControl(ctrlRepController);
            AppFunctions.SetRepLanguage(rep);
            repPlaatsing = new Rep(21, RepTypeEnum.Regular, false);
            repPlaatsing.SetControl(this.ctrlRepControllerPlaatsing, this.ctrlRepExcelPlaatsing);
            AppFunctions.SetRepLanguage(repPlaatsing);
            repPlaatsing.RequestCustomListAsync = RepHelper.RequestCustomListAsync;
            CreateColumns();
            // The connect indicator drawing and click hooks are attached only when RegelConnect is
            // enabled for the user. Otherwise the connect button is hidden, and the tooltip
            // handler also checks the same flag.
            if (AppClass.Instance.RegelConnectEnabledForUser)
            {
                this.grvPlaatsing.CustomDrawRowIndicator += this.grvPlaatsing_CustomDrawRowIndicator;
                this.grdPlaatsing.OurIndicatorClick += this.grdPlaatsing_OurIndicatorClick;
                this.grdPlaatsing.MouseClick += this.grdPlaatsing_MouseClick;
            }
            else
            {
                psbConnect.Visible = false;
            }
            
            CreateColumnsPlaatsing();
            SetColumnCaptions();
            await GetData();
            
            // ACTIE messages patch action counts into the loaded placements without reloading (see
            // HandleRefreshMessage).
            Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", HandleRefreshMessage);

            // SMS stays enabled only when the SMS licence is present and the FORMSMS permission is
            // enabled.
            UserPerm up = new UserPerm();
            if (AppClass.Instance.LicSms)
            {
                UserPermItem upiSms = up.GetItem("FORMSMS");
                if (!upiSms.Enabled) psbSms.Enabled = false;
            }
            else
            {
                psbSms.Enabled = false;
            }
            // Without edit rights on car placements the user can neither pick a driver nor drop
            // onto the board.
            if (!AppClass.Instance.UpiUzkAutoAlg.Edit)
            {
                psbSelectBestuurder.Enabled = false;
                grdMain.AllowDrop = false;
            }
            if (!AppClass.Instance.ExcelEnabled) ctrlRepExcelPlaatsing.Enabled = false;
            psbUzkMultiFiles.Enabled = DocHelpers.UzkMultiFilesAllowed(up);

            FocusVandaag();
        }

        /// <summary>
        /// Only week 1 is searched. Because BeforeShow starts the board at the current Monday,
        /// today lies in that band on first show, and the first row is focused in today's column.
        /// The method depends on Tag already holding each column's date.
        /// </summary>
        private void FocusVandaag()
        {
            foreach (BandedGridColumn col in bandWeek1.Columns)
            {
                if ((DateTime)col.Tag == DateTime.Now.Date)
                {
                    grvMain.FocusedRowHandle = 0;
                    grvMain.FocusedColumn = col;
                }
            }
        }

        /// <summary>
        /// Loads the board for three weeks from ctrlWeek.StartDate with the checked branches. The
        /// radio choice decides whether branches are matched through the car or the person. For
        /// every row and each of the 21 days, the raw count is split into drivers and passengers
        /// and stored back into that day's info string. Both counts are also added to dagSummary.
        /// Finally mainList is refreshed in place.
        /// </summary>
        private async Task GetData()
        {
            using (HourGlass hg = new HourGlass())
            {
                UzkAutoRepoGetPlanbordCriteria crit = new UzkAutoRepoGetPlanbordCriteria();
                crit.Datum1 = ctrlWeek.StartDate;
                crit.FiliaalAuto = rdbFiliaalBasisAuto.Checked;
                crit.FiliaalIds = CtrlFiliaal.CheckedValueList;
                crit.InclSlapend = chbInclSlapend.Checked;
                crit.LangCode = LangCode.Current;
                List<PlanbordAutoModel> newList = await repo.GetPlanbord(crit, rep.SortOrder);
                dagSummary.Reset();
                foreach (PlanbordAutoModel planbordModel in newList)
                {
                    for (int dagNr = 1; dagNr <= 21; dagNr++)
                    {
                        // DagInfoNames and DagNames are parallel arrays indexed 0..20, one
                        // info-string property and one count property per day.
                        string dagInfoName = PlanningHelper.DagInfoNames[dagNr - 1];
                        string dagName = PlanningHelper.DagNames[dagNr - 1];
                        // The info string is parsed first so its other parts are kept; only the
                        // counts, capacity and overbooked flag are then overwritten.
                        PlanningHelper.DagInfoAuto dagInfo = new PlanningHelper.DagInfoAuto(planbordModel.GetPropValue<string>(dagInfoName));
                        int veldWaarde = planbordModel.GetPropValue<int>(dagName);
                        // Counts are packed as passengers × 1000 + drivers. The value 2001 gives 2
                        // passengers and 1 driver. A value below 1000, such as 1, means drivers
                        // only.
                        if (veldWaarde < 1000)
                        {
                            dagInfo.AantalBestuurder = veldWaarde;
                        }else
                        {
                            dagInfo.AantalMeerijder = veldWaarde / 1000;
                            dagInfo.AantalBestuurder = veldWaarde - (dagInfo.AantalMeerijder * 1000);
                        }
                        dagInfo.Capaciteit = planbordModel.au_capaciteit;
                        // Overbooked when the seats taken exceed the car's capacity. With capacity
                        // 4, 1 driver and 4 passengers (5 seats), the cell gets a red corner in
                        // grvMain_CustomDrawCell.
                        if (dagInfo.AantalBestuurder + dagInfo.AantalMeerijder > dagInfo.Capaciteit) dagInfo.OverBooked = true;
                        planbordModel.SetPropValue(dagInfoName, dagInfo.ValueString);
                        dagSummary.Bestuurders.SetPropValue(dagName, dagSummary.Bestuurders.GetPropValue<int>(dagName) + dagInfo.AantalBestuurder);
                        dagSummary.Meerijders.SetPropValue(dagName, dagSummary.Meerijders.GetPropValue<int>(dagName) + dagInfo.AantalMeerijder);
                    }
                }
                grdMain.RefreshFromNewList<PlanbordAutoModel>(grvMain, mainList, newList);
            }
        }

        /// <summary>
        /// Both date bounds and DatumOverig are the same day and the car filter holds one id, so
        /// the result is that car's placements on that day, passengers included.
        /// </summary>
        private async Task GetDataPlaatsing(DateTime datum, int au_id)
        {
            UzkAutoRepoGetPlanlijstCriteria crit = new UzkAutoRepoGetPlanlijstCriteria();
            crit.Datum1 = datum;
            crit.Datum2 = datum;
            crit.DatumOverig = datum;
            crit.FiliaalIds = CtrlFiliaal.CheckedValueList;
            crit.AutoIds = new List<int>() { au_id };
            crit.InclMeerijders = true;
            crit.LangCode = LangCode.Current;
            using (HourGlass hg = new HourGlass())
            {
                List<PlanlijstAutoModel> newList = await repo.GetPlanlijst(crit, repPlaatsing.SortOrder);
                grdPlaatsing.RefreshFromNewList(grvPlaatsing, plaatsingList, newList);
            }
        }


        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private async void psbSearch_Click(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// Week 2 and week 3 are 7 and 14 days after the start date, so their captions compute
        /// their own week numbers. The bold tags in the format string rely on the grid rendering
        /// caption markup.
        /// </summary>
        private void SetColumnCaptions()
        {
          DateTime baseDate = ctrlWeek.StartDate;
            foreach (BandedGridColumn col in bandWeek1.Columns) SetColumnCaption(baseDate, col);
            foreach (BandedGridColumn col in bandWeek2.Columns) SetColumnCaption(baseDate, col);
            foreach (BandedGridColumn col in bandWeek3.Columns) SetColumnCaption(baseDate, col);
            int weekNr = ctrlWeek.WeekNr;
            string CAPTION = "Week <b>{0}</b>  {1}";
            bandWeek1.Caption = String.Format(CAPTION, weekNr, baseDate.ToString("dd-MM-yyyy"));
            bandWeek2.Caption = String.Format(CAPTION, baseDate.AddDays(7).GetWeekNumber(),baseDate.AddDays(7).ToString("dd-MM-yyyy"));
            bandWeek3.Caption = String.Format(CAPTION, baseDate.AddDays(14).GetWeekNumber(),baseDate.AddDays(14).ToString("dd-MM-yyyy"));
        }


        /// <summary>
        /// For colDag15 the suffix "15" gives baseDate + 14 days, the Monday of week 3. The caption
        /// shows dd-MM small over a two-letter upper-case day name taken from the current culture,
        /// in red when the day is today. Tag keeps the date for the drawing and drag code.
        /// </summary>
        private void SetColumnCaption(DateTime baseDate,BandedGridColumn col)
        {
            int i = OF.ConvertToInt32(col.Name.Substring(6, 2));
            DateTime d = baseDate.AddDays(i - 1);
            string tmp = "<size=6>{0}</size><br><b>{1}</b>";
            if (d == System.DateTime.Now.Date) tmp = "<color=red><size=6>{0}</size><br><b>{1}</b></color>";
            col.Caption = String.Format(tmp, d.ToString("dd-MM"), d.ToString("ddd").Substring(0, 2).ToUpper());
            col.Tag = d;
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// Each layout column's maximum and minimum width are pinned to its layout width, and
        /// bandAuto is resized to the sum. With widths 80 and 120 the band becomes 200. MinWidth is
        /// then reset to -1. bandWeken is sized to 700, and grvMain_BandWidthChanged splits each
        /// week band's width across its seven day columns.
        /// </summary>
        private void CreateColumns()
        {
            int i = 0;
            int minw = 0;
            foreach (RepFieldModel rfm in rep.RepFieldList)
            {
                BandedGridColumn col = rep.RepBandedGridColumn(rfm);
                col.VisibleIndex = i++;
                int width = col.Width;
                col.MinWidth = width;
                col.MaxWidth = width;
                bandAuto.Columns.Add(col);
                minw += width;
            }
            if (minw > 0) bandAuto.Resize(minw);
            foreach (BandedGridColumn col in bandAuto.Columns)
            {
                col.MinWidth = -1;
                col.MinWidth = -1;
            }
            bandWeken.Resize(700);
        }

        /// <summary>
        /// Tag carries the layout field so that grvPlaatsing_CustomUnboundColumnData can read its
        /// rf_custom text.
        /// </summary>
        private void CreateColumnsPlaatsing()
        {
            int i = 0;
            foreach (RepFieldModel rfm in repPlaatsing.RepFieldList)
            {
                GridColumn col = rep.RepGridColumn(rfm);
                col.VisibleIndex = i++;
                col.Tag = rfm;
                grvPlaatsing.Columns.Add(col);
            }
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            this.AcceptSelection();
        }

        /// <summary>
        /// Enter in the branch filter runs the same search as the button.
        /// </summary>
        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) psbSearch.PerformClick();
        }

        /// <summary>
        /// A layout change can alter the column set, so the car band is rebuilt before reloading.
        /// DoEvents then processes pending window messages.
        /// </summary>
        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            bandAuto.Columns.Clear();
            CreateColumns();
            await GetData();
            Application.DoEvents();
        }

        /// <summary>
        /// Captions and column Tags are updated before reloading, because drawing and dragging read
        /// the dates from Tag.
        /// </summary>
        private async void ctrlWeek_OurWeekButtonPressed(object sender, EventArgs e)
        {
            SetColumnCaptions();
            await GetData();
        }

        /// <summary>
        /// Hides zero counts in day columns. The custom cell drawing paints these cells itself.
        /// </summary>
        private void grvMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
        {
            if (e.Column.Name.StartsWith("colDag"))
            {
                if (Convert.ToString(e.Value) == "0") e.DisplayText = "";
            }
        }

        /// <summary>
        /// When a day column and a row are focused, the date is StartDate + (day - 1). With a
        /// Monday StartDate, colDag09 gives the Tuesday of week 2. That date becomes focusedDate,
        /// the group caption shows the licence plate and date, and the car's placements for the day
        /// are loaded. In every other case the list is cleared and focusedDate is reset to
        /// MinValue.
        /// </summary>
        private async Task RefreshPlaatsing()
        {
            bool doClear = true;
            if (grvMain.FocusedColumn != null)
            {
                string colName = grvMain.FocusedColumn.Name;
                if (colName.ToUpper().StartsWith("COLDAG"))
                {
                    PlanbordAutoModel model = grvMain.GetRow(grvMain.FocusedRowHandle) as PlanbordAutoModel;
                    if (model != null)
                    {
                        int dagNr = OF.ConvertToInt32(colName.Substring(6, 2));
                        DateTime colDatum = ctrlWeek.StartDate.AddDays(dagNr - 1);
                        focusedDate = colDatum;
                        grpUzk.Text = String.Format(RegelneefStrings.FormPlanbordAccom_UzkIn_0_Op_1_, model.au_kenteken, colDatum.ToString("dd-MM-yyyy"));
                        await GetDataPlaatsing(colDatum, model.au_id);
                        doClear = false;
                    }
                }
            }
            if (doClear)
            {
                focusedDate = DateTime.MinValue;
                plaatsingList.Clear();
                grdPlaatsing.RefreshDataSource();
                grpUzk.Text = SoltaZaStrings.Medewerkers;
            }
        }

        /// <summary>
        /// Both focus handlers post their work through BeginInvoke. The flag set here makes any
        /// row-change callback that runs before this column callback return early. The column
        /// callback clears the flag when it runs.
        /// </summary>
        private void grvMain_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
        {
            discardFocusedCellChanged = true; // respond to the column change and ignore the next change, if it occurs
            RaiseFocusedCellChanged(grvMain.GridControl, grvMain.FocusedRowHandle, e.FocusedColumn.FieldName, false);
            SetFocusedColumnAppearance(e.PrevFocusedColumn, e.FocusedColumn);
        }

        /// <summary>
        /// Restores the previous column to the grid's row colours and paints the newly focused day
        /// column with the focused-row colours, so the whole day stands out. Non-day columns are
        /// only restored, never highlighted.
        /// </summary>
        private void SetFocusedColumnAppearance(GridColumn col1, GridColumn col2)
        {
            if (col1 != null)
            {
                col1.AppearanceCell.BackColor = grvMain.Appearance.Row.BackColor;
                col1.AppearanceCell.ForeColor = grvMain.Appearance.Row.ForeColor;
            }
            if (col2 != null)
            {
                if (col2.Name.StartsWith("colDag"))
                {
                    col2.AppearanceCell.BackColor = grvMain.Appearance.FocusedRow.BackColor;
                    col2.AppearanceCell.ForeColor = grvMain.Appearance.FocusedRow.ForeColor;
                }
            }
        }

        private void grvMain_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            RaiseFocusedCellChanged(grvMain.GridControl, e.FocusedRowHandle, grvMain.FocusedColumn.FieldName, true);
        }

        /// <summary>
        /// BeginInvoke defers the refresh until the grid has finished its own focus handling, so
        /// the focused row and column are read in their final state.
        /// </summary>
        private void RaiseFocusedCellChanged(Control control, int rowHandle, string fieldName, bool discardIfNeeded = false)
        {
            control.BeginInvoke(new MethodInvoker(() => FocusedCellChanged(rowHandle, fieldName, discardIfNeeded)));
        }

        /// <summary>
        /// Row changes pass discardIfNeeded = true and column changes pass false, so only
        /// row-change refreshes can be dropped by the flag.
        /// </summary>
        private async void FocusedCellChanged(int rowHandle, string fieldName, bool discardIfNeeded)
        {
            if (discardIfNeeded && discardFocusedCellChanged) return;
            discardFocusedCellChanged = false;
            await RefreshPlaatsing();
        }

        /// <summary>
        /// The action menu opens at the cursor only when a placement row is focused. Its Popup
        /// handler sets each item's enabled state from the user's rights.
        /// </summary>
        private void psbMultiPlaatsing_Click(object sender, EventArgs e)
        {
            PlanlijstAutoModel model = grdPlaatsing.GetFocusedObject(grvPlaatsing) as PlanlijstAutoModel;
            if (model != null) mnuPlaatsing.Show(psbMultiPlaatsing, psbMultiPlaatsing.PointToClient(Cursor.Position));
        }

        /// <summary>
        /// The button is disabled while the edit form is awaited so a second click cannot open
        /// another one. The finally block re-enables it even if opening the form throws.
        /// </summary>
        private async void psbEditUzk_Click(object sender, EventArgs e)
        {
            try
            {
                psbEditUzk.Enabled = false;
                PlanlijstAutoModel model = grdPlaatsing.GetFocusedObject(grvPlaatsing) as PlanlijstAutoModel;
                if (model != null) await FormUzkEdit.StartForm(model.ut_uk_id, base.CurrentScreen);
            }
            finally
            {
                psbEditUzk.Enabled = true;
            }
        }

        private async void psbDocs_Click(object sender, EventArgs e)
        {
            // The focused day is passed as both start and end of the period.
            await PlanlijstAutoActions.Docs(grdPlaatsing, grvPlaatsing, this.focusedDate, this.focusedDate);
        }

        private async void psbSms_Click(object sender, EventArgs e)
        {
            await PlanlijstAutoActions.Sms(grdPlaatsing, grvPlaatsing);
        }

        private async void mniPlaatsingDelete_Click(object sender, EventArgs e)
        {
            await PlanlijstAutoActions.Delete(grdPlaatsing, grvPlaatsing, mniPlaatsingDelete.Text, repo);
        }

        /// <summary>
        /// Rebuilds the placement columns for the new layout and then reloads that grid for the
        /// focused day.
        /// </summary>
        private async void ctrlRepControllerUzkAccom_OurRepChanged(object sender, EventArgs e)
        {
            grvPlaatsing.Columns.Clear();
            CreateColumnsPlaatsing();
            await RefreshPlaatsing();
            Application.DoEvents();
        }

        /// <summary>
        /// An application setting decides whether choosing a placement row opens the person or the
        /// placement. The placement edit runs only while its menu item is enabled, which reflects
        /// the rights applied when the menu last popped up.
        /// </summary>
        private void grdUzkAccom_OurChoose(object sender, EventArgs e)
        {
            if (AppClass.Instance.AppSet.se_plautoclickuzk)
            {
                psbEditUzk.PerformClick();
            }
            else
            {
                if (mniPlaatsingEdit.Enabled) mniPlaatsingEdit.PerformClick();
            }
        }

        /// <summary>
        /// Non-day columns are left to default drawing. Day cells are drawn from the row's
        /// dagNNinfo string: a red corner when overbooked and a grey left line on Saturdays and
        /// Mondays to mark the weekend and week boundaries. When enabled, free seats appear in the
        /// top-left, along with the occupancy text and a border on the focused cell. Handled = true
        /// suppresses the default cell text.
        /// </summary>
        private void grvMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {
            BandedGridView view = grvMain;
            if (e.Column.Name.Contains("colDag") == false)
            {
                e.Handled = false;
            }
            else
            {
                PlanbordAutoModel model = grvMain.GetRow(e.RowHandle) as PlanbordAutoModel;
                string infoName = e.Column.Name.ToLower().Replace("col","") + "info";
                PlanningHelper.DagInfoAuto dagInfo = new PlanningHelper.DagInfoAuto(model.GetPropValue<string>(infoName));
                if (dagInfo.OverBooked)
                {
                    if (dagInfo.OverBooked) CellDrawHelper.DrawCellCorner(e, RectangleCorners.TopRight, Brushes.Red);
                }
                DateTime datum = (DateTime)e.Column.Tag;
                if (datum.DayOfWeek == DayOfWeek.Saturday) CellDrawHelper.DrawCellLine(e, DockStyle.Left, Brushes.DarkGray, 1);
                else if (datum.DayOfWeek == DayOfWeek.Monday) CellDrawHelper.DrawCellLine(e, DockStyle.Left, Brushes.DarkGray, 1);
                if (chbToonVrijePlaatsen.Checked)
                {
                    // Free seats are capacity minus drivers and passengers. Capacity 5 with 1
                    // driver and 2 passengers shows "2". Nothing is shown when capacity is 0 or
                    // the car is full or overbooked.
                    int vrij = dagInfo.Capaciteit - (dagInfo.AantalBestuurder + dagInfo.AantalMeerijder);
                    if (dagInfo.Capaciteit > 0 && vrij > 0)
                    {
                        Rectangle r = new Rectangle(new Point(e.Bounds.X+1, e.Bounds.Y), new Size(e.Bounds.Width-1,e.Bounds.Height));
                        Font font = new Font("Arial", 6, FontStyle.Regular);
                        StringFormat stringFormat = new StringFormat();
                        stringFormat.Alignment = StringAlignment.Near;
                        e.Appearance.DrawString(e.Cache, vrij.ToString(), r, font, Brushes.DarkSlateBlue, stringFormat);
                    }
                }
                string txt = dagInfo.BezettingDisplayString;
                if (txt.Length > 0)
                {
                    Rectangle r = new Rectangle(new Point(e.Bounds.X + 1, e.Bounds.Y + 4), new Size(e.Bounds.Width - 2, e.Bounds.Height - 4));
                    Font font = new Font("Arial", 7, FontStyle.Regular);
                    StringFormat stringFormat = new StringFormat();
                    stringFormat.Alignment = StringAlignment.Far;
                    e.Appearance.DrawString(e.Cache, txt, r, font, stringFormat);
                }
                if (e.Column == view.FocusedColumn && e.RowHandle == view.FocusedRowHandle) CellDrawHelper.DrawCellBorder(e);
                e.Handled = true;
            }
        }


        private void FormPlanbordAccom_OurAfterShow(object sender, EventArgs e)
        {
            grvMain.Focus();
        }

        /// <summary>
        /// Refreshes every row of the view inside one data update. Visible indexes 0..RowCount-1
        /// are mapped to row handles one by one.
        /// </summary>
        private void RefreshVisibleRows(DevExpress.XtraGrid.Views.Grid.GridView view)
        {
            view.BeginDataUpdate();
            int vrh = view.GetVisibleRowHandle(0);
            int firstVisibleRowIndex = view.GetVisibleIndex(vrh);
            for (int i = 0; i < view.RowCount; i++)
            {
                vrh = view.GetVisibleRowHandle(i);
                view.RefreshRow(vrh);
            }
            view.EndDataUpdate();
        }


        /// <summary>
        /// Every week band's width is divided evenly over its seven day columns with integer
        /// division. A 231-pixel band gives columns of 33, and any remainder is dropped.
        /// </summary>
        private void grvMain_BandWidthChanged(object sender, BandEventArgs e)
        {
            foreach (GridBand band in bandWeken.Children)
            {
                int width = band.Width;
                foreach (BandedGridColumn col in band.Columns) col.Width = width / 7;
            }
        }

        /// <summary>
        /// A drop on a day header edits the selected placements with that day as end date. A drop
        /// on a cell needs selected rows and a focusedDate. After a branch check, the user may be
        /// asked to end the placements on focusedDate. A new placement then starts in the target
        /// car on the dropped day, as driver or passenger. The question is skipped only when every
        /// placement already ends on focusedDate.
        /// </summary>
        private async void grdMain_DragDrop(object sender, DragEventArgs e)
        {
            DropTargetRowHandle = -1;
            var grid = sender as GridControl;
            var view = grid.MainView as GridView;
            var downHitInfo = e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;
            var hitInfo = view.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));
            if (hitInfo.Column != null && hitInfo.Column.Name.Contains("colDag"))
            {
                if (hitInfo.InColumnPanel)
                {
                    DateTime eindDatum = (DateTime)hitInfo.Column.Tag;
                    await PlanlijstAutoActions.Edit(grdPlaatsing, grvPlaatsing, mniPlaatsingEdit.Text, eindDatum);
                }
                if (hitInfo.InRowCell)
                {
                    List<PlanlijstAutoModel> plaatsingList = grdPlaatsing.GetSelectedObjects<PlanlijstAutoModel>(grvPlaatsing);
                    List<int> uzkIds = plaatsingList.Select(m => m.ut_uk_id).ToList();
                    // Nothing happens on a cell drop when no placements are selected or no day is
                    // shown in the lower grid.
                    if (uzkIds.Count > 0 && focusedDate != DateTime.MinValue)
                    {
                        bool proceed = await PlanningHelper.UzkFilialenZijnCorrectVoorAuto(uzkIds, mniPlaatsingInsertMeerijders.Text);
                        if (proceed)
                        {
                            bool vraagEindDatum = true;
                            string msgEindWarning = "";
                            List<int> plaatsingIds = plaatsingList.Select(m => m.ut_id).ToList();
                            UzkAutoListInfo info = await AppFunctions.GetUzkAutoListInfo(plaatsingIds);

                            // One group means every selected placement shares the same end date.
                            // Several groups add a warning about differing end dates to the
                            // question.
                            var groups = plaatsingList.GroupBy(p => p.ut_einddat); // check if eindate is equal for all records
                            if (groups.Count() == 1)
                            {
                                if (groups.First().Key.HasValue == false)
                                {
                                    // dont ask, because already infinite
                                }
                                else if (groups.First().Key.Value.Equals(focusedDate)) vraagEindDatum = false; // dont ask, because date is already the selected date
                            }
                            else
                            {
                                msgEindWarning = RegelneefStrings.FormPlanbordAuto_LetOpVerschillendeEinddatums;
                            }
                            if (vraagEindDatum)
                            {
                                string msg = String.Format(RegelneefStrings.FormPlanbordAuto_RecordsEindigenOp_0, focusedDate.ToString("dd-MM-yyyy"));
                                if (msgEindWarning.Length > 0) msg += "\r\n\r\n" + msgEindWarning;
                                if (OF.YesNoWarningBox(SoltaZaStrings.Overplaatsen, msg, true))
                                {
                                    // Ending placements needs edit rights per kind. A selection
                                    // with at least one driver needs driver edit rights, and one
                                    // with passengers needs passenger edit rights. Otherwise
                                    // nothing is updated and a no-rights message is shown.
                                    bool bsEditProblem = (!AppClass.Instance.UpiUzkAutoBS.Edit && info.BestuurderCount > 0);
                                    bool mrEditProblem = (!AppClass.Instance.UpiUzkAutoMR.Edit && info.MeerijderCount > 0);
                                    if (!bsEditProblem && !mrEditProblem)
                                    {
                                        // Each placement is reloaded and saved with focusedDate as
                                        // its end. UZKAUTO is sent once afterwards so the board
                                        // reloads.
                                        foreach (int ut_id in plaatsingIds)
                                        {
                                            UzkAutoModel uzkAuto = await repo.GetItem(ut_id);
                                            EditController controller = new EditController(uzkAuto);
                                            uzkAuto.ut_eind = focusedDate;
                                            await repo.Update(uzkAuto);
                                        }
                                        WelveVio.MessengerHelper.SendOurRefreshMessage("UZKAUTO");
                                    }
                                    else AppFunctions.NoRightsTaskBarMessage();
                                }
                            }

                            // The new placement starts on the dropped column's date, which
                            // DragOver keeps on or after focusedDate. Dragging Wednesday's list
                            // onto Friday ends the old placements on Wednesday and starts the new
                            // ones on Friday.
                            DateTime startDatum = (DateTime)hitInfo.Column.Tag;
                            PlanbordAutoModel model = grvMain.GetRow(hitInfo.RowHandle) as PlanbordAutoModel;
                            // Role choice works as follows: several people are placed as
                            // passengers, and a car that already has a driver that day takes
                            // passengers only. Otherwise the user is asked, and cancelling the
                            // question stops the drop.
                            FormAutorijderKeuze.Autorijder keuze = FormAutorijderKeuze.Autorijder.Onbekend;
                            if (plaatsingIds.Count > 1) keuze = FormAutorijderKeuze.Autorijder.Meerijder;
                            if (keuze == FormAutorijderKeuze.Autorijder.Onbekend)
                            {
                                string dagInfoName = hitInfo.Column.Name.ToLower().Replace("col", "") + "info";
                                PlanningHelper.DagInfoAuto dagInfo = new PlanningHelper.DagInfoAuto(model.GetPropValue<string>(dagInfoName));
                                if (dagInfo.AantalBestuurder > 0) keuze = FormAutorijderKeuze.Autorijder.Meerijder;
                            }
                            if (keuze == FormAutorijderKeuze.Autorijder.Onbekend)
                            {
                                FormAutorijderKeuze formKeuze = new FormAutorijderKeuze();
                                formKeuze.Text = RegelneefStrings.FormPlanbordAuto_InAutoPlaatsenAls;
                                formKeuze.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
                                formKeuze.IsModal = true;
                                await formKeuze.Show();
                                keuze = formKeuze.ResultValue;
                                if (keuze == FormAutorijderKeuze.Autorijder.Onbekend) proceed = false;
                            }
                            if (proceed)
                            {
                                // A new driver uses only the first selected person and opens a
                                // new-record edit form (MainId -1) pre-filled with car and start
                                // date, provided the user may insert drivers.
                                if (keuze == FormAutorijderKeuze.Autorijder.Bestuurder)
                                {
                                    int uk_id = uzkIds[0];
                                    if (uk_id > 0)
                                    {
                                        if (AppClass.Instance.UpiUzkAutoBS.Insert)
                                        {
                                           FormUzkAutoEdit newForm = new FormUzkAutoEdit();
                                            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
                                            newForm.MainId = -1;
                                            newForm.Ut_uk_id = uk_id;
                                            newForm.Ut_au_id = model.au_id;
                                            newForm.StartDatum = startDatum;
                                            await newForm.Show();
                                        }
                                        else AppFunctions.NoRightsTaskBarMessage();
                                    }
                                }
                                else if (keuze == FormAutorijderKeuze.Autorijder.Meerijder)
                                {
                                    // Passengers reuse or open the multi-edit insert form and add
                                    // every selected person with this car and start date, provided
                                    // the user may insert passengers.
                                    if (AppClass.Instance.UpiUzkAutoMR.Insert)
                                    {
                                        FormUzkAutoMeerijderMultiEdit newForm = await FormUzkAutoMeerijderMultiEdit.CreateOrActivate(FormUzkAutoMeerijderMultiEdit.FormUzkAutoMeerijderMultiEdit_MutMode.Insert, base.CurrentScreen);
                                        await newForm.AddUzkForInsert(uzkIds);
                                        newForm.SetAuto(model.au_id, model.au_kenteken);
                                        newForm.StartDatum = startDatum;
                                    }
                                    else AppFunctions.NoRightsTaskBarMessage();

                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copy is allowed on day cells dated on or after focusedDate and on day headers; any other
        /// spot refuses the drop. The accepted cell becomes the drop target, and its setters
        /// repaint the marker.
        /// </summary>
        private void grdMain_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
            var grid = sender as GridControl;
            var view = grid.MainView as GridView;
            var hitInfo = view.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));
            if (hitInfo.Column != null && hitInfo.Column.Name.Contains("colDag"))
            {
                if (hitInfo.InRow)
                {
                    if ((DateTime)hitInfo.Column.Tag >= focusedDate)
                    {
                        e.Effect = DragDropEffects.Copy;
                        DropTargetRowHandle = hitInfo.RowHandle;
                        DropTargetColumn = hitInfo.Column;
                    }
                }
                else if (hitInfo.InColumn) e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// Only a plain left click on a row arms a drag. With Ctrl or Shift held, the click is left
        /// to row selection. downHitInfo is cleared before that check, so a modified click also
        /// cancels a pending drag.
        /// </summary>
        private void grvPlaatsing_MouseDown(object sender, MouseEventArgs e)
        {
            var view = sender as GridView;
            downHitInfo = null;
            GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
            if (ModifierKeys != Keys.None) return;
            if (e.Button == MouseButtons.Left && hitInfo.InRow) downHitInfo = hitInfo;
        }
        /// <summary>
        /// Placements cannot be dropped back onto their own grid.
        /// </summary>
        private void grdUzkAccom_DragOver(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.None;
        }

        /// <summary>
        /// The drag starts once the pointer leaves the system drag rectangle centred on the
        /// mouse-down point. With a 4×4 drag size, moving 3 pixels away starts it. The hit info is
        /// the drag payload, while the drop handler works from the selected rows.
        /// </summary>
        private void grvPlaatsing_MouseMove(object sender, MouseEventArgs e)
        {
            var view = sender as GridView;
            if (e.Button == MouseButtons.Left && downHitInfo != null)
            {
                Size dragSize = SystemInformation.DragSize;
                Rectangle dragRect = new
                Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2,
                    downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);

                if (!dragRect.Contains(new Point(e.X, e.Y)))
                {
                    view.GridControl.DoDragDrop(downHitInfo, DragDropEffects.All);
                    downHitInfo = null;
                }
            }
        }

        private async void mniPlaatsingEdit_Click(object sender, EventArgs e)
        {
            await PlanlijstAutoActions.Edit(grdPlaatsing, grvPlaatsing, mniPlaatsingEdit.Text, null);
        }
        private async void mniPlaatsingInsertMeerijders_Click(object sender, EventArgs e)
        {
            await PlanlijstAutoActions.InsertMeerijders(grdPlaatsing, grvPlaatsing, mniPlaatsingInsertMeerijders.Text);
        }

        /// <summary>
        /// Draws the drop marker in three stages, each needing the previous one. First there must
        /// be a target row, then visible row info for it, then that column must be present in the
        /// column info. A handle equal to DataRowCount is treated as after the last row and uses
        /// the row before it. The marker is a red outline of the column header and lines joining
        /// its right edge to the row's bottom.
        /// </summary>
        private void grdMain_Paint(object sender, PaintEventArgs e)
        {
            bool proceed = true;
            if (DropTargetRowHandle < 0) proceed = false;
            GridViewInfo gvi = null;
            GridRowInfo gri = null;
            GridColumnsInfo gci = null;
            if (proceed)
            {
                GridControl gc = (GridControl)sender;
                GridView gv = (GridView)gc.MainView;
                bool isAfterLast = (DropTargetRowHandle == gv.DataRowCount);
                gvi = gv.GetViewInfo() as GridViewInfo;
                gri = gvi.GetGridRowInfo(isAfterLast ? DropTargetRowHandle - 1 : DropTargetRowHandle);
                if (gri == null) proceed = false;
            }
            if (proceed)
            {
                gci = gvi.ColumnsInfo;
                if (gci[DropTargetColumn] == null) proceed = false;
            }
            if (proceed)
            {
                Rectangle colRect = gci[DropTargetColumn].Bounds;
                Point start = new Point(gri.Bounds.Left, gri.Bounds.Bottom - 1);
                Point end = new Point(colRect.Right, gri.Bounds.Bottom - 1);
                e.Graphics.DrawLine(Pens.Red, start, end);
                start = new Point(colRect.Right, colRect.Top);
                e.Graphics.DrawLine(Pens.Red, start, end);
                e.Graphics.DrawRectangle(Pens.Red, colRect);
            }
        }

        /// <summary>
        /// Setting the handle invalidates grdMain so grdMain_Paint adds or removes the marker. A
        /// value of -1 hides it.
        /// </summary>
        private int DropTargetRowHandle
        {
            get { return dropTargetRowHandle; }
            set
            {
                dropTargetRowHandle = value;
                grdMain.Invalidate();
            }
        }
        /// <summary>
        /// Also invalidates, so the marker moves along with the column.
        /// </summary>
        private GridColumn DropTargetColumn
        {
            get { return dropTargetColumn; }
            set
            {
                dropTargetColumn = value;
                grdMain.Invalidate();
            }
        }

        /// <summary>
        /// Clears the marker when the drag leaves the board without dropping.
        /// </summary>
        private void grdMain_DragLeave(object sender, EventArgs e)
        {
            DropTargetRowHandle = -1;
        }

        private async void psbUzkMultiFiles_Click(object sender, EventArgs e)
        {
            await PlanlijstAutoActions.UzkMultiFiles(grdPlaatsing, grvPlaatsing);
        }

        /// <summary>
        /// Day footers show the day's driver total right-aligned. The passenger total is drawn
        /// small at the left only when above zero. The property name comes from the column name:
        /// colDag05 becomes coldag05 and then dag05.
        /// </summary>
        private void grvMain_CustomDrawFooterCell(object sender, FooterCellCustomDrawEventArgs e)
        {
            string colName = e.Column.Name.ToLower();
            if (colName.StartsWith("coldag"))
            {
                ControlPaint.DrawBorder3D(e.Graphics, e.Bounds, Border3DStyle.RaisedInner);

                string nm = colName.Replace("col", "");
                int bestuurderCount = dagSummary.Bestuurders.GetPropValue<int>(nm);
                int meerijderCount = dagSummary.Meerijders.GetPropValue<int>(nm);

                Rectangle r = new Rectangle(new Point(e.Bounds.X, e.Bounds.Y + 6), new Size(e.Bounds.Width - 1, e.Bounds.Height));
                StringFormat stringFormat = new StringFormat();
                stringFormat.Alignment = StringAlignment.Far;
                e.Appearance.DrawString(e.Cache, bestuurderCount.ToString(), r, stringFormat);
                if (meerijderCount > 0)
                {
                    r = new Rectangle(new Point(e.Bounds.X + 1, e.Bounds.Y - 1), new Size(e.Bounds.Width - 1, e.Bounds.Height));
                    Font font = new Font("Arial", 7, FontStyle.Regular);
                    stringFormat = new StringFormat();
                    stringFormat.Alignment = StringAlignment.Near;
                    e.Appearance.DrawString(e.Cache, meerijderCount.ToString(), r, font, Brushes.DarkSlateBlue, stringFormat);
                }
                e.Handled = true;
            }
        }

        /// <summary>
        /// The ar_oms cell is underlined when its text occurs inside "BestuurderDriver" (an empty
        /// text also counts); any other text is drawn at 80% size. A status starting with "Act"
        /// gets the active colour, and un_code uses the row's stored ARGB colour when it has one.
        /// </summary>
        private void grvPlaatsing_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "ar_oms")
            {
                if ("BestuurderDriver".Contains(e.CellValue.ToString()))
                {
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, FontStyle.Underline);
                }
                else
                {
                    double fs = e.Appearance.Font.Size * 0.8;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font.FontFamily, (float)fs, FontStyle.Regular);
                }
            }
            else if (e.Column.FieldName == "uzkstatus")
            {
                PlanlijstAutoModel model = ((GridView)sender).GetRow(e.RowHandle) as PlanlijstAutoModel;
                if (model != null)
                {
                    if (model.uzkstatus.StartsWith("Act"))
                    {
                        e.Appearance.ForeColor = AppClass.Instance.UzkActiveColor;
                    }
                    else
                    {
                        e.Appearance.ForeColor = AppClass.Instance.UzkPassiveColor;
                    }
                }
            }
            else if (e.Column.FieldName == "un_code")
            {
                PlanlijstAutoModel model = ((GridView)sender).GetRow(e.RowHandle) as PlanlijstAutoModel;
                if (model != null && model.un_forecolor.HasValue)
                {
                    e.Appearance.ForeColor = Color.FromArgb(model.un_forecolor.Value);
                }
            }
        }

        /// <summary>
        /// Opens the focused car; it is also wired to choosing a row in the board.
        /// </summary>
        private async void psbAutoEditMain_Click(object sender, EventArgs e)
        {
            PlanbordAutoModel model = grdMain.GetFocusedObject(grvMain) as PlanbordAutoModel;
            if (model != null) await FormAutoEdit.StartForm(model.au_id, base.CurrentScreen);
        }

        private async void mniPlaatsingInsertBestuurder_Click(object sender, EventArgs e)
        {
            await PlanlijstAutoActions.InsertBestuurder(grdPlaatsing, grvPlaatsing);
        }

        /// <summary>
        /// A separate Excel layout is built for the export. The export runs for the focused day
        /// only when that layout was not cancelled by the user.
        /// </summary>
        private void ctrlRepExcelPlaatsing_OurClick(object sender, EventArgs e)
        {
            Rep repExcel = new Rep(21, RepTypeEnum.Excel, true);
            AppFunctions.SetRepLanguage(repExcel);
            if (!repExcel.CancelledByUser)
            {
              PlanlijstAutoActions.Excel(grdPlaatsing, grvPlaatsing, grpUzk.Text, focusedDate, focusedDate, repExcel);
            }
        }

        /// <summary>
        /// The board is repainted only when the box has focus, so only a change made by the user
        /// redraws the free-seat counts.
        /// </summary>
        private void chbToonVrijePlaatsen_CheckedChanged(object sender, EventArgs e)
        {
            if (chbToonVrijePlaatsen.Focused) grdMain.Refresh();
        }

        /// <summary>
        /// Needs a focused day column, whose date is computed as in RefreshPlaatsing. A modal
        /// person list opens for that date, grouped to active people not in a car. The chosen ids
        /// are read through dynamic uk_id. After the branch check, the role is picked by the same
        /// rules as a drop, and the driver form or passenger multi-form opens.
        /// </summary>
        private async void psbSelectBestuurder_Click(object sender, EventArgs e)
        {
            string colName = "";
            if (grvMain.FocusedColumn != null) colName = grvMain.FocusedColumn.Name;
            if (colName.ToUpper().StartsWith("COLDAG"))
            {
                PlanbordAutoModel model = grdMain.GetFocusedObject(grvMain) as PlanbordAutoModel;
                if (model != null)
                {
                    int dagNr = OF.ConvertToInt32(colName.Substring(6, 2));
                    DateTime colDatum = ctrlWeek.StartDate.AddDays(dagNr - 1);

                    FormUzk newForm = new FormUzk();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
                    newForm.ToonPlanningVan = colDatum;
                    newForm.GroepActieven = true;
                    newForm.GroepNietInAuto = true;
                    newForm.EnableSelection(true);
                    newForm.IsModal = true;
                    await newForm.Show();
                    if (newForm.SelectionIsMade)
                    {
                        List<object> list = newForm.GetSelectedList<object>();
                        List<int> idList = list.Select(m => (int)((dynamic)m).uk_id).ToList();
                        int listCount = idList.Count;
                        bool proceed = await PlanningHelper.UzkFilialenZijnCorrectVoorUzk(idList, psbSelectBestuurder.Text);
                        if (proceed)
                        {
                            FormAutorijderKeuze.Autorijder keuze = FormAutorijderKeuze.Autorijder.Onbekend;
                            if (listCount > 1) keuze = FormAutorijderKeuze.Autorijder.Meerijder;
                            if (keuze == FormAutorijderKeuze.Autorijder.Onbekend)
                            {
                                string dagInfoName = colName.ToLower().Replace("col", "") + "info";
                                PlanningHelper.DagInfoAuto dagInfo = new PlanningHelper.DagInfoAuto(model.GetPropValue<string>(dagInfoName));
                                if (dagInfo.AantalBestuurder > 0) keuze = FormAutorijderKeuze.Autorijder.Meerijder;
                            }
                            if (keuze == FormAutorijderKeuze.Autorijder.Onbekend)
                            {
                                FormAutorijderKeuze formKeuze = new FormAutorijderKeuze();
                                formKeuze.Text = RegelneefStrings.FormPlanbordAuto_InAutoPlaatsenAls;
                                formKeuze.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
                                formKeuze.IsModal = true;
                                await formKeuze.Show();
                                keuze = formKeuze.ResultValue;
                                if (keuze == FormAutorijderKeuze.Autorijder.Onbekend) proceed = false;
                            }
                            if (proceed)
                            {
                                if (keuze == FormAutorijderKeuze.Autorijder.Bestuurder)
                                {
                                    if (AppClass.Instance.UpiUzkAutoBS.Insert)
                                    {
                                        FormUzkAutoEdit newFormB = new FormUzkAutoEdit();
                                        newFormB.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
                                        newFormB.MainId = -1;
                                        newFormB.Ut_uk_id = idList[0];
                                        newFormB.Ut_au_id = model.au_id;
                                        newFormB.StartDatum = colDatum;
                                        await newFormB.Show();
                                    }
                                    else AppFunctions.NoRightsTaskBarMessage();
                                }
                                else if (keuze == FormAutorijderKeuze.Autorijder.Meerijder)
                                {  
                                    if (AppClass.Instance.UpiUzkAutoMR.Insert)
                                    {
                                        FormUzkAutoMeerijderMultiEdit newFormM = await FormUzkAutoMeerijderMultiEdit.CreateOrActivate(FormUzkAutoMeerijderMultiEdit.FormUzkAutoMeerijderMultiEdit_MutMode.Insert, base.CurrentScreen);
                                        await newFormM.AddUzkForInsert(idList);
                                        newFormM.SetAuto(model.au_id, model.au_kenteken);
                                        newFormM.StartDatum = colDatum;
                                    }
                                    else AppFunctions.NoRightsTaskBarMessage();
                                }
                            }
                        }
                    }
                }
            }
            else
            {
                OF.InfoBox(psbSelectBestuurder.Text, RegelneefStrings.FormPlanbordAuto_SelectEerstDagKolom);
            }
        }

        /// <summary>
        /// Shows the photo of the focused placement's person, or clears it when no row is focused.
        /// </summary>
        private async void grvPlaatsing_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            PlanlijstAutoModel model = grdPlaatsing.GetFocusedObject(grvPlaatsing) as PlanlijstAutoModel;
            if (model != null) await ctrlFoto.ShowFoto(model.ut_uk_id);
            else ctrlFoto.Clear();
        }

        private async void psbEmail_Click(object sender, EventArgs e)
        {
            await PlanlijstAutoActions.Email(grdPlaatsing, grvPlaatsing);
        }

        /// <summary>
        /// Runs each time the menu opens, so item availability always reflects the current user's
        /// rights.
        /// </summary>
        private void mniPlaatsing_Popup(object sender, EventArgs e)
        {
            mniPlaatsingEdit.Enabled = AppClass.Instance.UpiUzkAutoAlg.ViewOrEdit;
            mniPlaatsingInsertBestuurder.Enabled = AppClass.Instance.UpiUzkAutoBS.Insert;
            mniPlaatsingInsertMeerijders.Enabled = AppClass.Instance.UpiUzkAutoMR.Insert;
            mniPlaatsingDelete.Enabled = AppClass.Instance.UpiUzkAutoAlg.Delete;
        }

        private void psbHelp_Click(object sender, EventArgs e)
        {
            OF.ShowHelp(base.HelpTopic);
        }

        /// <summary>
        /// Passes -1 when the cell isn't a row indicator or has no model, otherwise the row's
        /// connectstatus, and leaves the drawing to ConnectHelpers.
        /// </summary>
        private void grvPlaatsing_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int status = -1;
            if (e.Info.IsRowIndicator)
            {
                PlanlijstAutoModel mod = ((GridView)sender).GetRow(e.RowHandle) as PlanlijstAutoModel;
                if (mod != null)
                    status = mod.connectstatus;
            }
            ConnectHelpers.DrawRowIndicatorRegelConnect(status, e);
        }

        private async void grdPlaatsing_OurIndicatorClick(object sender, EventArgs e)
        {
            await RegelConnect();
        }

        /// <summary>
        /// The hit is recomputed from the current mouse position. Only a click on the column button
        /// starts the connect action.
        /// </summary>
        private async void grdPlaatsing_MouseClick(object sender, MouseEventArgs e)
        {
            GridView grdview = grvPlaatsing;
            GridHitInfo hi = grdview.CalcHitInfo(grdview.GridControl.PointToClient(Control.MousePosition));
            if (hi.HitTest == GridHitTest.ColumnButton) await RegelConnect();
        }

        /// <summary>
        /// Connects all selected placements' persons, not only the focused one.
        /// </summary>
        private async Task RegelConnect()
        {
            var list = grdPlaatsing.GetSelectedObjects<PlanlijstAutoModel>(grvPlaatsing);
            List<int> uk_idList = list.Select(m => m.ut_uk_id).ToList();
            await ConnectHelpers.Connect(uk_idList, base.CurrentScreen);
        }

        /// <summary>
        /// Only for row hits on the placement grid when RegelConnect is enabled. A new row triggers
        /// an awaited lookup, but only rows with connectstatus 10 get tooltip info; other rows get
        /// null. The stored info is what later calls for the same row return.
        /// </summary>
        private async void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == grdPlaatsing && AppClass.Instance.RegelConnectEnabledForUser)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = grdPlaatsing.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.Row)
                {
                    if (toolTipController_lastRowHandle != hitInfo.RowHandle || !toolTipController_lastWasIndicator)
                    {
                        toolTipController_lastRowHandle = hitInfo.RowHandle;
                        toolTipController_lastWasIndicator = true;
                        PlanlijstAutoModel model = view.GetRow(hitInfo.RowHandle) as PlanlijstAutoModel;
                        if (model != null && model.connectstatus == 10)
                        {
                            int uk_id = model.ut_uk_id;
                            ToolTipInfo toolTipInfo = await ConnectHelpers.ConnectToolTip(uk_id);
                            toolTipControllerInfo = new DevExpress.Utils.ToolTipControlInfo(new DevExpress.XtraGrid.GridToolTipInfo(view, new DevExpress.XtraGrid.Views.Base.CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")), toolTipInfo.Text, toolTipInfo.Title);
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

        /// <summary>
        /// Action counts are patched in place for the matching person (UzkId) or, when no person id
        /// is given, for the matching car (AutoId). The grid refreshes only when the matching
        /// action column is shown and at least one row changed.
        /// </summary>
        private void HandleRefreshMessage(OurRefreshMessage msg)
        {
            if (msg.Token.Equals("ACTIE"))
            {
                if (msg.Info is ActieRefreshNotifyModel)
                {
                    ActieRefreshNotifyModel info = msg.Info as ActieRefreshNotifyModel;
                    if (info?.UzkId != null)
                    {
                        if (grvPlaatsing.Columns.Any(m => m.FieldName == "uk_acties"))
                        {
                            bool dataChanged = false;
                            foreach (PlanlijstAutoModel mod in plaatsingList)
                            {
                                if (mod.ut_uk_id.Equals(info.UzkId))
                                {
                                    mod.uk_acties = info.ActieCount;
                                    dataChanged = true;
                                }
                            }
                            if (dataChanged) grvPlaatsing.RefreshData();
                        }
                    }else if (info?.AutoId != null)
                    {
                        if (grvPlaatsing.Columns.Any(m => m.FieldName == "au_acties"))
                        {
                            bool dataChanged = false;
                            foreach (PlanlijstAutoModel mod in plaatsingList)
                            {
                                if (mod.ut_au_id.Equals(info.AutoId))
                                {
                                    mod.au_acties = info.ActieCount;
                                    dataChanged = true;
                                }
                            }
                            if (dataChanged) grvPlaatsing.RefreshData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// For a trait column, rf_custom on the layout field holds the trait text. The cell shows
        /// that text when the person's traits contain it, ignoring case; otherwise it stays empty.
        /// The row comes from plaatsingList by list-source index, since that list is the data
        /// source.
        /// </summary>
        private void grvPlaatsing_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.StartsWith(UnboundRepField.UzkKenmerk))
            {
                string errVal = (e.Column.Tag as RepFieldModel)?.rf_custom;
                if (errVal.IsNotNullOrWhiteSpace())
                {
                    PlanlijstAutoModel model = plaatsingList[e.ListSourceRowIndex];
                    if (model != null && model.uk_kenmerken.IsNotNullOrWhiteSpace())
                        if (model.uk_kenmerken.Contains(errVal, StringComparison.OrdinalIgnoreCase)) e.Value = errVal;
                }
            }
        }

        // summary-class op planbord scherm
        private class DagSummary
        {
            /// <summary>
            /// Indexed by day property names such as dag05, through the same GetPropValue and
            /// SetPropValue calls used in GetData and the footer drawing.
            /// </summary>
            public DagSummaryItem Bestuurders { get; set; }
            public DagSummaryItem Meerijders { get; set; }
            /// <summary>
            /// Both totals are created and zeroed at construction, so the footer can read them
            /// before the first load.
            /// </summary>
            public DagSummary()
            {
                Bestuurders = new DagSummaryItem();
                Meerijders = new DagSummaryItem();
                Reset();
            }

            public void Reset()
            {
                Bestuurders.Reset();
                Meerijders.Reset();
            }
        }
    }
}
