using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.BandedGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json.Linq;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Regelneef
{
  public partial class FormPlanbordUzk : FormAppBase2
  {
    /// <summary>
    /// Designer layout for the planning board: three week bands of seven non-editable day columns
    /// each, filled as unbound strings.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlanbordUzk));
      this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.psbDagPlanningAuto = new WelveVio.OurButton();
      this.psbAanvraagDat = new WelveVio.OurButton();
      this.psbKlantEditMain = new WelveVio.OurButton();
      this.psbAanvraagEditMain = new WelveVio.OurButton();
      this.grdMain = new WelveVio.OurXtraGrid();
      this.grvMain = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
      this.bandKlant = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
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
      this.toolTipControllerMain = new DevExpress.Utils.ToolTipController(this.components);
      this.grpUzk = new DevExpress.XtraEditors.GroupControl();
      this.ctrlRepExcelPlaatsing = new WelveVio.ctrlRepExcel();
      this.psbConnect = new WelveVio.OurButton();
      this.chbInclOngepland = new WelveVio.OurCheckBox();
      this.psbDagPlanner = new WelveVio.OurButton();
      this.psbEmail = new WelveVio.OurButton();
      this.psbUzkEdit = new DevExpress.XtraEditors.DropDownButton();
      this.psbMatch = new WelveVio.OurButton();
      this.psbUzkAbsent = new WelveVio.OurButton();
      this.psbUzkMultiFiles = new WelveVio.OurButton();
      this.psbMultiPlaatsing = new WelveVio.OurButton();
      this.psbDocs = new WelveVio.OurButton();
      this.psbSms = new WelveVio.OurButton();
      this.ctrlRepControllerPlaatsing = new WelveVio.ctrlRepController();
      this.grdPlaatsing = new WelveVio.OurXtraGrid();
      this.grvPlaatsing = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colDummy = new DevExpress.XtraGrid.Columns.GridColumn();
      this.coldagInfo = new DevExpress.XtraGrid.Columns.GridColumn();
      this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
      this.psbClose = new WelveVio.OurButton();
      this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
      this.sleKlantnaam = new WelveVio.OurTextEdit();
      this.label3 = new DevExpress.XtraEditors.LabelControl();
      this.rdbFiliaalBasisUzk = new WelveVio.OurCheckBox();
      this.rdbFiliaalBasisKlant = new WelveVio.OurCheckBox();
      this.ctrlWeek = new WelveVio.CtrlWeek();
      this.CtrlFiliaal = new CtrlFiliaal();
      this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
      this.label1 = new DevExpress.XtraEditors.LabelControl();
      this.psbSearch = new WelveVio.OurButton();
      this.ctrlRepController = new WelveVio.ctrlRepController();
      this.dataColumn24 = new System.Data.DataColumn();
      this.mnuPlaatsing = new System.Windows.Forms.ContextMenu();
      this.mniUzkPlaatsingMultiEdit_edit = new System.Windows.Forms.MenuItem();
      this.menuItem1 = new System.Windows.Forms.MenuItem();
      this.mniUzkPlaatsingMultiEdit_insert = new System.Windows.Forms.MenuItem();
      this.mniUzkPlaatsingMultiEdit_insertAndCopy = new System.Windows.Forms.MenuItem();
      this.menuItem2 = new System.Windows.Forms.MenuItem();
      this.mniDeletePlaatsing = new System.Windows.Forms.MenuItem();
      this.menuItem4 = new System.Windows.Forms.MenuItem();
      this.mniUzkPlaatsingLooncompMultiEdit = new System.Windows.Forms.MenuItem();
      this.mnuUzkAbsent = new System.Windows.Forms.ContextMenu();
      this.mniUzkAbsentMultiEdit_edit = new System.Windows.Forms.MenuItem();
      this.mniUzkAbsentMultiEdit_insert = new System.Windows.Forms.MenuItem();
      this.menuItem7 = new System.Windows.Forms.MenuItem();
      this.mniUzkAbsentMultiEdit_delete = new System.Windows.Forms.MenuItem();
      this.pnlFoto = new System.Windows.Forms.Panel();
      this.ctrlFoto = new Regelneef.Controls.CtrlFoto();
      this.mnuPsbUzk = new System.Windows.Forms.ContextMenu();
      this.mniUzkActieInsert = new System.Windows.Forms.MenuItem();
      this.mniUzkOpmerkInsert = new System.Windows.Forms.MenuItem();
      this.mniUzkKlantOpmerkInsert = new System.Windows.Forms.MenuItem();
      this.mniUzkEditMulti = new System.Windows.Forms.MenuItem();
      this.psbHelp = new WelveVio.OurButton();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel1)).BeginInit();
      this.splitContainerControl.Panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl.Panel2)).BeginInit();
      this.splitContainerControl.Panel2.SuspendLayout();
      this.splitContainerControl.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.psbDagPlanningAuto)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbAanvraagDat)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbKlantEditMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbAanvraagEditMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpUzk)).BeginInit();
      this.grpUzk.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbInclOngepland.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbDagPlanner)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbMatch)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbUzkAbsent)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbUzkMultiFiles)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbMultiPlaatsing)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbDocs)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbSms)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdPlaatsing)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsing)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdbFiliaalBasisUzk.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdbFiliaalBasisKlant.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
      this.pnlFoto.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).BeginInit();
      this.SuspendLayout();
      // 
      // splitContainerControl
      // 
      resources.ApplyResources(this.splitContainerControl, "splitContainerControl");
      this.splitContainerControl.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
      this.splitContainerControl.Appearance.Options.UseBackColor = true;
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
      this.splitContainerControl.SplitterPosition = 239;
      // 
      // panelControl1
      // 
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl1.Controls.Add(this.psbDagPlanningAuto);
      this.panelControl1.Controls.Add(this.psbAanvraagDat);
      this.panelControl1.Controls.Add(this.psbKlantEditMain);
      this.panelControl1.Controls.Add(this.psbAanvraagEditMain);
      resources.ApplyResources(this.panelControl1, "panelControl1");
      this.panelControl1.Name = "panelControl1";
      // 
      // psbDagPlanningAuto
      // 
      resources.ApplyResources(this.psbDagPlanningAuto, "psbDagPlanningAuto");
      this.psbDagPlanningAuto.Name = "psbDagPlanningAuto";
      this.psbDagPlanningAuto.Click += new System.EventHandler(this.psbDagPlanningAuto_Click);
      // 
      // psbAanvraagDat
      // 
      resources.ApplyResources(this.psbAanvraagDat, "psbAanvraagDat");
      this.psbAanvraagDat.Name = "psbAanvraagDat";
      this.psbAanvraagDat.Click += new System.EventHandler(this.psbAanvraagDat_Click);
      // 
      // psbKlantEditMain
      // 
      resources.ApplyResources(this.psbKlantEditMain, "psbKlantEditMain");
      this.psbKlantEditMain.Name = "psbKlantEditMain";
      this.psbKlantEditMain.Click += new System.EventHandler(this.psbKlantEditMain_Click);
      // 
      // psbAanvraagEditMain
      // 
      resources.ApplyResources(this.psbAanvraagEditMain, "psbAanvraagEditMain");
      this.psbAanvraagEditMain.Name = "psbAanvraagEditMain";
      this.psbAanvraagEditMain.Click += new System.EventHandler(this.psbAanvraagEditMain_Click);
      // 
      // grdMain
      // 
      this.grdMain.AllowDrop = true;
      resources.ApplyResources(this.grdMain, "grdMain");
      this.grdMain.CustomSortColumnNames = null;
      this.grdMain.MainView = this.grvMain;
      this.grdMain.Name = "grdMain";
      this.grdMain.ToolTipController = this.toolTipControllerMain;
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
      this.grvMain.Appearance.FooterPanel.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      this.grvMain.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.bandKlant,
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
      this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvMain_RowCellStyle);
      this.grvMain.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvMain_FocusedRowObjectChanged);
      this.grvMain.FocusedColumnChanged += new DevExpress.XtraGrid.Views.Base.FocusedColumnChangedEventHandler(this.grvMain_FocusedColumnChanged);
      this.grvMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grvMain_CustomColumnDisplayText);
      this.grvMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvMain_KeyDown);
      // 
      // bandKlant
      // 
      resources.ApplyResources(this.bandKlant, "bandKlant");
      this.bandKlant.OptionsBand.AllowMove = false;
      this.bandKlant.VisibleIndex = 0;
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
      this.colDag01.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag02.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag03.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag04.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag05.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag06.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag07.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag08.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag09.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag10.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag11.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag12.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag13.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag14.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag15.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag16.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag17.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag18.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag19.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag20.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      this.colDag21.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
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
      // toolTipControllerMain
      // 
      this.toolTipControllerMain.AllowHtmlText = true;
      this.toolTipControllerMain.AppearanceTitle.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("toolTipControllerMain.AppearanceTitle.FontStyleDelta")));
      this.toolTipControllerMain.AppearanceTitle.Options.UseFont = true;
      this.toolTipControllerMain.AutoPopDelay = 10000;
      this.toolTipControllerMain.InitialDelay = 10;
      this.toolTipControllerMain.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipControllerMain_GetActiveObjectInfo);
      // 
      // grpUzk
      // 
      resources.ApplyResources(this.grpUzk, "grpUzk");
      this.grpUzk.Controls.Add(this.ctrlRepExcelPlaatsing);
      this.grpUzk.Controls.Add(this.psbConnect);
      this.grpUzk.Controls.Add(this.chbInclOngepland);
      this.grpUzk.Controls.Add(this.psbDagPlanner);
      this.grpUzk.Controls.Add(this.psbEmail);
      this.grpUzk.Controls.Add(this.psbUzkEdit);
      this.grpUzk.Controls.Add(this.psbMatch);
      this.grpUzk.Controls.Add(this.psbUzkAbsent);
      this.grpUzk.Controls.Add(this.psbUzkMultiFiles);
      this.grpUzk.Controls.Add(this.psbMultiPlaatsing);
      this.grpUzk.Controls.Add(this.psbDocs);
      this.grpUzk.Controls.Add(this.psbSms);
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
      this.psbConnect.ImageOptions.SvgImage = Regelneef.Properties.Resources.VALNOMEX_rc_small;
      this.psbConnect.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      this.psbConnect.Name = "psbConnect";
      this.psbConnect.Click += new System.EventHandler(this.grdPlaatsing_OurIndicatorClick);
      // 
      // chbInclOngepland
      // 
      resources.ApplyResources(this.chbInclOngepland, "chbInclOngepland");
      this.chbInclOngepland.BindByName = true;
      this.chbInclOngepland.Name = "chbInclOngepland";
      this.chbInclOngepland.Properties.Caption = resources.GetString("chbInclOngepland.Properties.Caption");
      this.chbInclOngepland.CheckedChanged += new System.EventHandler(this.chbInclOngepland_CheckedChanged);
      // 
      // psbDagPlanner
      // 
      resources.ApplyResources(this.psbDagPlanner, "psbDagPlanner");
      this.psbDagPlanner.Name = "psbDagPlanner";
      this.psbDagPlanner.Click += new System.EventHandler(this.psbDagPlanner_Click);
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
      this.psbUzkEdit.Click += new System.EventHandler(this.psbEditUzk_ClickAsync);
      // 
      // psbMatch
      // 
      resources.ApplyResources(this.psbMatch, "psbMatch");
      this.psbMatch.Name = "psbMatch";
      this.psbMatch.Click += new System.EventHandler(this.psbMatch_Click);
      // 
      // psbUzkAbsent
      // 
      resources.ApplyResources(this.psbUzkAbsent, "psbUzkAbsent");
      this.psbUzkAbsent.Name = "psbUzkAbsent";
      this.psbUzkAbsent.Click += new System.EventHandler(this.psbUzkAbsent_Click);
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
      this.grdPlaatsing.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.grdPlaatsing_OurChoose);
      this.grdPlaatsing.DragOver += new System.Windows.Forms.DragEventHandler(this.grdUzkAccom_DragOver);
      this.grdPlaatsing.Leave += new System.EventHandler(this.grdUzkAccom_Leave);
      // 
      // grvPlaatsing
      // 
      this.grvPlaatsing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDummy,
            this.coldagInfo});
      this.grvPlaatsing.GridControl = this.grdPlaatsing;
      this.grvPlaatsing.Name = "grvPlaatsing";
      this.grvPlaatsing.OptionsView.ColumnAutoWidth = false;
      this.grvPlaatsing.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grvPlaatsing_CustomDrawCell);
      this.grvPlaatsing.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvPlaatsing_RowCellStyle);
      this.grvPlaatsing.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvPlaatsing_FocusedRowObjectChanged);
      this.grvPlaatsing.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.grvPlaatsing_CustomColumnSort);
      this.grvPlaatsing.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grvPlaatsing_CustomUnboundColumnData);
      this.grvPlaatsing.MouseDown += new System.Windows.Forms.MouseEventHandler(this.grvPlaatsing_MouseDown);
      this.grvPlaatsing.MouseMove += new System.Windows.Forms.MouseEventHandler(this.grvPlaatsing_MouseMove);
      // 
      // colDummy
      // 
      this.colDummy.Name = "colDummy";
      // 
      // coldagInfo
      // 
      resources.ApplyResources(this.coldagInfo, "coldagInfo");
      this.coldagInfo.FieldName = "dagInfo";
      this.coldagInfo.Name = "coldagInfo";
      this.coldagInfo.OptionsFilter.AllowFilter = false;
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
      this.groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
      this.groupBox1.Controls.Add(this.sleKlantnaam);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.rdbFiliaalBasisUzk);
      this.groupBox1.Controls.Add(this.rdbFiliaalBasisKlant);
      this.groupBox1.Controls.Add(this.ctrlWeek);
      this.groupBox1.Controls.Add(this.CtrlFiliaal);
      this.groupBox1.Controls.Add(this.lblFilialen);
      this.groupBox1.Controls.Add(this.label1);
      this.groupBox1.Controls.Add(this.psbSearch);
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Name = "groupBox1";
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
      // rdbFiliaalBasisKlant
      // 
      this.rdbFiliaalBasisKlant.BindByName = false;
      resources.ApplyResources(this.rdbFiliaalBasisKlant, "rdbFiliaalBasisKlant");
      this.rdbFiliaalBasisKlant.Name = "rdbFiliaalBasisKlant";
      this.rdbFiliaalBasisKlant.Properties.Caption = resources.GetString("rdbFiliaalBasisKlant.Properties.Caption");
      this.rdbFiliaalBasisKlant.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
      this.rdbFiliaalBasisKlant.Properties.RadioGroupIndex = 0;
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
      // dataColumn24
      // 
      this.dataColumn24.ColumnName = "dagInfo";
      // 
      // mnuPlaatsing
      // 
      this.mnuPlaatsing.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniUzkPlaatsingMultiEdit_edit,
            this.menuItem1,
            this.mniUzkPlaatsingMultiEdit_insert,
            this.mniUzkPlaatsingMultiEdit_insertAndCopy,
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
      // menuItem4
      // 
      this.menuItem4.Index = 6;
      resources.ApplyResources(this.menuItem4, "menuItem4");
      // 
      // mniUzkPlaatsingLooncompMultiEdit
      // 
      this.mniUzkPlaatsingLooncompMultiEdit.Index = 7;
      resources.ApplyResources(this.mniUzkPlaatsingLooncompMultiEdit, "mniUzkPlaatsingLooncompMultiEdit");
      this.mniUzkPlaatsingLooncompMultiEdit.Click += new System.EventHandler(this.mniUzkPlaatsingLooncompMultiEdit_Click);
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
      // psbHelp
      // 
      resources.ApplyResources(this.psbHelp, "psbHelp");
      this.psbHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbHelp.ImageOptions.SvgImage")));
      this.psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
      this.psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
      this.psbHelp.Name = "psbHelp";
      this.psbHelp.Click += new System.EventHandler(this.psbHelp_Click);
      // 
      // FormPlanbordUzk
      // 
      this.AdjustToBiggerScreen = true;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.psbHelp);
      this.Controls.Add(this.pnlFoto);
      this.Controls.Add(this.splitContainerControl);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.ctrlRepController);
      this.Controls.Add(this.psbClose);
      this.HelpTopic = "planbord_medewerkers.htm";
      this.Name = "FormPlanbordUzk";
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
      ((System.ComponentModel.ISupportInitialize)(this.psbDagPlanningAuto)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbAanvraagDat)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbKlantEditMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbAanvraagEditMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpUzk)).EndInit();
      this.grpUzk.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbInclOngepland.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbDagPlanner)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbMatch)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbUzkAbsent)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbUzkMultiFiles)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbMultiPlaatsing)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbDocs)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbSms)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdPlaatsing)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsing)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
      this.groupBox1.ResumeLayout(false);
      this.groupBox1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdbFiliaalBasisUzk.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.rdbFiliaalBasisKlant.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
      this.pnlFoto.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).EndInit();
      this.ResumeLayout(false);
    }
  }
}
