namespace Regelneef
{
    partial class CtrlWeekPlanlijst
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlWeekPlanlijst));
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
            this.pnlFoto = new System.Windows.Forms.Panel();
            this.ctrlFoto = new Regelneef.Controls.CtrlFoto();
            this.sleKlantnaam = new WelveVio.OurTextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlWeek = new WelveVio.CtrlWeek();
            this.ctrlRepController = new WelveVio.ctrlRepController();
            this.CtrlFiliaal = new CtrlFiliaal();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.psbSearch = new SearchButton();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.MainDataSet = new System.Data.DataSet();
            this.MainDataTable = new System.Data.DataTable();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.psbUzkEdit = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbConnect = new WelveVio.OurButton();
            this.ctrlRepExcel = new WelveVio.ctrlRepExcel();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.pnlFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataTable)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).BeginInit();
            this.SuspendLayout();
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupControl1.Controls.Add(this.lblFilialen);
            this.groupControl1.Controls.Add(this.pnlFoto);
            this.groupControl1.Controls.Add(this.sleKlantnaam);
            this.groupControl1.Controls.Add(this.label3);
            this.groupControl1.Controls.Add(this.ctrlWeek);
            this.groupControl1.Controls.Add(this.ctrlRepController);
            this.groupControl1.Controls.Add(this.CtrlFiliaal);
            this.groupControl1.Controls.Add(this.label6);
            this.groupControl1.Controls.Add(this.psbSearch);
            this.groupControl1.Name = "groupControl1";
            // 
            // lblFilialen
            // 
            resources.ApplyResources(this.lblFilialen, "lblFilialen");
            this.lblFilialen.Name = "lblFilialen";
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
            // ctrlWeek
            // 
            this.ctrlWeek.DateColorString = "";
            resources.ApplyResources(this.ctrlWeek, "ctrlWeek");
            this.ctrlWeek.Name = "ctrlWeek";
            this.ctrlWeek.WeekViaDateVisible = false;
            this.ctrlWeek.OurWeekButtonPressed += new WelveVio.CtrlWeek.OurWeekButtonPressedEventHandler(this.ctrlWeek_OurWeekButtonPressed);
            // 
            // ctrlRepController
            // 
            resources.ApplyResources(this.ctrlRepController, "ctrlRepController");
            this.ctrlRepController.Name = "ctrlRepController";
            this.ctrlRepController.Rep = null;
            this.ctrlRepController.OurRepChanged += new WelveVio.ctrlRepController.OurRepChangedEventHandler(this.ctrlRepController_OurRepChanged);
            // 
            // CtrlFiliaal
            // 
            resources.ApplyResources(this.CtrlFiliaal, "CtrlFiliaal");
            this.CtrlFiliaal.Name = "CtrlFiliaal";
            this.CtrlFiliaal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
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
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.DataSource = this.MainDataSet;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ToolTipController = this.toolTipController;
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.grdMain_OurChoose);
            // 
            // MainDataSet
            // 
            this.MainDataSet.DataSetName = "MainDataSet";
            this.MainDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.MainDataTable});
            // 
            // MainDataTable
            // 
            this.MainDataTable.TableName = "MainDataTable";
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvMain_RowCellStyle);
            this.grvMain.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvMain_FocusedRowObjectChanged);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Name = "gridColumn1";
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
            // psbUzkEdit
            // 
            resources.ApplyResources(this.psbUzkEdit, "psbUzkEdit");
            this.psbUzkEdit.Name = "psbUzkEdit";
            this.psbUzkEdit.Click += new System.EventHandler(this.psbUzkEdit_Click);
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
            // ctrlRepExcel
            // 
            resources.ApplyResources(this.ctrlRepExcel, "ctrlRepExcel");
            this.ctrlRepExcel.Name = "ctrlRepExcel";
            this.ctrlRepExcel.Rep = null;
            this.ctrlRepExcel.OurClick += new WelveVio.ctrlRepExcel.OurClickEventHandler(this.ctrlRepExcel_OurClick);
            // 
            // CtrlWeekPlanlijst
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctrlRepExcel);
            this.Controls.Add(this.psbConnect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbUzkEdit);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.grdMain);
            this.Name = "CtrlWeekPlanlijst";
            this.Load += new System.EventHandler(this.CtrlWeekPlanlijst_Load);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            this.pnlFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataTable)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.GroupControl groupControl1;
        private WelveVio.CtrlWeek ctrlWeek;
        private WelveVio.ctrlRepController ctrlRepController;
        private CtrlFiliaal CtrlFiliaal;
        private DevExpress.XtraEditors.LabelControl label6;
        private SearchButton psbSearch;
        private WelveVio.OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private WelveVio.OurButton psbUzkEdit;
        private WelveVio.OurTextEdit sleKlantnaam;
        private DevExpress.XtraEditors.LabelControl label3;
        private System.Windows.Forms.Panel pnlFoto;
        private Regelneef.Controls.CtrlFoto ctrlFoto;
        private DevExpress.XtraEditors.LabelControl lblFilialen;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbConnect;
        private DevExpress.Utils.ToolTipController toolTipController;
        private WelveVio.ctrlRepExcel ctrlRepExcel;
    }
}
