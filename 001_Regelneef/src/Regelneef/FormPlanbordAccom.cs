/*
 * Runs a planning board for accommodations: an upper banded grid shows one row per accommodation
 * with 21 day columns across three week bands, and a lower grid lists the placements for the
 * focused day cell. GetData builds criteria from the filter controls and loads rows from the
 * repository. It marks overbooked days in each row's day-info strings and recomputes the footer
 * totals before refreshing the grid. Moving focus to a day cell queues FocusedCellChanged through
 * BeginInvoke, which calls RefreshUzk; that sets focusedDate and reloads the lower grid for that
 * accommodation and date. Dragging selected placements onto a day cell can end them on focusedDate
 * and opens the multi-edit form in insert mode. BeforeShow must run before any data load, because
 * it creates the Rep objects whose columns and sort orders GetData and the column builders use.
 */
using System;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using WelveVio;
using SoltaZa;
using DevExpress.XtraGrid.Views.BandedGrid.ViewInfo;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using DevExpress.Utils;

namespace Regelneef
{
	/// <summary>
	/// Keeps the two bound lists, the shared focus and drag state, and the designer controls for
	/// both grids and the filter panel.
	/// </summary>
	public class FormPlanbordAccom : FormAppBase2
	{
		/// <summary>
		/// Stays the DataSource of grdMain from BeforeShow on; GetData hands it together with the
		/// fresh list to RefreshFromNewList instead of rebinding, and the unbound day cells index
		/// it by ListSourceRowIndex.
		/// </summary>
		private List<PlanbordAccomModel> mainList;
		/// <summary>
		/// DataSource of grdUzkAccom; RefreshUzk clears it when no day cell is focused, and
		/// HandleRefreshMessage edits its items in place.
		/// </summary>
		private List<PlanlijstAccomModel> plaatsingList;
		private IUzkAccomRepo repo;
		/// <summary>
		/// Set by a column focus change so that a queued row-change callback (discardIfNeeded true)
		/// that runs while it is still set returns early; FocusedCellChanged clears it on every
		/// call that is not dropped.
		/// </summary>
		bool discardFocusedCellChanged = false;
    /// <summary>
    /// Row hit captured on a plain left mouse press in the lower grid; MouseMove uses it as the
    /// drag payload and clears it once the drag starts.
    /// </summary>
    GridHitInfo downHitInfo = null;
    /// <summary>
    /// Date of the focused day column, or DateTime.MinValue when no day cell is focused; it is the
    /// end date applied on a cell drop, the lower bound in DragOver, and the date range for Docs
    /// and the Excel export.
    /// </summary>
    DateTime focusedDate = DateTime.MinValue;

		private System.ComponentModel.IContainer components = null;
		private WelveVio.OurXtraGrid grdMain;
		private WelveVio.OurButton psbClose;
		private DevExpress.XtraEditors.GroupControl groupBox1;
		private DevExpress.XtraEditors.LabelControl label1;
		private WelveVio.OurButton psbSearch;
		private CtrlFiliaal CtrlFiliaal;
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
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandAccom;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeken;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeek1;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeek2;
		private DevExpress.XtraGrid.Views.BandedGrid.GridBand bandWeek3;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl;
		private WelveVio.OurXtraGrid grdUzkAccom;
		private DevExpress.XtraGrid.Views.Grid.GridView grvUzkAccom;
		private DevExpress.XtraGrid.Columns.GridColumn colDummy;
		private DevExpress.XtraEditors.GroupControl grpUzk;
		private WelveVio.ctrlRepController ctrlRepControllerUzkAccom;
		private WelveVio.OurButton psbMultiPlaatsing;
		private WelveVio.OurButton psbDocs;
		private WelveVio.OurButton psbSms;
		private WelveVio.OurButton psbEditAccom;
		private WelveVio.OurButton psbEditUzk;
		private System.Windows.Forms.ContextMenu mnuPlaatsing;
		private System.Windows.Forms.MenuItem mniUzkAccomMultiEdit_edit;
		private System.Windows.Forms.MenuItem menuItem1;
		private System.Windows.Forms.MenuItem mniUzkAccomMultiEdit_insert;
		private System.Windows.Forms.MenuItem mniUzkAccomMultiEdit_insertAndCopy;
		private System.Windows.Forms.MenuItem menuItem2;
		private System.Windows.Forms.MenuItem mniDeletePlaatsing;
		private WelveVio.OurCheckBox chbExclLeeg;
		private WelveVio.OurCheckBox chbInclSlapend;
		private WelveVio.OurComboBoxEdit cmbPlanningType;
		private DevExpress.XtraEditors.LabelControl label2;
		private WelveVio.OurCheckBox rdbFiliaalBasisUzk;
		private WelveVio.OurCheckBox rdbFiliaalBasisAccom;
		private System.Windows.Forms.Panel pnlFoto;
		private Regelneef.Controls.CtrlFoto ctrlFoto;
		private WelveVio.OurButton psbEmail;
		private WelveVio.OurButton psbHelp;
		private WelveVio.OurButton psbConnect;
		private DevExpress.Utils.ToolTipController toolTipController;
		private WelveVio.ctrlRepExcel ctrlRepExcelAccomUzk;

		/// <summary>
		/// Builds the designer controls under an hourglass cursor, creates the empty bound lists,
		/// resolves the repository and applies grid defaults; no data is loaded until BeforeShow.
		/// </summary>
		public FormPlanbordAccom()
		{
			using (new HourGlass()) {
				InitializeComponent();
			}
			mainList = new List<PlanbordAccomModel>();
			plaatsingList = new List<PlanlijstAccomModel>();
			repo = AppRoot.Get<IUzkAccomRepo>();

			// Must exist before the first RecalcSummary, which GetData calls on every load.
			dagSummary = new DagSummary();

			AppClass.Instance.SetGridDefaults(grvMain);
      grvMain.OptionsView.ShowFooter = true;
      this.grvMain.OptionsBehavior.AutoUpdateTotalSummary = true;
      this.grvMain.OptionsNavigation.EnterMoveNextColumn = true;
      this.grvMain.OptionsNavigation.UseTabKey = true;
      this.GridViewForSelection = grvMain;

			AppClass.Instance.SetGridDefaults(grvUzkAccom);
			// Multi-select lets the drag-drop, RegelConnect and placement actions work on several
			// selected placements at once.
			this.grvUzkAccom.OptionsSelection.MultiSelect = true;
		}

