namespace Regelneef
{
	partial class FormWerkbriefEdit
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWerkbriefEdit));
			this.psbCancel = new WelveVio.OurButton();
			this.grdMain = new WelveVio.OurXtraGrid();
			this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colpercentage = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwu_ma = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colwu_di = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwu_wo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwu_do = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwu_vr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwu_za = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwu_zo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colut_ug_id = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwu_totaal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpp_oms = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwu_urenfact = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwu_urenverschil = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwu_omzetcalc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwu_omzetfact = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwu_omzetverschil = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpp_tarief = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colpp_uurloon = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwu_loontotaal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
			this.sleWeekNr = new WelveVio.OurTextEdit();
			this.label2 = new DevExpress.XtraEditors.LabelControl();
			this.sleNaaminit = new WelveVio.OurTextEdit();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.slePl_locatie = new WelveVio.OurTextEdit();
			this.label3 = new DevExpress.XtraEditors.LabelControl();
			this.sleKl_naam = new WelveVio.OurTextEdit();
			this.label4 = new DevExpress.XtraEditors.LabelControl();
			this.grdWeekLoonComp = new WelveVio.OurXtraGrid();
			this.grvWeekLoonComp = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.collc_code = new DevExpress.XtraGrid.Columns.GridColumn();
			this.collc_oms = new DevExpress.XtraGrid.Columns.GridColumn();
			this.collp_oms = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwc_aantal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
			this.colwc_loonbedrag = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwc_factbedrag = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwc_bedrag = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colwc_facttotaal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPageUren = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPageLoonComp = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPageOpm = new DevExpress.XtraTab.XtraTabPage();
			this.lnkDateTimeStap = new DevExpress.XtraEditors.HyperlinkLabelControl();
			this.mlePw_opm = new WelveVio.OurMemoEdit();
			this.lblPeriode = new DevExpress.XtraEditors.LabelControl();
			this.label5 = new DevExpress.XtraEditors.LabelControl();
			this.slePw_tijdvoortijdres = new WelveVio.OurTextEditNum();
			this.slePl_ordernr = new WelveVio.OurTextEdit();
			this.label6 = new DevExpress.XtraEditors.LabelControl();
			this.psbOk = new DevExpress.XtraEditors.DropDownButton();
			this.mnuPsbOk = new System.Windows.Forms.ContextMenu();
			this.mniOkRefresh = new System.Windows.Forms.MenuItem();
			this.lblPw_id = new DevExpress.XtraEditors.LabelControl();
			this.fbtAlert = new WelveVio.FlyoutButtonControl();
			this.lnkCalcTijdRes = new DevExpress.XtraEditors.HyperlinkLabelControl();
			this.slePw_factnrinkoop = new WelveVio.OurTextEdit();
			this.slePw_factnrverkoop = new WelveVio.OurTextEdit();
			this.lblPw_factnrinkoop = new DevExpress.XtraEditors.LabelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.sleUi_naam = new WelveVio.OurTextEdit();
			this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
			this.lnkBtwCheck = new DevExpress.XtraEditors.HyperlinkLabelControl();
			this.lnkKvkCheck = new DevExpress.XtraEditors.HyperlinkLabelControl();
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleWeekNr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleWeekNr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleNaaminit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleNaaminit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slePl_locatie)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slePl_locatie.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleKl_naam)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleKl_naam.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grdWeekLoonComp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvWeekLoonComp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
			this.xtraTabControl.SuspendLayout();
			this.xtraTabPageUren.SuspendLayout();
			this.xtraTabPageLoonComp.SuspendLayout();
			this.xtraTabPageOpm.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.mlePw_opm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.mlePw_opm.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slePw_tijdvoortijdres)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slePw_tijdvoortijdres.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slePl_ordernr)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slePl_ordernr.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slePw_factnrinkoop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slePw_factnrinkoop.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slePw_factnrverkoop)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.slePw_factnrverkoop.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUi_naam)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUi_naam.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// psbCancel
			// 
			resources.ApplyResources(this.psbCancel, "psbCancel");
			this.psbCancel.Name = "psbCancel";
			this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
			// 
			// grdMain
			// 
			resources.ApplyResources(this.grdMain, "grdMain");
			this.grdMain.CustomSortColumnNames = null;
			this.grdMain.MainView = this.grvMain;
			this.grdMain.Name = "grdMain";
			this.grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemTextEdit1});
			this.grdMain.ToolTipController = this.toolTip;
			this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.grvMain});
			this.grdMain.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.grdMain_ProcessGridKey);
			// 
			// grvMain
			// 
			this.grvMain.ColumnPanelRowHeight = 35;
			this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colpercentage,
			this.colwu_ma,
			this.colwu_di,
			this.colwu_wo,
			this.colwu_do,
			this.colwu_vr,
			this.colwu_za,
			this.colwu_zo,
			this.colut_ug_id,
			this.colwu_totaal,
			this.colpp_oms,
			this.colwu_urenfact,
			this.colwu_urenverschil,
			this.colwu_omzetcalc,
			this.colwu_omzetfact,
			this.colwu_omzetverschil,
			this.colpp_tarief,
			this.colpp_uurloon,
			this.colwu_loontotaal});
			this.grvMain.GridControl = this.grdMain;
			this.grvMain.GroupCount = 1;
			this.grvMain.Name = "grvMain";
			this.grvMain.OptionsView.ColumnAutoWidth = false;
			this.grvMain.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grvMain.OptionsView.ShowFooter = true;
			this.grvMain.OptionsView.ShowGroupPanel = false;
			this.grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
			new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colut_ug_id, DevExpress.Data.ColumnSortOrder.Ascending)});
			this.grvMain.CustomDrawColumnHeader += new DevExpress.XtraGrid.Views.Grid.ColumnHeaderCustomDrawEventHandler(this.grvMain_CustomDrawColumnHeader);
			this.grvMain.CustomDrawGroupRow += new DevExpress.XtraGrid.Views.Base.RowObjectCustomDrawEventHandler(this.grvMain_CustomDrawGroupRow);
			this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvMain_RowCellStyle);
			this.grvMain.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.grvMain_CustomSummaryCalculate);
			this.grvMain.GroupRowCollapsing += new DevExpress.XtraGrid.Views.Base.RowAllowEventHandler(this.grvMain_GroupRowCollapsing);
			this.grvMain.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grvMain_ShowingEditor);
			this.grvMain.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvMain_CellValueChanged);
			this.grvMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grvMain_CustomColumnDisplayText);
			this.grvMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvMain_KeyDown);
			this.grvMain.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grvMain_ValidatingEditor);
			// 
			// colpercentage
			// 
			this.colpercentage.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
			this.colpercentage.AppearanceCell.Options.UseBackColor = true;
			this.colpercentage.AppearanceHeader.Options.UseTextOptions = true;
			this.colpercentage.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colpercentage, "colpercentage");
			this.colpercentage.FieldName = "percentage";
			this.colpercentage.Name = "colpercentage";
			this.colpercentage.OptionsColumn.AllowEdit = false;
			this.colpercentage.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colpercentage.OptionsFilter.AllowFilter = false;
			// 
			// colwu_ma
			// 
			this.colwu_ma.AppearanceHeader.Options.UseTextOptions = true;
			this.colwu_ma.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwu_ma.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwu_ma, "colwu_ma");
			this.colwu_ma.ColumnEdit = this.repositoryItemTextEdit1;
			this.colwu_ma.DisplayFormat.FormatString = "f2";
			this.colwu_ma.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colwu_ma.FieldName = "wu_ma";
			this.colwu_ma.Name = "colwu_ma";
			this.colwu_ma.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwu_ma.OptionsFilter.AllowFilter = false;
			this.colwu_ma.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colwu_ma.Summary"))), resources.GetString("colwu_ma.Summary1"), resources.GetString("colwu_ma.Summary2"))});
			// 
			// repositoryItemTextEdit1
			// 
			resources.ApplyResources(this.repositoryItemTextEdit1, "repositoryItemTextEdit1");
			this.repositoryItemTextEdit1.Mask.EditMask = resources.GetString("repositoryItemTextEdit1.Mask.EditMask");
			this.repositoryItemTextEdit1.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit1.Mask.MaskType")));
			this.repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit1.Mask.UseMaskAsDisplayFormat")));
			this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
			// 
			// colwu_di
			// 
			this.colwu_di.AppearanceHeader.Options.UseTextOptions = true;
			this.colwu_di.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwu_di.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwu_di, "colwu_di");
			this.colwu_di.ColumnEdit = this.repositoryItemTextEdit1;
			this.colwu_di.FieldName = "wu_di";
			this.colwu_di.Name = "colwu_di";
			this.colwu_di.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwu_di.OptionsFilter.AllowFilter = false;
			this.colwu_di.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colwu_di.Summary"))), resources.GetString("colwu_di.Summary1"), resources.GetString("colwu_di.Summary2"))});
			// 
			// colwu_wo
			// 
			this.colwu_wo.AppearanceHeader.Options.UseTextOptions = true;
			this.colwu_wo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwu_wo.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwu_wo, "colwu_wo");
			this.colwu_wo.ColumnEdit = this.repositoryItemTextEdit1;
			this.colwu_wo.FieldName = "wu_wo";
			this.colwu_wo.Name = "colwu_wo";
			this.colwu_wo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwu_wo.OptionsFilter.AllowFilter = false;
			this.colwu_wo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colwu_wo.Summary"))), resources.GetString("colwu_wo.Summary1"), resources.GetString("colwu_wo.Summary2"))});
			// 
			// colwu_do
			// 
			this.colwu_do.AppearanceHeader.Options.UseTextOptions = true;
			this.colwu_do.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwu_do.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwu_do, "colwu_do");
			this.colwu_do.ColumnEdit = this.repositoryItemTextEdit1;
			this.colwu_do.FieldName = "wu_do";
			this.colwu_do.Name = "colwu_do";
			this.colwu_do.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwu_do.OptionsFilter.AllowFilter = false;
			this.colwu_do.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colwu_do.Summary"))), resources.GetString("colwu_do.Summary1"), resources.GetString("colwu_do.Summary2"))});
			// 
			// colwu_vr
			// 
			this.colwu_vr.AppearanceHeader.Options.UseTextOptions = true;
			this.colwu_vr.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwu_vr.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwu_vr, "colwu_vr");
			this.colwu_vr.ColumnEdit = this.repositoryItemTextEdit1;
			this.colwu_vr.FieldName = "wu_vr";
			this.colwu_vr.Name = "colwu_vr";
			this.colwu_vr.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwu_vr.OptionsFilter.AllowFilter = false;
			this.colwu_vr.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colwu_vr.Summary"))), resources.GetString("colwu_vr.Summary1"), resources.GetString("colwu_vr.Summary2"))});
			// 
			// colwu_za
			// 
			this.colwu_za.AppearanceHeader.Options.UseTextOptions = true;
			this.colwu_za.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwu_za.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwu_za, "colwu_za");
			this.colwu_za.ColumnEdit = this.repositoryItemTextEdit1;
			this.colwu_za.FieldName = "wu_za";
			this.colwu_za.Name = "colwu_za";
			this.colwu_za.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwu_za.OptionsFilter.AllowFilter = false;
			this.colwu_za.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colwu_za.Summary"))), resources.GetString("colwu_za.Summary1"), resources.GetString("colwu_za.Summary2"))});
			// 
			// colwu_zo
			// 
			this.colwu_zo.AppearanceHeader.Options.UseTextOptions = true;
			this.colwu_zo.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwu_zo.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwu_zo, "colwu_zo");
			this.colwu_zo.ColumnEdit = this.repositoryItemTextEdit1;
			this.colwu_zo.FieldName = "wu_zo";
			this.colwu_zo.Name = "colwu_zo";
			this.colwu_zo.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwu_zo.OptionsFilter.AllowFilter = false;
			this.colwu_zo.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colwu_zo.Summary"))), resources.GetString("colwu_zo.Summary1"), resources.GetString("colwu_zo.Summary2"))});
			// 
			// colut_ug_id
			// 
			resources.ApplyResources(this.colut_ug_id, "colut_ug_id");
			this.colut_ug_id.FieldName = "ut_ug_id";
			this.colut_ug_id.Name = "colut_ug_id";
			this.colut_ug_id.OptionsColumn.AllowEdit = false;
			this.colut_ug_id.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			// 
			// colwu_totaal
			// 
			this.colwu_totaal.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colwu_totaal.AppearanceCell.Font")));
			this.colwu_totaal.AppearanceCell.Options.UseFont = true;
			this.colwu_totaal.AppearanceHeader.Options.UseTextOptions = true;
			this.colwu_totaal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwu_totaal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwu_totaal, "colwu_totaal");
			this.colwu_totaal.DisplayFormat.FormatString = "f2";
			this.colwu_totaal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colwu_totaal.FieldName = "wu_totaal";
			this.colwu_totaal.Name = "colwu_totaal";
			this.colwu_totaal.OptionsColumn.AllowEdit = false;
			this.colwu_totaal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwu_totaal.OptionsFilter.AllowFilter = false;
			this.colwu_totaal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colwu_totaal.Summary"))), resources.GetString("colwu_totaal.Summary1"), resources.GetString("colwu_totaal.Summary2"))});
			// 
			// colpp_oms
			// 
			this.colpp_oms.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
			this.colpp_oms.AppearanceCell.Options.UseBackColor = true;
			resources.ApplyResources(this.colpp_oms, "colpp_oms");
			this.colpp_oms.DisplayFormat.FormatString = "f2";
			this.colpp_oms.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colpp_oms.FieldName = "pp_oms";
			this.colpp_oms.Name = "colpp_oms";
			this.colpp_oms.OptionsColumn.AllowEdit = false;
			this.colpp_oms.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colpp_oms.OptionsFilter.AllowFilter = false;
			// 
			// colwu_urenfact
			// 
			this.colwu_urenfact.AppearanceHeader.Options.UseTextOptions = true;
			this.colwu_urenfact.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwu_urenfact.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwu_urenfact, "colwu_urenfact");
			this.colwu_urenfact.ColumnEdit = this.repositoryItemTextEdit1;
			this.colwu_urenfact.DisplayFormat.FormatString = "f2";
			this.colwu_urenfact.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colwu_urenfact.FieldName = "wu_urenfact";
			this.colwu_urenfact.Name = "colwu_urenfact";
			this.colwu_urenfact.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwu_urenfact.OptionsFilter.AllowFilter = false;
			this.colwu_urenfact.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colwu_urenfact.Summary"))), resources.GetString("colwu_urenfact.Summary1"), resources.GetString("colwu_urenfact.Summary2"))});
			// 
			// colwu_urenverschil
			// 
			this.colwu_urenverschil.AppearanceHeader.Options.UseTextOptions = true;
			this.colwu_urenverschil.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwu_urenverschil.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwu_urenverschil, "colwu_urenverschil");
			this.colwu_urenverschil.ColumnEdit = this.repositoryItemTextEdit1;
			this.colwu_urenverschil.DisplayFormat.FormatString = "f2";
			this.colwu_urenverschil.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colwu_urenverschil.FieldName = "wu_urenverschil";
			this.colwu_urenverschil.Name = "colwu_urenverschil";
			this.colwu_urenverschil.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwu_urenverschil.OptionsFilter.AllowFilter = false;
			this.colwu_urenverschil.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colwu_urenverschil.Summary"))), resources.GetString("colwu_urenverschil.Summary1"), resources.GetString("colwu_urenverschil.Summary2"))});
			// 
			// colwu_omzetcalc
			// 
			this.colwu_omzetcalc.AppearanceHeader.Options.UseTextOptions = true;
			this.colwu_omzetcalc.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwu_omzetcalc.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwu_omzetcalc, "colwu_omzetcalc");
			this.colwu_omzetcalc.ColumnEdit = this.repositoryItemTextEdit1;
			this.colwu_omzetcalc.DisplayFormat.FormatString = "f2";
			this.colwu_omzetcalc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colwu_omzetcalc.FieldName = "wu_omzetcalc";
			this.colwu_omzetcalc.Name = "colwu_omzetcalc";
			this.colwu_omzetcalc.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwu_omzetcalc.OptionsFilter.AllowFilter = false;
			this.colwu_omzetcalc.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colwu_omzetcalc.Summary"))), resources.GetString("colwu_omzetcalc.Summary1"), resources.GetString("colwu_omzetcalc.Summary2"))});
			// 
			// colwu_omzetfact
			// 
			this.colwu_omzetfact.AppearanceHeader.Options.UseTextOptions = true;
			this.colwu_omzetfact.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwu_omzetfact.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwu_omzetfact, "colwu_omzetfact");
			this.colwu_omzetfact.ColumnEdit = this.repositoryItemTextEdit1;
			this.colwu_omzetfact.DisplayFormat.FormatString = "f2";
			this.colwu_omzetfact.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colwu_omzetfact.FieldName = "wu_omzetfact";
			this.colwu_omzetfact.Name = "colwu_omzetfact";
			this.colwu_omzetfact.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwu_omzetfact.OptionsFilter.AllowFilter = false;
			this.colwu_omzetfact.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colwu_omzetfact.Summary"))), resources.GetString("colwu_omzetfact.Summary1"), resources.GetString("colwu_omzetfact.Summary2"))});
			// 
			// colwu_omzetverschil
			// 
			this.colwu_omzetverschil.AppearanceHeader.Options.UseTextOptions = true;
			this.colwu_omzetverschil.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwu_omzetverschil.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwu_omzetverschil, "colwu_omzetverschil");
			this.colwu_omzetverschil.ColumnEdit = this.repositoryItemTextEdit1;
			this.colwu_omzetverschil.DisplayFormat.FormatString = "f2";
			this.colwu_omzetverschil.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colwu_omzetverschil.FieldName = "wu_omzetverschil";
			this.colwu_omzetverschil.Name = "colwu_omzetverschil";
			this.colwu_omzetverschil.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwu_omzetverschil.OptionsFilter.AllowFilter = false;
			this.colwu_omzetverschil.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colwu_omzetverschil.Summary"))), resources.GetString("colwu_omzetverschil.Summary1"), resources.GetString("colwu_omzetverschil.Summary2"))});
			// 
			// colpp_tarief
			// 
			this.colpp_tarief.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
			this.colpp_tarief.AppearanceCell.Options.UseBackColor = true;
			this.colpp_tarief.AppearanceHeader.Options.UseTextOptions = true;
			this.colpp_tarief.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.colpp_tarief, "colpp_tarief");
			this.colpp_tarief.FieldName = "pp_tarief";
			this.colpp_tarief.Name = "colpp_tarief";
			this.colpp_tarief.OptionsColumn.AllowEdit = false;
			this.colpp_tarief.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colpp_tarief.OptionsFilter.AllowFilter = false;
			// 
			// colpp_uurloon
			// 
			this.colpp_uurloon.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
			this.colpp_uurloon.AppearanceCell.Options.UseBackColor = true;
			this.colpp_uurloon.AppearanceHeader.Options.UseTextOptions = true;
			this.colpp_uurloon.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			resources.ApplyResources(this.colpp_uurloon, "colpp_uurloon");
			this.colpp_uurloon.FieldName = "pp_uurloon";
			this.colpp_uurloon.Name = "colpp_uurloon";
			this.colpp_uurloon.OptionsColumn.AllowEdit = false;
			this.colpp_uurloon.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colpp_uurloon.OptionsFilter.AllowFilter = false;
			// 
			// colwu_loontotaal
			// 
			this.colwu_loontotaal.AppearanceHeader.Options.UseTextOptions = true;
			this.colwu_loontotaal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwu_loontotaal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwu_loontotaal, "colwu_loontotaal");
			this.colwu_loontotaal.FieldName = "wu_loontotaal";
			this.colwu_loontotaal.Name = "colwu_loontotaal";
			this.colwu_loontotaal.OptionsColumn.AllowEdit = false;
			this.colwu_loontotaal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwu_loontotaal.OptionsFilter.AllowFilter = false;
			this.colwu_loontotaal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colwu_loontotaal.Summary"))), resources.GetString("colwu_loontotaal.Summary1"), resources.GetString("colwu_loontotaal.Summary2"))});
			// 
			// toolTip
			// 
			this.toolTip.AllowHtmlText = true;
			this.toolTip.Appearance.Options.UseFont = true;
			this.toolTip.AppearanceTitle.Font = ((System.Drawing.Font)(resources.GetObject("toolTip.AppearanceTitle.Font")));
			this.toolTip.AppearanceTitle.Options.UseFont = true;
			this.toolTip.AutoPopDelay = 10000;
			this.toolTip.InitialDelay = 10;
			this.toolTip.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTip_GetActiveObjectInfo);
			// 
			// sleWeekNr
			// 
			this.sleWeekNr.BindByName = false;
			resources.ApplyResources(this.sleWeekNr, "sleWeekNr");
			this.sleWeekNr.Name = "sleWeekNr";
			this.sleWeekNr.Properties.AutoHeight = ((bool)(resources.GetObject("sleWeekNr.Properties.AutoHeight")));
			this.sleWeekNr.Properties.ReadOnly = true;
			this.sleWeekNr.Click += new System.EventHandler(this.sleWeekNr_Click);
			// 
			// label2
			// 
			resources.ApplyResources(this.label2, "label2");
			this.label2.Name = "label2";
			// 
			// sleNaaminit
			// 
			this.sleNaaminit.BindByName = true;
			resources.ApplyResources(this.sleNaaminit, "sleNaaminit");
			this.sleNaaminit.Name = "sleNaaminit";
			this.sleNaaminit.Properties.AutoHeight = ((bool)(resources.GetObject("sleNaaminit.Properties.AutoHeight")));
			this.sleNaaminit.Properties.ReadOnly = true;
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// slePl_locatie
			// 
			this.slePl_locatie.BindByName = true;
			resources.ApplyResources(this.slePl_locatie, "slePl_locatie");
			this.slePl_locatie.Name = "slePl_locatie";
			this.slePl_locatie.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_locatie.Properties.AutoHeight")));
			this.slePl_locatie.Properties.ReadOnly = true;
			// 
			// label3
			// 
			resources.ApplyResources(this.label3, "label3");
			this.label3.Name = "label3";
			// 
			// sleKl_naam
			// 
			this.sleKl_naam.BindByName = true;
			resources.ApplyResources(this.sleKl_naam, "sleKl_naam");
			this.sleKl_naam.Name = "sleKl_naam";
			this.sleKl_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleKl_naam.Properties.AutoHeight")));
			this.sleKl_naam.Properties.ReadOnly = true;
			// 
			// label4
			// 
			resources.ApplyResources(this.label4, "label4");
			this.label4.Name = "label4";
			// 
			// grdWeekLoonComp
			// 
			resources.ApplyResources(this.grdWeekLoonComp, "grdWeekLoonComp");
			this.grdWeekLoonComp.CustomSortColumnNames = null;
			this.grdWeekLoonComp.MainView = this.grvWeekLoonComp;
			this.grdWeekLoonComp.Name = "grdWeekLoonComp";
			this.grdWeekLoonComp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemTextEdit2});
			this.grdWeekLoonComp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.grvWeekLoonComp});
			// 
			// grvWeekLoonComp
			// 
			this.grvWeekLoonComp.ColumnPanelRowHeight = 35;
			this.grvWeekLoonComp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.collc_code,
			this.collc_oms,
			this.collp_oms,
			this.colwc_aantal,
			this.colwc_loonbedrag,
			this.colwc_factbedrag,
			this.colwc_bedrag,
			this.colwc_facttotaal});
			this.grvWeekLoonComp.GridControl = this.grdWeekLoonComp;
			this.grvWeekLoonComp.Name = "grvWeekLoonComp";
			this.grvWeekLoonComp.OptionsView.ColumnAutoWidth = false;
			this.grvWeekLoonComp.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.grvWeekLoonComp.OptionsView.ShowFooter = true;
			this.grvWeekLoonComp.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvWeekLoonComp_RowCellStyle);
			this.grvWeekLoonComp.CustomSummaryCalculate += new DevExpress.Data.CustomSummaryEventHandler(this.grvWeekLoonComp_CustomSummaryCalculate);
			this.grvWeekLoonComp.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grvWeekLoonComp_ShowingEditor);
			this.grvWeekLoonComp.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvWeekLoonComp_CellValueChanged);
			this.grvWeekLoonComp.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grvWeekLoonComp_KeyDown);
			this.grvWeekLoonComp.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grvWeekLoonComp_ValidatingEditor);
			// 
			// collc_code
			// 
			this.collc_code.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
			this.collc_code.AppearanceCell.Options.UseBackColor = true;
			this.collc_code.AppearanceHeader.Options.UseTextOptions = true;
			this.collc_code.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.collc_code, "collc_code");
			this.collc_code.FieldName = "lc_code";
			this.collc_code.Name = "collc_code";
			this.collc_code.OptionsColumn.AllowEdit = false;
			this.collc_code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.collc_code.OptionsFilter.AllowFilter = false;
			// 
			// collc_oms
			// 
			this.collc_oms.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
			this.collc_oms.AppearanceCell.Options.UseBackColor = true;
			resources.ApplyResources(this.collc_oms, "collc_oms");
			this.collc_oms.FieldName = "lc_oms";
			this.collc_oms.Name = "collc_oms";
			this.collc_oms.OptionsColumn.AllowEdit = false;
			this.collc_oms.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.collc_oms.OptionsFilter.AllowFilter = false;
			// 
			// collp_oms
			// 
			this.collp_oms.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
			this.collp_oms.AppearanceCell.Options.UseBackColor = true;
			resources.ApplyResources(this.collp_oms, "collp_oms");
			this.collp_oms.FieldName = "lp_oms";
			this.collp_oms.Name = "collp_oms";
			this.collp_oms.OptionsColumn.AllowEdit = false;
			this.collp_oms.OptionsFilter.AllowFilter = false;
			// 
			// colwc_aantal
			// 
			this.colwc_aantal.AppearanceHeader.Options.UseTextOptions = true;
			this.colwc_aantal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwc_aantal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwc_aantal, "colwc_aantal");
			this.colwc_aantal.ColumnEdit = this.repositoryItemTextEdit2;
			this.colwc_aantal.DisplayFormat.FormatString = "f2";
			this.colwc_aantal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colwc_aantal.FieldName = "wc_aantal";
			this.colwc_aantal.Name = "colwc_aantal";
			this.colwc_aantal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwc_aantal.OptionsFilter.AllowFilter = false;
			// 
			// repositoryItemTextEdit2
			// 
			resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
			this.repositoryItemTextEdit2.Mask.EditMask = resources.GetString("repositoryItemTextEdit2.Mask.EditMask");
			this.repositoryItemTextEdit2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit2.Mask.MaskType")));
			this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat")));
			this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
			// 
			// colwc_loonbedrag
			// 
			this.colwc_loonbedrag.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
			this.colwc_loonbedrag.AppearanceCell.Options.UseBackColor = true;
			this.colwc_loonbedrag.AppearanceHeader.Options.UseTextOptions = true;
			this.colwc_loonbedrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwc_loonbedrag.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwc_loonbedrag, "colwc_loonbedrag");
			this.colwc_loonbedrag.ColumnEdit = this.repositoryItemTextEdit2;
			this.colwc_loonbedrag.FieldName = "wc_loonbedrag";
			this.colwc_loonbedrag.Name = "colwc_loonbedrag";
			this.colwc_loonbedrag.OptionsColumn.AllowEdit = false;
			this.colwc_loonbedrag.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwc_loonbedrag.OptionsFilter.AllowFilter = false;
			// 
			// colwc_factbedrag
			// 
			this.colwc_factbedrag.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
			this.colwc_factbedrag.AppearanceCell.Options.UseBackColor = true;
			this.colwc_factbedrag.AppearanceHeader.Options.UseTextOptions = true;
			this.colwc_factbedrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwc_factbedrag.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwc_factbedrag, "colwc_factbedrag");
			this.colwc_factbedrag.FieldName = "wc_factbedrag";
			this.colwc_factbedrag.Name = "colwc_factbedrag";
			this.colwc_factbedrag.OptionsColumn.AllowEdit = false;
			this.colwc_factbedrag.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwc_factbedrag.OptionsFilter.AllowFilter = false;
			// 
			// colwc_bedrag
			// 
			this.colwc_bedrag.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
			this.colwc_bedrag.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colwc_bedrag.AppearanceCell.Font")));
			this.colwc_bedrag.AppearanceCell.Options.UseBackColor = true;
			this.colwc_bedrag.AppearanceCell.Options.UseFont = true;
			this.colwc_bedrag.AppearanceHeader.Options.UseTextOptions = true;
			this.colwc_bedrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwc_bedrag.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwc_bedrag, "colwc_bedrag");
			this.colwc_bedrag.DisplayFormat.FormatString = "f2";
			this.colwc_bedrag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colwc_bedrag.FieldName = "wc_bedrag";
			this.colwc_bedrag.Name = "colwc_bedrag";
			this.colwc_bedrag.OptionsColumn.AllowEdit = false;
			this.colwc_bedrag.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwc_bedrag.OptionsFilter.AllowFilter = false;
			this.colwc_bedrag.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colwc_bedrag.Summary"))), resources.GetString("colwc_bedrag.Summary1"), resources.GetString("colwc_bedrag.Summary2"))});
			// 
			// colwc_facttotaal
			// 
			this.colwc_facttotaal.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
			this.colwc_facttotaal.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("colwc_facttotaal.AppearanceCell.Font")));
			this.colwc_facttotaal.AppearanceCell.Options.UseBackColor = true;
			this.colwc_facttotaal.AppearanceCell.Options.UseFont = true;
			this.colwc_facttotaal.AppearanceHeader.Options.UseTextOptions = true;
			this.colwc_facttotaal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
			this.colwc_facttotaal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(this.colwc_facttotaal, "colwc_facttotaal");
			this.colwc_facttotaal.DisplayFormat.FormatString = "f2";
			this.colwc_facttotaal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
			this.colwc_facttotaal.FieldName = "wc_facttotaal";
			this.colwc_facttotaal.Name = "colwc_facttotaal";
			this.colwc_facttotaal.OptionsColumn.AllowEdit = false;
			this.colwc_facttotaal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			this.colwc_facttotaal.OptionsFilter.AllowFilter = false;
			this.colwc_facttotaal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colwc_facttotaal.Summary"))), resources.GetString("colwc_facttotaal.Summary1"), resources.GetString("colwc_facttotaal.Summary2"))});
			// 
			// xtraTabControl
			// 
			resources.ApplyResources(this.xtraTabControl, "xtraTabControl");
			this.xtraTabControl.Name = "xtraTabControl";
			this.xtraTabControl.SelectedTabPage = this.xtraTabPageUren;
			this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPageUren,
			this.xtraTabPageLoonComp,
			this.xtraTabPageOpm});
			this.xtraTabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl_SelectedPageChanged);
			// 
			// xtraTabPageUren
			// 
			this.xtraTabPageUren.Controls.Add(this.grdMain);
			this.xtraTabPageUren.Name = "xtraTabPageUren";
			resources.ApplyResources(this.xtraTabPageUren, "xtraTabPageUren");
			// 
			// xtraTabPageLoonComp
			// 
			this.xtraTabPageLoonComp.Controls.Add(this.grdWeekLoonComp);
			this.xtraTabPageLoonComp.Name = "xtraTabPageLoonComp";
			resources.ApplyResources(this.xtraTabPageLoonComp, "xtraTabPageLoonComp");
			// 
			// xtraTabPageOpm
			// 
			this.xtraTabPageOpm.Controls.Add(this.lnkDateTimeStap);
			this.xtraTabPageOpm.Controls.Add(this.mlePw_opm);
			this.xtraTabPageOpm.Name = "xtraTabPageOpm";
			resources.ApplyResources(this.xtraTabPageOpm, "xtraTabPageOpm");
			// 
			// lnkDateTimeStap
			// 
			resources.ApplyResources(this.lnkDateTimeStap, "lnkDateTimeStap");
			this.lnkDateTimeStap.Name = "lnkDateTimeStap";
			this.lnkDateTimeStap.TabStop = true;
			this.lnkDateTimeStap.Click += new System.EventHandler(this.lnkDateTimeStap_Click);
			// 
			// mlePw_opm
			// 
			resources.ApplyResources(this.mlePw_opm, "mlePw_opm");
			this.mlePw_opm.BindByName = true;
			this.mlePw_opm.Name = "mlePw_opm";
			// 
			// lblPeriode
			// 
			this.lblPeriode.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPeriode.Appearance.Font")));
			this.lblPeriode.Appearance.Options.UseFont = true;
			resources.ApplyResources(this.lblPeriode, "lblPeriode");
			this.lblPeriode.Name = "lblPeriode";
			// 
			// label5
			// 
			resources.ApplyResources(this.label5, "label5");
			this.label5.Name = "label5";
			// 
			// slePw_tijdvoortijdres
			// 
			resources.ApplyResources(this.slePw_tijdvoortijdres, "slePw_tijdvoortijdres");
			this.slePw_tijdvoortijdres.BindByName = true;
			this.slePw_tijdvoortijdres.EmptyIsNull = false;
			this.slePw_tijdvoortijdres.Name = "slePw_tijdvoortijdres";
			this.slePw_tijdvoortijdres.Properties.AutoHeight = ((bool)(resources.GetObject("slePw_tijdvoortijdres.Properties.AutoHeight")));
			this.slePw_tijdvoortijdres.Properties.Mask.EditMask = resources.GetString("slePw_tijdvoortijdres.Properties.Mask.EditMask");
			this.slePw_tijdvoortijdres.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePw_tijdvoortijdres.Properties.Mask.MaskType")));
			this.slePw_tijdvoortijdres.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("slePw_tijdvoortijdres.Properties.Mask.UseMaskAsDisplayFormat")));
			this.slePw_tijdvoortijdres.ZeroIsNull = false;
			// 
			// slePl_ordernr
			// 
			this.slePl_ordernr.BindByName = true;
			resources.ApplyResources(this.slePl_ordernr, "slePl_ordernr");
			this.slePl_ordernr.Name = "slePl_ordernr";
			this.slePl_ordernr.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_ordernr.Properties.AutoHeight")));
			this.slePl_ordernr.Properties.ReadOnly = true;
			// 
			// label6
			// 
			resources.ApplyResources(this.label6, "label6");
			this.label6.Name = "label6";
			// 
			// psbOk
			// 
			resources.ApplyResources(this.psbOk, "psbOk");
			this.psbOk.Name = "psbOk";
			this.psbOk.ArrowButtonClick += new System.EventHandler(this.psbOk_ArrowButtonClick);
			this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
			// 
			// mnuPsbOk
			// 
			this.mnuPsbOk.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
			this.mniOkRefresh});
			// 
			// mniOkRefresh
			// 
			this.mniOkRefresh.Index = 0;
			resources.ApplyResources(this.mniOkRefresh, "mniOkRefresh");
			this.mniOkRefresh.Click += new System.EventHandler(this.mniOkRefresh_Click);
			// 
			// lblPw_id
			// 
			resources.ApplyResources(this.lblPw_id, "lblPw_id");
			this.lblPw_id.Appearance.ForeColor = System.Drawing.Color.DimGray;
			this.lblPw_id.Appearance.Options.UseForeColor = true;
			this.lblPw_id.Name = "lblPw_id";
			// 
			// fbtAlert
			// 
			resources.ApplyResources(this.fbtAlert, "fbtAlert");
			this.fbtAlert.Name = "fbtAlert";
			this.fbtAlert.OurBorderColor = System.Drawing.Color.Red;
			this.fbtAlert.OurImageSize = 21;
			// 
			// lnkCalcTijdRes
			// 
			resources.ApplyResources(this.lnkCalcTijdRes, "lnkCalcTijdRes");
			this.lnkCalcTijdRes.Name = "lnkCalcTijdRes";
			this.lnkCalcTijdRes.Click += new System.EventHandler(this.lnkCalcTijdRes_Click);
			// 
			// slePw_factnrinkoop
			// 
			resources.ApplyResources(this.slePw_factnrinkoop, "slePw_factnrinkoop");
			this.slePw_factnrinkoop.BindByName = true;
			this.slePw_factnrinkoop.Name = "slePw_factnrinkoop";
			this.slePw_factnrinkoop.Properties.AutoHeight = ((bool)(resources.GetObject("slePw_factnrinkoop.Properties.AutoHeight")));
			// 
			// slePw_factnrverkoop
			// 
			resources.ApplyResources(this.slePw_factnrverkoop, "slePw_factnrverkoop");
			this.slePw_factnrverkoop.BindByName = true;
			this.slePw_factnrverkoop.Name = "slePw_factnrverkoop";
			this.slePw_factnrverkoop.Properties.AutoHeight = ((bool)(resources.GetObject("slePw_factnrverkoop.Properties.AutoHeight")));
			// 
			// lblPw_factnrinkoop
			// 
			resources.ApplyResources(this.lblPw_factnrinkoop, "lblPw_factnrinkoop");
			this.lblPw_factnrinkoop.Name = "lblPw_factnrinkoop";
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// sleUi_naam
			// 
			this.sleUi_naam.BindByName = true;
			resources.ApplyResources(this.sleUi_naam, "sleUi_naam");
			this.sleUi_naam.Name = "sleUi_naam";
			this.sleUi_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleUi_naam.Properties.AutoHeight")));
			this.sleUi_naam.Properties.ReadOnly = true;
			// 
			// labelControl3
			// 
			resources.ApplyResources(this.labelControl3, "labelControl3");
			this.labelControl3.Name = "labelControl3";
			// 
			// lnkBtwCheck
			// 
			resources.ApplyResources(this.lnkBtwCheck, "lnkBtwCheck");
			this.lnkBtwCheck.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			this.lnkBtwCheck.Name = "lnkBtwCheck";
			this.lnkBtwCheck.TabStop = true;
			this.lnkBtwCheck.Click += new System.EventHandler(this.lnkBtwCheck_Click);
			// 
			// lnkKvkCheck
			// 
			this.lnkKvkCheck.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
			resources.ApplyResources(this.lnkKvkCheck, "lnkKvkCheck");
			this.lnkKvkCheck.Name = "lnkKvkCheck";
			this.lnkKvkCheck.TabStop = true;
			this.lnkKvkCheck.Click += new System.EventHandler(this.lnkKvkCheck_Click);
			// 
			// FormWerkbriefEdit
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.lnkBtwCheck);
			this.Controls.Add(this.lnkKvkCheck);
			this.Controls.Add(this.sleUi_naam);
			this.Controls.Add(this.labelControl3);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.lblPw_factnrinkoop);
			this.Controls.Add(this.slePw_factnrverkoop);
			this.Controls.Add(this.slePw_factnrinkoop);
			this.Controls.Add(this.lnkCalcTijdRes);
			this.Controls.Add(this.fbtAlert);
			this.Controls.Add(this.lblPw_id);
			this.Controls.Add(this.psbOk);
			this.Controls.Add(this.slePl_ordernr);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.slePw_tijdvoortijdres);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.lblPeriode);
			this.Controls.Add(this.xtraTabControl);
			this.Controls.Add(this.slePl_locatie);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.sleKl_naam);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.sleNaaminit);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.sleWeekNr);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.psbCancel);
			this.Name = "FormWerkbriefEdit";
			this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
			this.OurAfterShow += new WelveVio.FormBase2.OurAfterShowEventHandler(this.FormPlaatsingWeekEdit_OurAfterShow);
			((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleWeekNr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleWeekNr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleNaaminit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleNaaminit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slePl_locatie.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slePl_locatie)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleKl_naam.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleKl_naam)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grdWeekLoonComp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvWeekLoonComp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
			this.xtraTabControl.ResumeLayout(false);
			this.xtraTabPageUren.ResumeLayout(false);
			this.xtraTabPageLoonComp.ResumeLayout(false);
			this.xtraTabPageOpm.ResumeLayout(false);
			this.xtraTabPageOpm.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.mlePw_opm.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.mlePw_opm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slePw_tijdvoortijdres.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slePw_tijdvoortijdres)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slePl_ordernr.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slePl_ordernr)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slePw_factnrinkoop.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slePw_factnrinkoop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slePw_factnrverkoop.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.slePw_factnrverkoop)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUi_naam.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleUi_naam)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private WelveVio.OurXtraGrid grdMain;
		private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
		private DevExpress.XtraGrid.Columns.GridColumn colpercentage;
		private DevExpress.XtraGrid.Columns.GridColumn colwu_ma;
		private DevExpress.XtraGrid.Columns.GridColumn colwu_di;
		private DevExpress.XtraGrid.Columns.GridColumn colwu_wo;
		private DevExpress.XtraGrid.Columns.GridColumn colwu_do;
		private DevExpress.XtraGrid.Columns.GridColumn colwu_vr;
		private DevExpress.XtraGrid.Columns.GridColumn colwu_za;
		private DevExpress.XtraGrid.Columns.GridColumn colwu_zo;
		private DevExpress.XtraGrid.Columns.GridColumn colut_ug_id;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colwu_totaal;
		private DevExpress.XtraGrid.Columns.GridColumn colpp_oms;
		private WelveVio.OurTextEdit sleWeekNr;
		private DevExpress.XtraEditors.LabelControl label2;
		private WelveVio.OurTextEdit sleNaaminit;
		private DevExpress.XtraEditors.LabelControl label1;
		private WelveVio.OurTextEdit slePl_locatie;
		private DevExpress.XtraEditors.LabelControl label3;
		private WelveVio.OurTextEdit sleKl_naam;
		private DevExpress.XtraEditors.LabelControl label4;
		private WelveVio.OurXtraGrid grdWeekLoonComp;
		private DevExpress.XtraGrid.Views.Grid.GridView grvWeekLoonComp;
		private DevExpress.XtraGrid.Columns.GridColumn collc_code;
		private DevExpress.XtraGrid.Columns.GridColumn colwc_aantal;
		private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
		private DevExpress.XtraGrid.Columns.GridColumn colwc_loonbedrag;
		private DevExpress.XtraGrid.Columns.GridColumn colwc_bedrag;
		private DevExpress.XtraGrid.Columns.GridColumn collc_oms;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageUren;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageLoonComp;
		private DevExpress.XtraEditors.LabelControl lblPeriode;
		private DevExpress.XtraEditors.LabelControl label5;
		private WelveVio.OurTextEditNum slePw_tijdvoortijdres;
		private DevExpress.XtraGrid.Columns.GridColumn collp_oms;
		private DevExpress.XtraGrid.Columns.GridColumn colwu_urenfact;
		private DevExpress.XtraGrid.Columns.GridColumn colwu_urenverschil;
		private DevExpress.XtraGrid.Columns.GridColumn colwu_omzetcalc;
		private DevExpress.XtraGrid.Columns.GridColumn colwu_omzetfact;
		private DevExpress.XtraGrid.Columns.GridColumn colwu_omzetverschil;
		private DevExpress.XtraGrid.Columns.GridColumn colpp_tarief;
		private DevExpress.XtraGrid.Columns.GridColumn colpp_uurloon;
		private DevExpress.XtraTab.XtraTabPage xtraTabPageOpm;
		private WelveVio.OurMemoEdit mlePw_opm;
		private DevExpress.XtraEditors.HyperlinkLabelControl lnkDateTimeStap;
		private WelveVio.OurTextEdit slePl_ordernr;
		private DevExpress.XtraEditors.LabelControl label6;
		private DevExpress.XtraEditors.DropDownButton psbOk;
		private System.Windows.Forms.ContextMenu mnuPsbOk;
		private System.Windows.Forms.MenuItem mniOkRefresh;
		private DevExpress.XtraEditors.LabelControl lblPw_id;
		private WelveVio.FlyoutButtonControl fbtAlert;
		private DevExpress.XtraEditors.HyperlinkLabelControl lnkCalcTijdRes;
		private WelveVio.OurTextEdit slePw_factnrinkoop;
		private WelveVio.OurTextEdit slePw_factnrverkoop;
		private DevExpress.XtraEditors.LabelControl lblPw_factnrinkoop;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraGrid.Columns.GridColumn colwu_loontotaal;
		private DevExpress.XtraGrid.Columns.GridColumn colwc_factbedrag;
		private DevExpress.XtraGrid.Columns.GridColumn colwc_facttotaal;
		private DevExpress.Utils.ToolTipController toolTip;
		private WelveVio.OurTextEdit sleUi_naam;
		private DevExpress.XtraEditors.LabelControl labelControl3;
		private DevExpress.XtraEditors.HyperlinkLabelControl lnkBtwCheck;
		private DevExpress.XtraEditors.HyperlinkLabelControl lnkKvkCheck;
		private WelveVio.OurButton psbCancel;
	}
}