		/// <summary>
		/// components is created in InitializeComponent, so on normal construction this branch also
		/// unregisters the ACTIE subscription made in BeforeShow.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing) {
				if (components != null) {
					components.Dispose();
					Messenger.Default.Unregister(this);
				}
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer code that wires every event handler. It creates 21 unbound string day columns,
		/// coldag01 to coldag21, with seven per week band. Columns 6, 7, 13, 14, 20 and 21 get a
		/// WhiteSmoke background. psbConnect's Click is routed to the same handler as the lower
		/// grid's indicator click.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlanbordAccom));
			this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
			this.grdMain = new WelveVio.OurXtraGrid();
			this.grvMain = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
			this.bandAccom = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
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
			this.ctrlRepExcelAccomUzk = new WelveVio.ctrlRepExcel();
			this.psbConnect = new WelveVio.OurButton();
			this.psbEmail = new WelveVio.OurButton();
			this.psbMultiPlaatsing = new WelveVio.OurButton();
			this.psbDocs = new WelveVio.OurButton();
			this.psbSms = new WelveVio.OurButton();
			this.psbEditAccom = new WelveVio.OurButton();
			this.psbEditUzk = new WelveVio.OurButton();
			this.ctrlRepControllerUzkAccom = new WelveVio.ctrlRepController();
			this.grdUzkAccom = new WelveVio.OurXtraGrid();
			this.grvUzkAccom = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDummy = new DevExpress.XtraGrid.Columns.GridColumn();
			this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
			this.psbClose = new WelveVio.OurButton();
			this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
			this.rdbFiliaalBasisUzk = new WelveVio.OurCheckBox();
			this.rdbFiliaalBasisAccom = new WelveVio.OurCheckBox();
			this.chbExclLeeg = new WelveVio.OurCheckBox();
			this.chbInclSlapend = new WelveVio.OurCheckBox();
			this.ctrlWeek = new WelveVio.CtrlWeek();
			this.CtrlFiliaal = new CtrlFiliaal();
			this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.psbSearch = new WelveVio.OurButton();
			this.ctrlRepController = new WelveVio.ctrlRepController();
			this.mnuPlaatsing = new System.Windows.Forms.ContextMenu();
			this.mniUzkAccomMultiEdit_edit = new System.Windows.Forms.MenuItem();
			this.menuItem1 = new System.Windows.Forms.MenuItem();
			this.mniUzkAccomMultiEdit_insert = new System.Windows.Forms.MenuItem();
			this.mniUzkAccomMultiEdit_insertAndCopy = new System.Windows.Forms.MenuItem();
			this.menuItem2 = new System.Windows.Forms.MenuItem();
			this.mniDeletePlaatsing = new System.Windows.Forms.MenuItem();
			this.cmbPlanningType = new WelveVio.OurComboBoxEdit();
			this.label2 = new DevExpress.XtraEditors.LabelControl();
			this.pnlFoto = new System.Windows.Forms.Panel();
			this.ctrlFoto = new Regelneef.Controls.CtrlFoto();
			this.psbHelp = new WelveVio.OurButton();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
			this.splitContainerControl.Panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
			this.splitContainerControl.Panel2.SuspendLayout();
			this.splitContainerControl.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grpUzk)).BeginInit();
			this.grpUzk.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.psbConnect)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbEmail)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbMultiPlaatsing)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbDocs)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbSms)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbEditAccom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbEditUzk)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdUzkAccom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvUzkAccom)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
			this.groupBox1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rdbFiliaalBasisUzk.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rdbFiliaalBasisAccom.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chbExclLeeg.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chbInclSlapend.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPlanningType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPlanningType.Properties)).BeginInit();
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
			this.splitContainerControl.Panel1.Controls.Add(this.grdMain);
			resources.ApplyResources(this.splitContainerControl.Panel1, "splitContainerControl.Panel1");
			// 
			// splitContainerControl.Panel2
			// 
			this.splitContainerControl.Panel2.Controls.Add(this.grpUzk);
			resources.ApplyResources(this.splitContainerControl.Panel2, "splitContainerControl.Panel2");
			this.splitContainerControl.SplitterPosition = 222;
			// 
			// grdMain
			// 
			this.grdMain.AllowDrop = true;
			this.grdMain.CustomSortColumnNames = null;
			resources.ApplyResources(this.grdMain, "grdMain");
			this.grdMain.MainView = this.grvMain;
			this.grdMain.Name = "grdMain";
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
			this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.grdMain_OurChoose);
			this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
			this.grdMain.Paint += new System.Windows.Forms.PaintEventHandler(this.grdMain_Paint);
			this.grdMain.DragDrop += new System.Windows.Forms.DragEventHandler(this.grdMain_DragDrop);
			this.grdMain.DragOver += new System.Windows.Forms.DragEventHandler(this.grdMain_DragOver);
			this.grdMain.DragLeave += new System.EventHandler(this.grdMain_DragLeave);
			// 
			// grvMain
			// 
			this.grvMain.Appearance.FooterPanel.Options.UseTextOptions = true;
			this.grvMain.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandAccom,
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
			this.grvMain.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.grvMain_CustomSummaryCalculate);
			this.grvMain.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvMain_FocusedRowObjectChanged);
			this.grvMain.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.grvMain_FocusedColumnChanged);
			this.grvMain.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grvMain_CustomUnboundColumnData);
			this.grvMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grvMain_CustomColumnDisplayText);
			// 
			// bandAccom
			// 
			resources.ApplyResources(this.bandAccom, "bandAccom");
			this.bandAccom.OptionsBand.AllowMove = false;
			this.bandAccom.VisibleIndex = 0;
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
			this.grpUzk.Controls.Add(this.ctrlRepExcelAccomUzk);
			this.grpUzk.Controls.Add(this.psbConnect);
			this.grpUzk.Controls.Add(this.psbEmail);
			this.grpUzk.Controls.Add(this.psbMultiPlaatsing);
			this.grpUzk.Controls.Add(this.psbDocs);
			this.grpUzk.Controls.Add(this.psbSms);
			this.grpUzk.Controls.Add(this.psbEditAccom);
			this.grpUzk.Controls.Add(this.psbEditUzk);
			this.grpUzk.Controls.Add(this.ctrlRepControllerUzkAccom);
			this.grpUzk.Controls.Add(this.grdUzkAccom);
			this.grpUzk.Name = "grpUzk";
			// 
			// ctrlRepExcelAccomUzk
			// 
			resources.ApplyResources(this.ctrlRepExcelAccomUzk, "ctrlRepExcelAccomUzk");
			this.ctrlRepExcelAccomUzk.Name = "ctrlRepExcelAccomUzk";
			this.ctrlRepExcelAccomUzk.Rep = null;
			this.ctrlRepExcelAccomUzk.OurClick += new WelveVio.ctrlRepExcel.OurClickEventHandler(this.ctrlRepExcelAccomUzk_OurClick);
			// 
			// psbConnect
			// 
			resources.ApplyResources(this.psbConnect, "psbConnect");
			this.psbConnect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
			this.psbConnect.ImageOptions.SvgImage = Regelneef.Properties.Resources.RN32_rc_small;
			this.psbConnect.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.psbConnect.Name = "psbConnect";
			this.psbConnect.Click += new System.EventHandler(this.grdUzkAccom_OurIndicatorClick);
			// 
			// psbEmail
			// 
			resources.ApplyResources(this.psbEmail, "psbEmail");
			this.psbEmail.Name = "psbEmail";
			this.psbEmail.Click += new System.EventHandler(this.psbEmail_Click);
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
			// psbEditAccom
			// 
			resources.ApplyResources(this.psbEditAccom, "psbEditAccom");
			this.psbEditAccom.Name = "psbEditAccom";
			this.psbEditAccom.Click += new System.EventHandler(this.psbEditAccom_Click);
			// 
			// psbEditUzk
			// 
			resources.ApplyResources(this.psbEditUzk, "psbEditUzk");
			this.psbEditUzk.Name = "psbEditUzk";
			this.psbEditUzk.Click += new System.EventHandler(this.psbEditUzk_Click);
			// 
			// ctrlRepControllerUzkAccom
			// 
			resources.ApplyResources(this.ctrlRepControllerUzkAccom, "ctrlRepControllerUzkAccom");
			this.ctrlRepControllerUzkAccom.Name = "ctrlRepControllerUzkAccom";
			this.ctrlRepControllerUzkAccom.Rep = null;
			this.ctrlRepControllerUzkAccom.OurRepChanged += new WelveVio.ctrlRepController.OurRepChangedEventHandler(this.ctrlRepControllerUzkAccom_OurRepChanged);
			// 
			// grdUzkAccom
			// 
			this.grdUzkAccom.AllowDrop = true;
			resources.ApplyResources(this.grdUzkAccom, "grdUzkAccom");
			this.grdUzkAccom.CustomSortColumnNames = null;
			this.grdUzkAccom.MainView = this.grvUzkAccom;
			this.grdUzkAccom.Name = "grdUzkAccom";
			this.grdUzkAccom.ToolTipController = this.toolTipController;
			this.grdUzkAccom.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvUzkAccom});
			this.grdUzkAccom.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.grdUzkAccom_OurChoose);
			this.grdUzkAccom.DragOver += new System.Windows.Forms.DragEventHandler(this.grdUzkAccom_DragOver);
			// 
			// grvUzkAccom
			// 
			this.grvUzkAccom.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDummy});
			this.grvUzkAccom.GridControl = this.grdUzkAccom;
			this.grvUzkAccom.Name = "grvUzkAccom";
			this.grvUzkAccom.OptionsView.ColumnAutoWidth = false;
			this.grvUzkAccom.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvUzkAccom_RowCellStyle);
			this.grvUzkAccom.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvUzkAccom_FocusedRowObjectChanged);
			this.grvUzkAccom.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grvUzkAccom_CustomUnboundColumnData);
			this.grvUzkAccom.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grvUzkAccom_MouseDown);
			this.grvUzkAccom.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grvUzkAccom_MouseMove);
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
			this.groupBox1.Controls.Add(this.rdbFiliaalBasisUzk);
			this.groupBox1.Controls.Add(this.rdbFiliaalBasisAccom);
			this.groupBox1.Controls.Add(this.chbExclLeeg);
			this.groupBox1.Controls.Add(this.chbInclSlapend);
			this.groupBox1.Controls.Add(this.ctrlWeek);
			this.groupBox1.Controls.Add(this.CtrlFiliaal);
			this.groupBox1.Controls.Add(this.lblFilialen);
			this.groupBox1.Controls.Add(this.label1);
			this.groupBox1.Controls.Add(this.psbSearch);
			resources.ApplyResources(this.groupBox1, "groupBox1");
			this.groupBox1.Name = "groupBox1";
			// 
			// rdbFiliaalBasisUzk
			// 
			this.rdbFiliaalBasisUzk.BindByName = false;
			resources.ApplyResources(this.rdbFiliaalBasisUzk, "rdbFiliaalBasisUzk");
			this.rdbFiliaalBasisUzk.Name = "rdbFiliaalBasisUzk";
			this.rdbFiliaalBasisUzk.Properties.Caption = resources.GetString("rdbFiliaalBasisUzk.Properties.Caption");
			this.rdbFiliaalBasisUzk.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.rdbFiliaalBasisUzk.Properties.RadioGroupIndex = 0;
			this.rdbFiliaalBasisUzk.TabStop = false;
			// 
			// rdbFiliaalBasisAccom
			// 
			this.rdbFiliaalBasisAccom.BindByName = false;
			resources.ApplyResources(this.rdbFiliaalBasisAccom, "rdbFiliaalBasisAccom");
			this.rdbFiliaalBasisAccom.Name = "rdbFiliaalBasisAccom";
			this.rdbFiliaalBasisAccom.Properties.Caption = resources.GetString("rdbFiliaalBasisAccom.Properties.Caption");
			this.rdbFiliaalBasisAccom.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.rdbFiliaalBasisAccom.Properties.RadioGroupIndex = 0;
			// 
			// chbExclLeeg
			// 
			this.chbExclLeeg.BindByName = true;
			resources.ApplyResources(this.chbExclLeeg, "chbExclLeeg");
			this.chbExclLeeg.Name = "chbExclLeeg";
			this.chbExclLeeg.Properties.Caption = resources.GetString("chbExclLeeg.Properties.Caption");
			// 
			// chbInclSlapend
			// 
			this.chbInclSlapend.BindByName = false;
			resources.ApplyResources(this.chbInclSlapend, "chbInclSlapend");
			this.chbInclSlapend.Name = "chbInclSlapend";
			this.chbInclSlapend.Properties.Caption = resources.GetString("chbInclSlapend.Properties.Caption");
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
            this.mniUzkAccomMultiEdit_edit,
            this.menuItem1,
            this.mniUzkAccomMultiEdit_insert,
            this.mniUzkAccomMultiEdit_insertAndCopy,
            this.menuItem2,
            this.mniDeletePlaatsing});
			// 
			// mniUzkAccomMultiEdit_edit
			// 
			this.mniUzkAccomMultiEdit_edit.Index = 0;
			resources.ApplyResources(this.mniUzkAccomMultiEdit_edit, "mniUzkAccomMultiEdit_edit");
			this.mniUzkAccomMultiEdit_edit.Click += new System.EventHandler(this.mniUzkAccomMultiEdit_edit_Click);
			// 
			// menuItem1
			// 
			this.menuItem1.Index = 1;
			resources.ApplyResources(this.menuItem1, "menuItem1");
			// 
			// mniUzkAccomMultiEdit_insert
			// 
			this.mniUzkAccomMultiEdit_insert.Index = 2;
			resources.ApplyResources(this.mniUzkAccomMultiEdit_insert, "mniUzkAccomMultiEdit_insert");
			this.mniUzkAccomMultiEdit_insert.Click += new System.EventHandler(this.mniUzkAccomMultiEdit_insert_Click);
			// 
			// mniUzkAccomMultiEdit_insertAndCopy
			// 
			this.mniUzkAccomMultiEdit_insertAndCopy.Index = 3;
			resources.ApplyResources(this.mniUzkAccomMultiEdit_insertAndCopy, "mniUzkAccomMultiEdit_insertAndCopy");
			this.mniUzkAccomMultiEdit_insertAndCopy.Click += new System.EventHandler(this.mniUzkAccomMultiEdit_insertAndCopy_Click);
			// 
			// menuItem2
			// 
			this.menuItem2.Index = 4;
			resources.ApplyResources(this.menuItem2, "menuItem2");
			// 
			// mniDeletePlaatsing
			// 
			this.mniDeletePlaatsing.Index = 5;
			resources.ApplyResources(this.mniDeletePlaatsing, "mniDeletePlaatsing");
			this.mniDeletePlaatsing.Click += new System.EventHandler(this.mniDeletePlaatsing_Click);
			// 
			// cmbPlanningType
			// 
			this.cmbPlanningType.BindByName = false;
			resources.ApplyResources(this.cmbPlanningType, "cmbPlanningType");
			this.cmbPlanningType.Name = "cmbPlanningType";
			this.cmbPlanningType.Properties.AutoHeight = ((bool)(resources.GetObject("cmbPlanningType.Properties.AutoHeight")));
			this.cmbPlanningType.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPlanningType.Properties.Buttons"))))});
			this.cmbPlanningType.Properties.Items.AddRange(new object[] {
            resources.GetString("cmbPlanningType.Properties.Items"),
            resources.GetString("cmbPlanningType.Properties.Items1")});
			this.cmbPlanningType.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.cmbPlanningType.SelectedIndexChanged += new System.EventHandler(this.cmbPlanningType_SelectedIndexChanged);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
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
			this.psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
			this.psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
			this.psbHelp.Name = "psbHelp";
			this.psbHelp.Click += new System.EventHandler(this.psbHelp_Click);
			// 
			// FormPlanbordAccom
			// 
			this.AdjustToBiggerScreen = true;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.psbHelp);
			this.Controls.Add(this.pnlFoto);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.cmbPlanningType);
			this.Controls.Add(this.splitContainerControl);
			this.Controls.Add(this.groupBox1);
			this.Controls.Add(this.ctrlRepController);
			this.Controls.Add(this.psbClose);
			this.HelpTopic = "planbord_accommodaties.htm";
			this.Name = "FormPlanbordAccom";
			this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
			this.OurAfterShow += new WelveVio.FormBase2.OurAfterShowEventHandler(this.FormPlanbordAccom_OurAfterShow);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).EndInit();
			this.splitContainerControl.Panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).EndInit();
			this.splitContainerControl.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
			this.splitContainerControl.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grpUzk)).EndInit();
			this.grpUzk.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.psbConnect)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbEmail)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbMultiPlaatsing)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbDocs)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbSms)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbEditAccom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbEditUzk)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdUzkAccom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvUzkAccom)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.rdbFiliaalBasisUzk.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rdbFiliaalBasisAccom.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chbExclLeeg.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chbInclSlapend.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPlanningType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.cmbPlanningType)).EndInit();
			this.pnlFoto.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.psbHelp)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		#endregion

		/// <summary>
		/// Prepares the form in a fixed order: filters and week first, then grid binding and Rep
		/// objects, then columns, then data, then permissions and the initial focus.
		/// </summary>
		private async Task BeforeShow(object sender, System.EventArgs e)
		{
			CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());
			cmbPlanningType.SelectedIndex = 0;

			// Steps back one day at a time until Monday; for a Thursday that takes three steps, so
			// the first band always starts on the Monday of the current week.
			DateTime datePointer = DateTime.Now.Date;
			while (datePointer.DayOfWeek != DayOfWeek.Monday) {
				datePointer = datePointer.AddDays(-1);
			}
			this.ctrlWeek.SetWeekByDate(datePointer);

			// Either refresh token makes grdMain raise OurDataRefresh, which reloads both grids.
			this.grdMain.RegisterForRefreshMessage("ACCOM");
			this.grdMain.RegisterForRefreshMessage("UZKACCOM");
			this.grdMain.DataSource = mainList;
			this.grdUzkAccom.DataSource = plaatsingList;

			this.Text = StringFactory.Planbord(SoltaZaStrings.Accommodaties);

			// rep drives the accommodation columns and sort order of the upper grid; repUzkAccom
			// drives the lower grid's columns, sort and Excel export.
			rep = new Rep((int)AppBaseRep.PlanbordAccom, RepTypeEnum.Grid);
			rep.SetControl(ctrlRepController);
			AppFunctions.SetRepLanguage(rep);

			repUzkAccom = new Rep((int)AppBaseRep.PlanbordAccomUzk, RepTypeEnum.Grid);
			repUzkAccom.SetControl(ctrlRepControllerUzkAccom, ctrlRepExcelAccomUzk);
			AppFunctions.SetRepLanguage(repUzkAccom);
			this.repUzkAccom.RequestCustomListAsync = RepHelper.RequestCustomListAsync;

			CreateColumns();
      // Switches the capaciteit footer to a custom summary so that grvMain_CustomSummaryCalculate
      // can build its "capacity (max)" text.
      BandedGridColumn col = this.grvMain.Columns.ColumnByFieldName("capaciteit");
      if (col != null)
        col.SummaryItem.SummaryType = DevExpress.Data.SummaryItemType.Custom;

			// The indicator drawing and click handlers are attached only for users with
			// RegelConnect enabled; for everyone else the connect button is hidden.
			if (AppClass.Instance.RegelConnectEnabledForUser) {
				grvUzkAccom.CustomDrawRowIndicator += grvUzkAccom_CustomDrawRowIndicator;
				grdUzkAccom.OurIndicatorClick += grdUzkAccom_OurIndicatorClick;
				grdUzkAccom.MouseClick += grdUzkAccom_MouseClick;
			} else {
				this.psbConnect.Visible = false;
			}
			CreateColumnsUzkAccom();

			SetColumnCaptions();
      // Loads only the upper grid; the lower grid fills once FocusVandaag moves focus onto a day
      // cell and the focus events call RefreshUzk.
      await GetData(false);

      Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", HandleRefreshMessage);

			// Without the FORMUZKACCOM permission every placement menu item is disabled. A missing
			// edit, insert or delete right disables its own items, and any one of them also turns
			// off dropping onto the upper grid.
			var up = new UserPerm();
			UserPermItem upi = up.GetItem("FORMUZKACCOM");
			if (!upi.Enabled) {
				this.mniUzkAccomMultiEdit_edit.Enabled = false;
				this.mniUzkAccomMultiEdit_insert.Enabled = false;
				this.mniUzkAccomMultiEdit_insertAndCopy.Enabled = false;
				this.mniDeletePlaatsing.Enabled = false;
				this.grdMain.AllowDrop = false;
			} else {
				if (!upi.Edit) {
					this.mniUzkAccomMultiEdit_edit.Enabled = false;
					this.grdMain.AllowDrop = false;
				}
				if (!upi.Insert) {
					this.mniUzkAccomMultiEdit_insert.Enabled = false;
					this.mniUzkAccomMultiEdit_insertAndCopy.Enabled = false;
					this.grdMain.AllowDrop = false;
				}
				if (!upi.Delete) {
					this.mniDeletePlaatsing.Enabled = false;
					this.grdMain.AllowDrop = false;
				}
			}

      // SMS stays available only with both the SMS licence and the FORMSMS permission.
      if (AppClass.Instance.LicSms) {
        var upSms = new UserPerm();
        var upiSms = upSms.GetItem("FORMSMS");
        if (!upiSms.Enabled) 
          this.psbSms.Enabled = false; 
      } else {
        this.psbSms.Enabled = false; 
      }

			if (!AppClass.Instance.ExcelEnabled) this.ctrlRepExcelAccomUzk.Enabled = false;

      FocusVandaag();
		}

    /// <summary>
    /// Searches only the first week band, which holds today whenever the start date is the current
    /// Monday; if no column matches, the focus is left as it is. It relies on SetColumnCaptions
    /// having stored a DateTime in every Tag.
    /// </summary>
    private void FocusVandaag() {
      foreach (DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col in this.bandWeek1.Columns) { 
        if ((DateTime)col.Tag == DateTime.Now.Date) {
          grvMain.FocusedRowHandle = 0;
          grvMain.FocusedColumn = col;
        }
      }
    }

		/// <summary>
		/// Loads the board for the three weeks from ctrlWeek.StartDate using the filter controls
		/// and rep's sort order; refreshUzk also reloads the lower grid.
		/// </summary>
		private async Task GetData(bool refreshUzk)
		{
			using (new HourGlass()) {
				var crit = new UzkAccomRepoGetPlanbordCriteria();
				crit.Datum1 = ctrlWeek.StartDate;
				crit.FiliaalAccom = this.rdbFiliaalBasisAccom.Checked;
				crit.FiliaalIds = this.CtrlFiliaal.CheckedValueList;
				crit.ExclLeeg = this.chbExclLeeg.Checked;
				crit.InclSlapend = chbInclSlapend.Checked;
        crit.LangCode = LangCode.Current;

				var newList = await repo.GetPlanbord(crit, rep.SortOrder);

				// Writes an overbooked flag into a day's info string only when occupancy exceeds
				// ac_capaciteit. With capacity 10 and maximum 12, an occupancy of 11 gives 2
				// (drawn orange) and 13 gives 1 (drawn red); occupancy of 10 or less leaves the
				// stored string unchanged.
				foreach (var planbordModel in newList) {
					for (int dagNr = 1; dagNr <= 21; dagNr++) {
						string dagName = PlanningHelper.DagNames[dagNr - 1];
						string dagInfoName = PlanningHelper.DagInfoNames[dagNr - 1];
						DagInfo dagInfo = new DagInfo(planbordModel.GetPropValue<string>(dagInfoName));
						int bezetting = planbordModel.GetPropValue<int>(dagName);
						if (bezetting > planbordModel.ac_capaciteit) {
							if (bezetting > planbordModel.ac_capaciteitmax) dagInfo.OverBooked = 1; else dagInfo.OverBooked = 2;
							planbordModel.SetPropValue(dagInfoName, dagInfo.ValueString);
						}
					}
				}

				// Totals are computed before the grid refresh, because the day-column footers read
				// dagSummary during Finalize.
				RecalcSummary(newList);

				grdMain.RefreshFromNewList(grvMain, mainList, newList);

				if (refreshUzk) await RefreshUzk();
			}
		}

		/// <summary>
		/// Parses a two-character day-info string: the first character is "1" for the marker and
		/// the second is the overbooked digit. Null or empty input becomes "00"; any other input
		/// must have at least two characters.
		/// </summary>
		private class DagInfo
		{
			private string dagInfoString = "";
			private bool uzkMarker = false;
			private int overBooked = 0;

			public DagInfo(string infoString)
			{
				dagInfoString = infoString;
				if (string.IsNullOrEmpty(dagInfoString)) dagInfoString = "00";
				uzkMarker = dagInfoString.Substring(0, 1) == "1";
				overBooked = OF.ConvertToInt32(dagInfoString.Substring(1, 1));
			}

			public string ValueString {
				get {
					return dagInfoString;
				}
			}

			/// <summary>
			/// Replaces lengte characters at position with newValue and keeps the rest of the
			/// string, so ValueString reflects every change made through OverBooked.
			/// </summary>
			private void setValue(int position, int lengte, string newValue)
			{
				dagInfoString = dagInfoString.Remove(position, lengte).Insert(position, newValue);
			}

			public int OverBooked {
				get {
					return overBooked;
				}
				// Updates the string only on a real change, writing the digit at position 1.
				set {
					if (overBooked != value) {
						setValue(1, 1, value.ToString());
						overBooked = value;
					}
				}
			}
		}

		/// <summary>
		/// Holds one DagSummaryItem whose per-day integer properties, named by
		/// PlanningHelper.DagNames, collect the footer totals.
		/// </summary>
		private class DagSummary
		{
			public DagSummaryItem Geplaatst { get; set; }

			public DagSummary()
			{
				Geplaatst = new DagSummaryItem();
				Reset();
			}

			public void Reset()
			{
				Geplaatst.Reset();
			}
		}
		DagSummary dagSummary;

		/// <summary>
		/// Rebuilds the footer totals for all 21 days. In mode 0 it sums occupancy. Otherwise it
		/// sums only the positive room left under ac_capaciteitmax: a maximum of 12 with occupancy
		/// 9 adds 3, and occupancy 13 adds nothing.
		/// </summary>
		private void RecalcSummary(List<PlanbordAccomModel> list)
		{
			dagSummary.Reset();

			foreach (PlanbordAccomModel model in list) {
				for (int dagNr = 1; dagNr <= 21; dagNr++) {
					string dagName = PlanningHelper.DagNames[dagNr - 1];
					if (cmbPlanningType.SelectedIndex == 0) {
						dagSummary.Geplaatst.SetPropValue(dagName, dagSummary.Geplaatst.GetPropValue<int>(dagName) + model.GetPropValue<int>(dagName));
					} else {
						int beschikbaar = model.ac_capaciteitmax - model.GetPropValue<int>(dagName);
            if (beschikbaar > 0)
							dagSummary.Geplaatst.SetPropValue(dagName, dagSummary.Geplaatst.GetPropValue<int>(dagName) + beschikbaar);
					}
				}
			}
		}

		UzkAccomRepoGetPlanlijstCriteria latestPlanlijstCriteria;

		/// <summary>
		/// Asks for placements of one accommodation on a single date by using the same date for
		/// Datum1, Datum2 and DatumOverig. The branch filter comes from the same control as the
		/// upper grid.
		/// </summary>
		private async Task GetDataUzkAccom(DateTime datum, int ac_id)
		{
			UzkAccomRepoGetPlanlijstCriteria crit = new UzkAccomRepoGetPlanlijstCriteria();
			crit.Datum1 = datum;
			crit.Datum2 = datum;
			crit.DatumOverig = datum;

			crit.FiliaalIds = this.CtrlFiliaal.CheckedValueList;
			crit.AccomIds = new List<int>() { ac_id };
			crit.LangCode = LangCode.Current;
			latestPlanlijstCriteria = crit;

			using (new HourGlass()) {
				var newList = await repo.GetPlanlijst(crit, repUzkAccom.SortOrder);
				this.grdUzkAccom.RefreshFromNewList(this.grvUzkAccom, plaatsingList, newList);
			}
		}

		/// <summary>
		/// Both are created in BeforeShow; GetData, CreateColumns and CreateColumnsUzkAccom read
		/// them, so none of those may run earlier.
		/// </summary>
		Rep rep;
		Rep repUzkAccom;

		private void psbClose_Click(object sender, EventArgs e)
		{
			this.Close();
		}

    /// <summary>
    /// Reloads both grids with the current filters.
    /// </summary>
    private async void psbSearch_Click(object sender, System.EventArgs e) {
      await GetData(true);
		}

		/// <summary>
		/// Day captions and Tags are set here; the drawing, drag and focus code all cast Tag to
		/// DateTime, so this must run before them and again after each week change.
		/// </summary>
		private void SetColumnCaptions()
		{
			DateTime baseDate = ctrlWeek.StartDate;
			foreach (DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col in this.bandWeek1.Columns) SetColumnCaption(baseDate, col);
			foreach (DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col in this.bandWeek2.Columns) SetColumnCaption(baseDate, col);
			foreach (DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn col in this.bandWeek3.Columns) SetColumnCaption(baseDate, col);

			int weekNr = ctrlWeek.WeekNr;
			string captionString = "Week <b>{0}</b>  {1}";
			// Only the first band takes its week number from ctrlWeek; the other two compute it
			// from the start date plus 7 and 14 days.
			this.bandWeek1.Caption = string.Format(captionString, weekNr, baseDate.ToString("dd-MM-yyyy"));
			this.bandWeek2.Caption = string.Format(captionString, baseDate.AddDays(7).GetWeekNumber(), baseDate.AddDays(7).ToString("dd-MM-yyyy"));
			this.bandWeek3.Caption = string.Format(captionString, baseDate.AddDays(14).GetWeekNumber(), baseDate.AddDays(14).ToString("dd-MM-yyyy"));
		}

		/// <summary>
		/// Reads the day number from characters 6 and 7 of the column Name: "colDag09" gives 9, so
		/// the column date is baseDate plus 8 days. The caption stacks a small "dd-MM" over the
		/// first two letters of the upper-cased day name, and today's column is drawn red.
		/// </summary>
		private void SetColumnCaption(DateTime baseDate, BandedGridColumn col)
		{
			int dayNr = OF.ConvertToInt32(col.Name.Substring(6, 2));
			DateTime colDag = baseDate.AddDays(dayNr - 1);
			string captionString = "<size=6>{0}</size><br><b>{1}</b>";
			if (colDag == DateTime.Now.Date) captionString = "<color=red><size=6>{0}</size><br><b>{1}</b></color>";
			col.Caption = string.Format(captionString, colDag.ToString("dd-MM"), colDag.ToString("ddd").Substring(0, 2).ToUpper());
			col.Tag = colDag;
		}

		/// <summary>
		/// Raised for the ACCOM and UZKACCOM refresh tokens registered in BeforeShow.
		/// </summary>
		private async void grdMain_OurDataRefresh(object sender, EventArgs e)
		{
			await GetData(true);
		}

		/// <summary>
		/// Adds the rep's columns to bandAccom with MinWidth and MaxWidth pinned to each column's
		/// width, so resizing the band to the summed width keeps those widths. The week area is
		/// then set to 760 pixels, which BandWidthChanged spreads over the day columns.
		/// </summary>
		private void CreateColumns()
		{
			int visibleColNr = 0;
			int accomWidth = 0;
			foreach (RepFieldModel model in rep.RepFieldList) {
				BandedGridColumn column = rep.RepBandedGridColumn(model);
				column.VisibleIndex = visibleColNr++;
				int width = column.Width;
				column.MinWidth = width;
				column.MaxWidth = width;
				bandAccom.Columns.Add(column);
				accomWidth += width;
			}
			if (accomWidth > 0) bandAccom.Resize(accomWidth);
			foreach (BandedGridColumn column in this.bandAccom.Columns) {
				column.MinWidth = -1;
				column.MinWidth = -1;
			}

			bandWeken.Resize(760);
		}

		/// <summary>
		/// Builds the lower grid's columns from repUzkAccom's fields; storing each RepFieldModel in
		/// Tag is what grvUzkAccom_CustomUnboundColumnData later reads.
		/// </summary>
		private void CreateColumnsUzkAccom()
		{
			int visibleColNr = 0;
			foreach (RepFieldModel model in repUzkAccom.RepFieldList) {
				GridColumn column = rep.RepGridColumn(model);
				column.VisibleIndex = visibleColNr++;
				column.Tag = model;
				this.grvUzkAccom.Columns.Add(column);
			}
		}

		private void psbSelect_Click(object sender, EventArgs e)
		{
			AcceptSelection();
		}

		/// <summary>
		/// Double-click or choose on an accommodation row opens its edit form.
		/// </summary>
		private async void grdMain_OurChoose(object sender, EventArgs e)
		{
			var model = grdMain.GetFocusedObject(this.grvMain) as PlanbordAccomModel;
			if (model != null) {
				await FormAccomEdit.StartForm(model.ac_id, this.CurrentScreen);
			}
		}

		/// <summary>
		/// Pressing Enter in the branch selector runs the search.
		/// </summary>
		private void KeyDownSearch(object sender, KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return) this.psbSearch.PerformClick();
		}

		/// <summary>
		/// Rebuilds the accommodation columns for the new layout and reloads only the upper grid.
		/// </summary>
		private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
		{
			bandAccom.Columns.Clear();
			CreateColumns();
			await GetData(false);
			Application.DoEvents();
		}

		/// <summary>
		/// Captions and Tags are updated before the reload so the column dates match the new week.
		/// </summary>
		private async void ctrlWeek_OurWeekButtonPressed(object sender, EventArgs e)
		{
			SetColumnCaptions();
			await GetData(true);
		}

		/// <summary>
		/// Hides zero occupancy in day cells by giving them empty display text.
		/// </summary>
		private void grvMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
		{
			if (e.Column.Name.SubStringSafe(0, 6) == "colDag") if (Convert.ToString(e.Value) == "0") e.DisplayText = "";
		}

		/// <summary>
		/// Loads placements only when a day column is focused on a real row. For "colDag10" the
		/// date is StartDate plus 9 days. In every other case focusedDate returns to MinValue, the
		/// lower list is emptied and the group caption is reset.
		/// </summary>
		private async Task RefreshUzk()
		{
			bool doClear = true;
			if (grvMain.FocusedColumn != null) {
				string colName = grvMain.FocusedColumn.Name;
				if (OF.Left(colName, 6).ToUpper() == "COLDAG") {
					var model = grvMain.GetRow(grvMain.FocusedRowHandle) as PlanbordAccomModel;
					if (model != null) {
						int dagNr = OF.ConvertToInt32(colName.Substring(6, 2));
						DateTime colDatum = ctrlWeek.StartDate.AddDays(dagNr - 1);
            focusedDate = colDatum;
            grpUzk.Text = string.Format(RegelneefStrings.FormPlanbordAccom_UzkIn_0_Op_1_, model.ac_naam, colDatum.ToString("dd-MM-yyyy"));
						await GetDataUzkAccom(colDatum, model.ac_id);
						doClear = false;
					}
				}
			}
			if (doClear) {
        focusedDate = DateTime.MinValue;
				plaatsingList.Clear();
				grdUzkAccom.RefreshDataSource();
				grpUzk.Text = SoltaZaStrings.Medewerkers;
			}
		}

		/// <summary>
		/// Flags that a column change happened and queues a refresh that is never dropped.
		/// </summary>
		private void grvMain_FocusedColumnChanged(object sender, FocusedColumnChangedEventArgs e)
		{
			discardFocusedCellChanged = true;
			RaiseFocusedCellChanged(grvMain.GridControl, grvMain.FocusedRowHandle, e.FocusedColumn.FieldName);
		}

		/// <summary>
		/// Opens the placement menu at the cursor, but only when a placement is focused.
		/// </summary>
		private void psbMultiPlaatsing_Click(object sender, EventArgs e)
		{
			var model = grdUzkAccom.GetFocusedObject(grvUzkAccom) as PlanlijstAccomModel;
			if (model != null) this.mnuPlaatsing.Show(psbMultiPlaatsing, psbMultiPlaatsing.PointToClient(Cursor.Position));
		}

    private async void psbEditAccom_Click(object sender, EventArgs e) {
			var model = grdMain.GetFocusedObject(this.grvMain) as PlanbordAccomModel;
			if (model != null) {
				await FormAccomEdit.StartForm(model.ac_id, this.CurrentScreen);
			}
		}

		/// <summary>
		/// The button stays disabled while the edit form is awaited, so repeated clicks do not
		/// start it twice; finally re-enables it even when the call throws.
		/// </summary>
		private async void psbEditUzk_Click(object sender, EventArgs e)
		{
			try {
				this.psbEditUzk.Enabled = false;
				var model = grdUzkAccom.GetFocusedObject(grvUzkAccom) as PlanlijstAccomModel;
				if (model != null) await FormUzkEdit.StartForm(model.ua_uk_id, this.CurrentScreen);
			} finally {
				this.psbEditUzk.Enabled = true;
			}
		}

		/// <summary>
		/// Passes focusedDate as both start and end of the period.
		/// </summary>
		private async void psbDocs_Click(object sender, EventArgs e)
		{
			await PlanlijstAccomActions.Docs(grdUzkAccom, grvUzkAccom, focusedDate, focusedDate);
		}

		private async void psbSms_Click(object sender, EventArgs e)
		{
			await PlanlijstAccomActions.Sms(grdUzkAccom, grvUzkAccom);
		}

		private async void mniUzkAccomMultiEdit_edit_Click(object sender, EventArgs e)
		{
			await PlanlijstAccomActions.UzkAccomEdit(grdUzkAccom, grvUzkAccom, this.mniUzkAccomMultiEdit_edit.Text);
		}

		private async void mniUzkAccomMultiEdit_insert_Click(object sender, EventArgs e)
		{
			await PlanlijstAccomActions.UzkAccomInsert(grdUzkAccom, grvUzkAccom, this.mniUzkAccomMultiEdit_insert.Text);
		}

		private async void mniUzkAccomMultiEdit_insertAndCopy_Click(object sender, EventArgs e)
		{
			await PlanlijstAccomActions.UzkAccomInsertAndCopy(grdUzkAccom, grvUzkAccom, this.mniUzkAccomMultiEdit_insertAndCopy.Text);
		}

		private async void mniDeletePlaatsing_Click(object sender, EventArgs e)
		{
			await PlanlijstAccomActions.UzkAccomDelete(grdUzkAccom, grvUzkAccom, repo, mniDeletePlaatsing.Text);
		}

		/// <summary>
		/// Rebuilds the lower grid's columns for the new layout and reloads its rows.
		/// </summary>
		private async void ctrlRepControllerUzkAccom_OurRepChanged(object sender, EventArgs e)
		{
			grvUzkAccom.Columns.Clear();
			CreateColumnsUzkAccom();
			await RefreshUzk();
			Application.DoEvents();
		}

		/// <summary>
		/// An application setting picks between opening the person edit and the placement edit; the
		/// placement edit runs only if the permission checks left its menu item enabled.
		/// </summary>
		private void grdUzkAccom_OurChoose(object sender, EventArgs e)
		{
			if (AppClass.Instance.AppSet.se_placcomclickuzk) this.psbEditUzk.PerformClick();
			else if (this.mniUzkAccomMultiEdit_edit.Enabled) this.mniUzkAccomMultiEdit_edit.PerformClick();
		}

		/// <summary>
		/// Paints day cells itself; other columns fall back to default drawing.
		/// </summary>
		private void grvMain_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
		{
			var grvMain = this.grvMain;
			if (!e.Column.Name.Contains("colDag")) {
				e.Handled = false;
			} else {
				var model = grvMain.GetRow(e.RowHandle) as PlanbordAccomModel;
				// Maps a column name to its info field: "colDag05" becomes "dag05info".
				string infoFieldName = e.Column.Name.ToLower().Replace("col", "") + "info";
				DagInfo dagInfo = new DagInfo(model.GetPropValue<string>(infoFieldName));
				// Marks the top-right corner red above the maximum (1) and orange between capacity
				// and maximum (2).
				if (dagInfo.OverBooked > 0) {
					if (dagInfo.OverBooked == 1) CellDrawHelper.DrawCellCorner(e, RectangleCorners.TopRight, Brushes.Red);
					else if (dagInfo.OverBooked == 2) CellDrawHelper.DrawCellCorner(e, RectangleCorners.TopRight, Brushes.Orange);
					e.Handled = true;
				}

				// Draws a dark separator on the left edge of Saturday and Monday cells.
				DateTime datum = (DateTime)e.Column.Tag;
				if (datum.DayOfWeek == DayOfWeek.Saturday) CellDrawHelper.DrawCellLine(e, DockStyle.Left, Brushes.DarkGray);
				else if (datum.DayOfWeek == DayOfWeek.Monday) CellDrawHelper.DrawCellLine(e, DockStyle.Left, Brushes.DarkGray);

				Rectangle boundrect2 = new Rectangle(new Point(e.Bounds.X, e.Bounds.Y + 2), new Size(e.Bounds.Width - 1, e.Bounds.Height));
				StringFormat strFormat = new StringFormat();
				strFormat.Alignment = StringAlignment.Center;

				// The text is drawn 2 pixels lower and never for "0". Setting Handled to true at
				// the end keeps the grid from painting over these markers.
				var val = e.CellValue.ToString();
				if (val != "0") e.Appearance.DrawString(e.Cache, val, boundrect2, strFormat);

				if (e.Column == grvMain.FocusedColumn && e.RowHandle == grvMain.FocusedRowHandle) {
					CellDrawHelper.DrawCellBorder(e);
				}

				e.Handled = true;
			}
		}

		private void FormPlanbordAccom_OurAfterShow(object sender, EventArgs e)
		{
			grvMain.Focus();
		}

		/// <summary>
		/// Day-column footers take their finished totals from dagSummary only at Finalize. The
		/// capacity footer adds up per row from Start to Finalize: rows of 4/5 and 6/6 give "10
		/// (11)", and the bracket is left out when the maximum total is not higher.
		/// </summary>
		private void grvMain_CustomSummaryCalculate(object sender, CustomSummaryEventArgs e)
		{
			string fieldName = ((GridSummaryItem)e.Item).FieldName.ToLower();
			if (fieldName.StartsWith("coldag")) {
				fieldName = fieldName.Replace("col", "");

				if (e.SummaryProcess == CustomSummaryProcess.Finalize) {
					string value = dagSummary.Geplaatst.GetPropValue<int>(fieldName).ToString();
					e.TotalValue = value;
				}
			} else if (fieldName == "capaciteit") {
        if (e.SummaryProcess == CustomSummaryProcess.Start) {
          capaciteitCount = 0;
          capaciteitMaxCount = 0;
        } 
        if (e.SummaryProcess == CustomSummaryProcess.Calculate) {
          capaciteitCount += (int)grvMain.GetRowCellValue(e.RowHandle, "ac_capaciteit");
          capaciteitMaxCount += (int)grvMain.GetRowCellValue(e.RowHandle, "ac_capaciteitmax");
        } 
        if (e.SummaryProcess == CustomSummaryProcess.Finalize) {
          string value = capaciteitCount.ToString();
          if (capaciteitMaxCount > capaciteitCount) value += " (" + capaciteitMaxCount.ToString() + ")";
          e.TotalValue = value;
        }
      }
		}
		/// <summary>
		/// Running totals for the capacity footer; they are reset at each summary Start.
		/// </summary>
		int capaciteitCount = 0;
		int capaciteitMaxCount = 0;

		/// <summary>
		/// Supplies the text of the unbound day columns from mainList.
		/// </summary>
		private void grvMain_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
		{
			if (e.IsGetData) {
				if (e.Column.Name.StartsWith("colDag")) {
					// "coldag07" becomes "dag07", the occupancy property of that day.
					string dagName = e.Column.FieldName.Substring(3, 5).ToLower();
					PlanbordAccomModel model = mainList[e.ListSourceRowIndex] as PlanbordAccomModel;
					int bezetting = model.GetPropValue<int>(dagName);
					string value = "";
					if (cmbPlanningType.SelectedIndex == 0) {
						value = bezetting.ToString();
					} else {
						// Availability is measured against ac_capaciteit and is shown only when
						// positive; when the maximum is higher, the room up to the maximum follows
						// in brackets. Capacity 10, maximum 12 and occupancy 7 gives "3 (5)";
						// occupancy 10 shows nothing.
						int beschikbaar = model.ac_capaciteit - bezetting;
						if (beschikbaar > 0) {
							value = beschikbaar.ToString();
							if (model.ac_capaciteitmax > model.ac_capaciteit) {
                int temp = model.ac_capaciteitmax - bezetting;
                value += string.Format(" ({0})", temp);
              }
						}
					}
					e.Value = value;
				}
			}
		}

		/// <summary>
		/// Refreshes each row by visible index inside one data update, so the unbound day values
		/// are fetched again for the new mode.
		/// </summary>
		private void RefreshVisibleRows(GridView view)
		{
			view.BeginDataUpdate();

			int row = view.GetVisibleRowHandle(0);
			int firstVisible = view.GetVisibleIndex(row);
			for (int row_num = 0; row_num < view.RowCount; row_num++) {
				row = view.GetVisibleRowHandle(row_num);
				view.RefreshRow(row);
			}
			view.EndDataUpdate();
		}

		/// <summary>
		/// Acts only when the user changes the combo, so setting SelectedIndex in BeforeShow
		/// triggers no recalculation before the data is there.
		/// </summary>
		private void cmbPlanningType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbPlanningType.Focused) {
				RecalcSummary(mainList);
				RefreshVisibleRows(this.grvMain);
			}
		}

		/// <summary>
		/// Gives each day column one seventh of its week band's width by integer division: a band
		/// of 250 pixels gives 35 per column, leaving 5 pixels over.
		/// </summary>
		private void grvMain_BandWidthChanged(object sender, BandEventArgs e)
		{
			foreach (DevExpress.XtraGrid.Views.BandedGrid.GridBand week in this.bandWeken.Children) {
				int width = week.Width;
				foreach (DevExpress.XtraGrid.Columns.GridColumn column in week.Columns) column.Width = (width / 7);
			}
		}

		/// <summary>
		/// Handles drops of selected placements onto the upper grid.
		/// </summary>
		private async void grdMain_DragDrop(object sender, DragEventArgs e)
		{
			this.DropTargetRowHandle = -1;
			var grid = sender as GridControl;
			var view = grid.MainView as GridView;

			GridHitInfo downHitInfo = e.Data.GetData(typeof(GridHitInfo)) as GridHitInfo;
			GridHitInfo hitInfo = view.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));
			if ((hitInfo.Column != null) && (hitInfo.Column.Name.Contains("colDag"))) {
				// A drop on a day header edits the selected placements with that day as the end
				// date.
				if (hitInfo.InColumnPanel) {
					DateTime eindDatum = (DateTime)hitInfo.Column.Tag;
					await PlanlijstAccomActions.UzkAccomEdit(grdUzkAccom, grvUzkAccom, mniUzkAccomMultiEdit_edit.Text, eindDatum);
				}
				// A drop on a cell first checks the people's branches. If a day was focused and
				// the user confirms, each placement's ua_eind is set to focusedDate and saved, and
				// a refresh is broadcast. The multi-edit form then opens in insert mode for those
				// people with the target accommodation and date.
				if (hitInfo.InRowCell) {
					List<PlanlijstAccomModel> list = grdUzkAccom.GetSelectedObjects<PlanlijstAccomModel>(grvUzkAccom);
					List<int> uzkIds = list.Select(m => m.ua_uk_id).ToList();
					if (uzkIds.Count > 0) {
						var proceed = await PlanningHelper.UzkFilialenZijnCorrectVoorAccom(uzkIds, mniUzkAccomMultiEdit_insert.Text);
						if (proceed) {
							if (focusedDate != DateTime.MinValue) {
								string msg = RegelneefStrings.FormPlanbordAccom_PlaatsingenEindigenOp_0_;
								msg = string.Format(msg, focusedDate.ToString("dd-MM-yyyy"));
								if (OF.YesNoWarningBox(SoltaZaStrings.Overplaatsen, msg)) {
									foreach (var ua_id in list.Select(m => m.ua_id).ToList()) {
										var uzkAccom = await repo.GetItem(ua_id);
										var controller = new EditController(uzkAccom);
										uzkAccom.ua_eind = focusedDate;
										await repo.Update(uzkAccom);
									}
									MessengerHelper.SendOurRefreshMessage("UZKACCOM");
								}
							}
							DateTime zoekDatum = (DateTime)hitInfo.Column.Tag;
							PlanbordAccomModel model = grvMain.GetRow(hitInfo.RowHandle) as PlanbordAccomModel;
							FormUzkAccomMultiEdit form = await FormUzkAccomMultiEdit.CreateOrActivate(FormUzkAccomMultiEdit.FormUzkAccomMultiEdit_MutMode.Insert, this.CurrentScreen);
							await form.AddUzkForInsert(uzkIds);
							await form.FillFields(model.ac_id, zoekDatum);
						}
					}
				}
			}
		}

		/// <summary>
		/// Cells accept the drop only on or after focusedDate, so any date is allowed while none is
		/// focused; day headers always accept. The target row and column are stored for
		/// grdMain_Paint.
		/// </summary>
		private void grdMain_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
			var grid = sender as GridControl;
			var view = grid.MainView as GridView;
			GridHitInfo hitInfo = view.CalcHitInfo(grid.PointToClient(new Point(e.X, e.Y)));
			if ((hitInfo.Column != null) && (hitInfo.Column.Name.Contains("colDag"))) {
				if (hitInfo.InRow) {
					if ((DateTime)hitInfo.Column.Tag >= focusedDate) {
						e.Effect = DragDropEffects.Copy;
						this.DropTargetRowHandle = hitInfo.RowHandle;
						this.DropTargetColumn = hitInfo.Column;
					}

				} else if (hitInfo.InColumn) {
					e.Effect = DragDropEffects.Copy;
				}
			}
		}

		/// <summary>
		/// A press with any modifier key records no drag start, so Ctrl and Shift clicks only
		/// change the selection.
		/// </summary>
		private void grvUzkAccom_MouseDown(object sender, MouseEventArgs e)
		{
			GridView view = sender as GridView;
			downHitInfo = null;
			GridHitInfo hitInfo = view.CalcHitInfo(new Point(e.X, e.Y));
			if (Control.ModifierKeys != Keys.None) return;
			if (e.Button == MouseButtons.Left && hitInfo.InRow) downHitInfo = hitInfo;
		}

		private void grdUzkAccom_DragOver(object sender, DragEventArgs e)
		{
			e.Effect = DragDropEffects.None;
		}

		/// <summary>
		/// The drag begins once the pointer leaves a SystemInformation.DragSize rectangle centred
		/// on the press point; the GridHitInfo is the data that DragDrop reads back by type.
		/// </summary>
		private void grvUzkAccom_MouseMove(object sender, MouseEventArgs e)
		{
			GridView view = sender as GridView;
			if (e.Button == MouseButtons.Left && downHitInfo != null) {
				Size dragSize = SystemInformation.DragSize;
				Rectangle dragRect = new Rectangle(new Point(downHitInfo.HitPoint.X - dragSize.Width / 2, downHitInfo.HitPoint.Y - dragSize.Height / 2), dragSize);
				if (!dragRect.Contains(new Point(e.X, e.Y))) {
					view.GridControl.DoDragDrop(downHitInfo, DragDropEffects.All);
					downHitInfo = null;
				}
			}
		}

		/// <summary>
		/// The setter invalidates grdMain so Paint redraws or removes the drop marker.
		/// </summary>
		private int DropTargetRowHandle {
      get {
				return dropTargetRowHandle;
			}
			set {
				dropTargetRowHandle = value;
				grdMain.Invalidate();
			}
		}
		int dropTargetRowHandle = -1;

		private GridColumn DropTargetColumn {
      get {
				return dropTargetColumn;
			}
			set {
				dropTargetColumn = value;
				grdMain.Invalidate();
			}
		}
		GridColumn dropTargetColumn = null;

		private void grdMain_DragLeave(object sender, EventArgs e)
		{
			DropTargetRowHandle = -1;
		}

		/// <summary>
		/// Draws the red drop marker: a box around the target column header, a line along the
		/// bottom of the target row from its left edge to the column's right edge, and a vertical
		/// line from the header down to that row. A handle equal to DataRowCount falls back to the
		/// row above.
		/// </summary>
		private void grdMain_Paint(object sender, PaintEventArgs e)
		{
			bool needDraw = true;
			if (DropTargetRowHandle < 0) needDraw = false;
			GridViewInfo viewInfo = null;
			GridRowInfo ri = null;
			GridColumnsInfo colsi = null;
			if (needDraw) {
				GridControl grid = (GridControl)sender;
				GridView view = (GridView)grid.MainView;
				bool isNewRow = DropTargetRowHandle == view.DataRowCount;
				viewInfo = view.GetViewInfo() as GridViewInfo;
				ri = viewInfo.GetGridRowInfo(isNewRow ? DropTargetRowHandle - 1 : DropTargetRowHandle);
				if (ri == null) needDraw = false;
			}
			if (needDraw) {
				colsi = viewInfo.ColumnsInfo;
				if (colsi[DropTargetColumn] == null) needDraw = false;
			}
			if (needDraw) {
				Rectangle colBounds = colsi[DropTargetColumn].Bounds;
				Point p1 = new Point(ri.Bounds.Left, ri.Bounds.Bottom - 1);
				Point p2 = new Point(colBounds.Right, ri.Bounds.Bottom - 1);
				e.Graphics.DrawLine(Pens.Red, p1, p2);
				p1 = new Point(colBounds.Right, colBounds.Top);
				e.Graphics.DrawLine(Pens.Red, p1, p2);
				e.Graphics.DrawRectangle(Pens.Red, colBounds);
			}
		}

		/// <summary>
		/// Builds a separate Excel Rep for the lower grid's layout; nothing is exported when the
		/// user cancels it.
		/// </summary>
		private void ctrlRepExcelAccomUzk_OurClick(object sender, EventArgs e)
		{
			var repExcel = new Rep((int)AppBaseRep.PlanbordAccomUzk, RepTypeEnum.Excel, true);
			AppFunctions.SetRepLanguage(repExcel);
			if (!repExcel.CancelledByUser) PlanlijstExcel(repExcel);
		}

		private void PlanlijstExcel(Rep repExcel)
		{
			PlanlijstAccomActions.PlanlijstAccomExcel(grdUzkAccom, grvUzkAccom, this.grpUzk.Text, focusedDate, focusedDate, repExcel);
		}

		/// <summary>
		/// Colours status text by whether it starts with "Act" and colours the level column with
		/// the stored ARGB value when one is present.
		/// </summary>
		private void grvUzkAccom_RowCellStyle(object sender, RowCellStyleEventArgs e)
		{
			if (e.Column.FieldName == "uzkstatus") {
				var model = (sender as GridView).GetRow(e.RowHandle) as PlanlijstAccomModel;
				if (model != null) {
					if (model.uzkstatus.StartsWith("Act")) e.Appearance.ForeColor = AppClass.Instance.UzkActiveColor;
					else e.Appearance.ForeColor = AppClass.Instance.UzkPassiveColor;
				}
			} else if (e.Column.FieldName == "niveau") {
				var model = (sender as GridView).GetRow(e.RowHandle) as PlanlijstAccomModel;
				if ((model != null) && (model.un_forecolor.HasValue)) e.Appearance.ForeColor = Color.FromArgb(model.un_forecolor.Value);
			}
		}

		private void psbEmail_Click(object sender, EventArgs e)
		{
			PlanlijstAccomActions.Email(grdUzkAccom, grvUzkAccom);
		}

		/// <summary>
		/// Queued with discardIfNeeded set, so it is dropped when it runs while the column-change
		/// flag is still set.
		/// </summary>
		private void grvMain_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
		{
			RaiseFocusedCellChanged(grvMain.GridControl, e.FocusedRowHandle, this.grvMain.FocusedColumn.FieldName, true);
		}

		/// <summary>
		/// BeginInvoke delays the refresh until the current grid event is finished, so the focused
		/// row and column are settled when RefreshUzk reads them.
		/// </summary>
		private void RaiseFocusedCellChanged(Control control, int rowHandle, string fieldName, bool discardIfNeeded = false)
		{
			control.BeginInvoke((MethodInvoker)delegate { FocusedCellChanged(rowHandle, fieldName, discardIfNeeded); });
		}

		private async void FocusedCellChanged(int rowHandle, string fieldName, bool discardIfNeeded)
		{
			if (discardIfNeeded && discardFocusedCellChanged) return;
			discardFocusedCellChanged = false;
			await RefreshUzk();
		}

		/// <summary>
		/// Shows the photo of the focused placement's person, or clears it when no placement is
		/// focused.
		/// </summary>
		private async void grvUzkAccom_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
		{
			var model = grdUzkAccom.GetFocusedObject(grvUzkAccom) as PlanlijstAccomModel;
			if (model != null) await this.ctrlFoto.ShowFoto(model.ua_uk_id);
			else this.ctrlFoto.Clear();
		}

		private void psbHelp_Click(object sender, EventArgs e)
		{
			OF.ShowHelp(HelpTopic);
		}

		/// <summary>
		/// Passes -1 to the indicator drawing for cells that are not row indicators or have no
		/// placement.
		/// </summary>
		private void grvUzkAccom_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
		{
      int connectStatus = -1;
      if (e.Info.IsRowIndicator) {
				var model = (sender as GridView).GetRow(e.RowHandle) as PlanlijstAccomModel;
				if (model != null)
					connectStatus = model.connectstatus;
			}
			ConnectHelpers.DrawRowIndicatorRegelConnect(connectStatus, e);
		}

		private async void grdUzkAccom_OurIndicatorClick(object sender, EventArgs e)
		{
			await RegelConnect();
		}

		/// <summary>
		/// A click on the grid's column button area starts RegelConnect for the selected rows.
		/// </summary>
		private async void grdUzkAccom_MouseClick(object sender, MouseEventArgs e)
		{
      var grdview = grvUzkAccom;
      var hi = grdview.CalcHitInfo(grdview.GridControl.PointToClient(Control.MousePosition));
			if (hi.HitTest == GridHitTest.ColumnButton) await RegelConnect();
		}

		/// <summary>
		/// Sends the person ids of all selected placements, not only the focused one.
		/// </summary>
		private async Task RegelConnect()
		{
			List<PlanlijstAccomModel> list = grdUzkAccom.GetSelectedObjects<PlanlijstAccomModel>(grvUzkAccom);
			List<int> uk_idList = list.Select(m => m.ua_uk_id).ToList();
			await ConnectHelpers.Connect(uk_idList, this.CurrentScreen);
		}

		/// <summary>
		/// Builds a tooltip only for row indicators with connectstatus 10. The result is cached per
		/// row and rebuilt only when the hovered row changes, so repeated hover events reuse the
		/// stored info.
		/// </summary>
		private async void toolTipController_GetActiveObjectInfo(object sender, ToolTipControllerGetActiveObjectInfoEventArgs e)
		{
			if (e.Info == null && e.SelectedControl == grdUzkAccom) {
				if (AppClass.Instance.RegelConnectEnabledForUser) {
					GridView view = grdUzkAccom.FocusedView as GridView;
					GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
					if (hitInfo.HitTest == GridHitTest.RowIndicator) {
						if ((toolTipController_lastRowHandle != hitInfo.RowHandle) || (!toolTipController_lastWasIndicator)) {
							toolTipController_lastRowHandle = hitInfo.RowHandle;
							toolTipController_lastWasIndicator = true;
							var model = view.GetRow(hitInfo.RowHandle) as PlanlijstAccomModel;

							if (model != null && model.connectstatus == 10) {
								int uk_id = model.ua_uk_id;
								ToolTipInfo toolTipInfo = await ConnectHelpers.ConnectToolTip(uk_id);
								toolTipControllerInfo = new ToolTipControlInfo(new GridToolTipInfo(view, new CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")), toolTipInfo.Text);
								toolTipControllerInfo.Title = toolTipInfo.Title;
							} else {
								toolTipControllerInfo = null;
							}
						}
						e.Info = toolTipControllerInfo;
					}
				}
			}
		}
		int toolTipController_lastRowHandle = -1;
		bool toolTipController_lastWasIndicator = false;
		ToolTipControlInfo toolTipControllerInfo = null;

		#region Refresh
		/// <summary>
		/// Updates action counts in place for the placements whose person or accommodation matches
		/// the message, but only if the matching column is shown. The grid is refreshed only when a
		/// row actually changed.
		/// </summary>
		private void HandleRefreshMessage(OurRefreshMessage msg)
		{
			if (msg.Token.Equals("ACTIE")) {
				if (msg.Info is ActieRefreshNotifyModel) {
					var model = (ActieRefreshNotifyModel)msg.Info;
					if (model != null && model.UzkId.HasValue) {
						if (this.grvUzkAccom.Columns.Any(m => m.FieldName == "uk_acties")) {
							bool changes = false;
							foreach (var uzkAccomModel in plaatsingList) {
								if (uzkAccomModel.ua_uk_id.Equals(model.UzkId)) {
									uzkAccomModel.uk_acties = model.ActieCount;
									changes = true;
								}
							}
							if (changes) grvUzkAccom.RefreshData();
						}
					} else if (model != null && model.AccomId.HasValue) {
						if (this.grvUzkAccom.Columns.Any(m => m.FieldName == "ac_acties")) {
							bool changes = false;
							foreach (var uzkAccomModel in plaatsingList) {
								if (uzkAccomModel.ua_ac_id.Equals(model.AccomId)) {
									uzkAccomModel.ac_acties = model.ActieCount;
									changes = true;
								}
							}
							if (changes) grvUzkAccom.RefreshData();
						}
					}
				}
			}
		}
		#endregion

		/// <summary>
		/// Fills a characteristic column with the characteristic's text when the person's
		/// uk_kenmerken contains it, ignoring case; otherwise the cell is left empty.
		/// </summary>
		private void grvUzkAccom_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (e.Column.FieldName.StartsWith(UnboundRepField.UzkKenmerk)) {
				var repField = e.Column.Tag as RepFieldModel;
				string kenmerk = repField?.rf_custom;
				if (kenmerk.IsNotNullOrWhiteSpace()) {
					PlanlijstAccomModel dataRow = plaatsingList[e.ListSourceRowIndex];
					if (dataRow != null) {
						if (dataRow.uk_kenmerken.IsNotNullOrWhiteSpace()) if (dataRow.uk_kenmerken.Contains(kenmerk, StringComparison.OrdinalIgnoreCase)) e.Value = kenmerk;
					}
				}
			}
		}
	}

}
