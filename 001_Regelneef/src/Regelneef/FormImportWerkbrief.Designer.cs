namespace Regelneef
{
    partial class FormImportWerkbrief
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportWerkbrief));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.grvErrors = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colms_msg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colim_uzknaam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colim_uren_totaal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colim_persnr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colim_uren_records = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grvUren = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colim_uren_ma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colim_uren_di = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colim_uren_wo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colim_uren_do = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colim_uren_vr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colim_uren_za = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colim_uren_zo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colim_uren_totaal2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colim_urenType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colim_percentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.psbHelp = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbImport = new WelveVio.OurButton();
            this.psbValidate = new WelveVio.OurButton();
            this.psbRead = new WelveVio.OurButton();
            this.mnuReadFile = new System.Windows.Forms.ContextMenu();
            this.mniRegelneefExcelA = new System.Windows.Forms.MenuItem();
            this.mniRegelneefExcelB = new System.Windows.Forms.MenuItem();
            this.lblTotaalUren = new DevExpress.XtraEditors.LabelControl();
            this.lblWerkbriefCount = new DevExpress.XtraEditors.LabelControl();
            this.lblPeriode = new DevExpress.XtraEditors.LabelControl();
            this.lblWeek = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.lblError = new DevExpress.XtraEditors.LabelControl();
            this.lblErrorCount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grvErrors)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbImport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbValidate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRead)).BeginInit();
            this.flowLayoutPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // grvErrors
            // 
            this.grvErrors.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.grvErrors.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colms_msg});
            this.grvErrors.GridControl = this.grdMain;
            this.grvErrors.Name = "grvErrors";
            this.grvErrors.OptionsDetail.AllowZoomDetail = false;
            this.grvErrors.OptionsDetail.ShowDetailTabs = false;
            this.grvErrors.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvErrors_RowCellStyle);
            // 
            // colms_msg
            // 
            resources.ApplyResources(this.colms_msg, "colms_msg");
            this.colms_msg.FieldName = "ms_msg";
            this.colms_msg.Name = "colms_msg";
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            gridLevelNode1.LevelTemplate = this.grvErrors;
            gridLevelNode1.RelationName = "Errors";
            this.grdMain.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ShowOnlyPredefinedDetails = true;
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain,
            this.grvUren,
            this.grvErrors});
            this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colim_uzknaam,
            this.colim_uren_totaal,
            this.colim_persnr,
            this.gridColumn1,
            this.gridColumn2,
            this.colim_uren_records});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsDetail.ShowDetailTabs = false;
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            // 
            // colim_uzknaam
            // 
            resources.ApplyResources(this.colim_uzknaam, "colim_uzknaam");
            this.colim_uzknaam.FieldName = "im_uzknaam";
            this.colim_uzknaam.Name = "colim_uzknaam";
            this.colim_uzknaam.OptionsFilter.AllowFilter = false;
            // 
            // colim_uren_totaal
            // 
            this.colim_uren_totaal.AppearanceHeader.Options.UseTextOptions = true;
            this.colim_uren_totaal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colim_uren_totaal, "colim_uren_totaal");
            this.colim_uren_totaal.DisplayFormat.FormatString = "f2";
            this.colim_uren_totaal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colim_uren_totaal.FieldName = "im_uren_totaal";
            this.colim_uren_totaal.Name = "colim_uren_totaal";
            this.colim_uren_totaal.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colim_uren_totaal.OptionsFilter.AllowFilter = false;
            // 
            // colim_persnr
            // 
            resources.ApplyResources(this.colim_persnr, "colim_persnr");
            this.colim_persnr.FieldName = "im_persnr";
            this.colim_persnr.Name = "colim_persnr";
            this.colim_persnr.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "im_debnr";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsFilter.AllowFilter = false;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "im_klantnaam";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            // 
            // colim_uren_records
            // 
            this.colim_uren_records.AppearanceHeader.Options.UseTextOptions = true;
            this.colim_uren_records.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colim_uren_records, "colim_uren_records");
            this.colim_uren_records.FieldName = "im_uren_records";
            this.colim_uren_records.Name = "colim_uren_records";
            this.colim_uren_records.OptionsFilter.AllowFilter = false;
            // 
            // grvUren
            // 
            this.grvUren.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colim_uren_ma,
            this.colim_uren_di,
            this.colim_uren_wo,
            this.colim_uren_do,
            this.colim_uren_vr,
            this.colim_uren_za,
            this.colim_uren_zo,
            this.colim_uren_totaal2,
            this.colim_urenType,
            this.colim_percentage});
            this.grvUren.GridControl = this.grdMain;
            this.grvUren.Name = "grvUren";
            // 
            // colim_uren_ma
            // 
            resources.ApplyResources(this.colim_uren_ma, "colim_uren_ma");
            this.colim_uren_ma.FieldName = "im_uren_ma";
            this.colim_uren_ma.Name = "colim_uren_ma";
            // 
            // colim_uren_di
            // 
            resources.ApplyResources(this.colim_uren_di, "colim_uren_di");
            this.colim_uren_di.FieldName = "im_uren_di";
            this.colim_uren_di.Name = "colim_uren_di";
            // 
            // colim_uren_wo
            // 
            resources.ApplyResources(this.colim_uren_wo, "colim_uren_wo");
            this.colim_uren_wo.FieldName = "im_uren_wo";
            this.colim_uren_wo.Name = "colim_uren_wo";
            // 
            // colim_uren_do
            // 
            resources.ApplyResources(this.colim_uren_do, "colim_uren_do");
            this.colim_uren_do.FieldName = "im_uren_do";
            this.colim_uren_do.Name = "colim_uren_do";
            // 
            // colim_uren_vr
            // 
            resources.ApplyResources(this.colim_uren_vr, "colim_uren_vr");
            this.colim_uren_vr.FieldName = "im_uren_vr";
            this.colim_uren_vr.Name = "colim_uren_vr";
            // 
            // colim_uren_za
            // 
            resources.ApplyResources(this.colim_uren_za, "colim_uren_za");
            this.colim_uren_za.FieldName = "im_uren_za";
            this.colim_uren_za.Name = "colim_uren_za";
            // 
            // colim_uren_zo
            // 
            resources.ApplyResources(this.colim_uren_zo, "colim_uren_zo");
            this.colim_uren_zo.FieldName = "im_uren_zo";
            this.colim_uren_zo.Name = "colim_uren_zo";
            // 
            // colim_uren_totaal2
            // 
            resources.ApplyResources(this.colim_uren_totaal2, "colim_uren_totaal2");
            this.colim_uren_totaal2.FieldName = "im_uren_totaal";
            this.colim_uren_totaal2.Name = "colim_uren_totaal2";
            // 
            // colim_urenType
            // 
            resources.ApplyResources(this.colim_urenType, "colim_urenType");
            this.colim_urenType.FieldName = "im_urenType";
            this.colim_urenType.Name = "colim_urenType";
            // 
            // colim_percentage
            // 
            resources.ApplyResources(this.colim_percentage, "colim_percentage");
            this.colim_percentage.FieldName = "im_percentage";
            this.colim_percentage.Name = "colim_percentage";
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Controls.Add(this.psbHelp);
            this.groupBox1.Controls.Add(this.psbClose);
            this.groupBox1.Controls.Add(this.psbDelete);
            this.groupBox1.Controls.Add(this.psbImport);
            this.groupBox1.Controls.Add(this.psbValidate);
            this.groupBox1.Controls.Add(this.psbRead);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.ShowCaption = false;
            // 
            // psbHelp
            // 
            resources.ApplyResources(this.psbHelp, "psbHelp");
            this.psbHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbHelp.ImageOptions.SvgImage")));
            this.psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbHelp.Name = "psbHelp";
            this.psbHelp.Click += new System.EventHandler(this.psbHelp_Click);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // psbDelete
            // 
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
            // 
            // psbImport
            // 
            resources.ApplyResources(this.psbImport, "psbImport");
            this.psbImport.Name = "psbImport";
            this.psbImport.Click += new System.EventHandler(this.psbImport_Click);
            // 
            // psbValidate
            // 
            resources.ApplyResources(this.psbValidate, "psbValidate");
            this.psbValidate.Name = "psbValidate";
            this.psbValidate.Click += new System.EventHandler(this.psbValidate_Click);
            // 
            // psbRead
            // 
            this.psbRead.ContextMenu = this.mnuReadFile;
            resources.ApplyResources(this.psbRead, "psbRead");
            this.psbRead.Name = "psbRead";
            this.psbRead.Click += new System.EventHandler(this.psbRead_Click);
            // 
            // mnuReadFile
            // 
            this.mnuReadFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniRegelneefExcelA,
            this.mniRegelneefExcelB});
            // 
            // mniRegelneefExcelA
            // 
            this.mniRegelneefExcelA.Index = 0;
            resources.ApplyResources(this.mniRegelneefExcelA, "mniRegelneefExcelA");
            this.mniRegelneefExcelA.Click += new System.EventHandler(this.mniRegelneefExcel_Click);
            // 
            // mniRegelneefExcelB
            // 
            this.mniRegelneefExcelB.Index = 1;
            resources.ApplyResources(this.mniRegelneefExcelB, "mniRegelneefExcelB");
            this.mniRegelneefExcelB.Click += new System.EventHandler(this.mniRegelneefExcelB_Click);
            // 
            // lblTotaalUren
            // 
            this.lblTotaalUren.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblTotaalUren.Appearance.Font")));
            this.lblTotaalUren.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblTotaalUren, "lblTotaalUren");
            this.lblTotaalUren.Name = "lblTotaalUren";
            // 
            // lblWerkbriefCount
            // 
            this.lblWerkbriefCount.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblWerkbriefCount.Appearance.Font")));
            this.lblWerkbriefCount.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblWerkbriefCount, "lblWerkbriefCount");
            this.lblWerkbriefCount.Name = "lblWerkbriefCount";
            // 
            // lblPeriode
            // 
            this.lblPeriode.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPeriode.Appearance.Font")));
            this.lblPeriode.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblPeriode, "lblPeriode");
            this.lblPeriode.Name = "lblPeriode";
            // 
            // lblWeek
            // 
            this.lblWeek.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblWeek.Appearance.Font")));
            this.lblWeek.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblWeek, "lblWeek");
            this.lblWeek.Name = "lblWeek";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.Name = "gridColumn3";
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.Name = "gridColumn13";
            // 
            // flowLayoutPanel
            // 
            resources.ApplyResources(this.flowLayoutPanel, "flowLayoutPanel");
            this.flowLayoutPanel.Controls.Add(this.labelControl2);
            this.flowLayoutPanel.Controls.Add(this.lblWerkbriefCount);
            this.flowLayoutPanel.Controls.Add(this.labelControl1);
            this.flowLayoutPanel.Controls.Add(this.lblWeek);
            this.flowLayoutPanel.Controls.Add(this.lblPeriode);
            this.flowLayoutPanel.Controls.Add(this.labelControl3);
            this.flowLayoutPanel.Controls.Add(this.lblTotaalUren);
            this.flowLayoutPanel.Controls.Add(this.lblError);
            this.flowLayoutPanel.Controls.Add(this.lblErrorCount);
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            // 
            // lblError
            // 
            resources.ApplyResources(this.lblError, "lblError");
            this.lblError.Name = "lblError";
            // 
            // lblErrorCount
            // 
            this.lblErrorCount.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblErrorCount.Appearance.Font")));
            this.lblErrorCount.Appearance.ForeColor = System.Drawing.Color.Red;
            this.lblErrorCount.Appearance.Options.UseFont = true;
            this.lblErrorCount.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.lblErrorCount, "lblErrorCount");
            this.lblErrorCount.Name = "lblErrorCount";
            // 
            // FormImportWerkbrief
            // 
            this.AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.flowLayoutPanel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.grdMain);
            this.HelpTopic = "Importeren_uren.htm";
            this.Name = "FormImportWerkbrief";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormImportUren_FormClosed);
            this.Load += new System.EventHandler(this.FormImportWerkbrief_Load);
            ((System.ComponentModel.ISupportInitialize)(this.grvErrors)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvUren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbImport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbValidate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRead)).EndInit();
            this.flowLayoutPanel.ResumeLayout(false);
            this.flowLayoutPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        private WelveVio.OurXtraGrid grdMain;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private WelveVio.OurButton psbRead;
        private WelveVio.OurButton psbValidate;
        private WelveVio.OurButton psbImport;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbClose;
        private System.Windows.Forms.ContextMenu mnuReadFile;
        private DevExpress.XtraGrid.Views.Grid.GridView grvErrors;
        private DevExpress.XtraGrid.Columns.GridColumn colms_msg;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colim_uzknaam;
        private DevExpress.XtraGrid.Columns.GridColumn colim_uren_totaal;
        private System.Windows.Forms.MenuItem mniRegelneefExcelA;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Views.Grid.GridView grvUren;
        private DevExpress.XtraGrid.Columns.GridColumn colim_uren_ma;
        private DevExpress.XtraGrid.Columns.GridColumn colim_uren_di;
        private DevExpress.XtraGrid.Columns.GridColumn colim_uren_wo;
        private DevExpress.XtraGrid.Columns.GridColumn colim_uren_do;
        private DevExpress.XtraGrid.Columns.GridColumn colim_uren_vr;
        private DevExpress.XtraGrid.Columns.GridColumn colim_uren_za;
        private DevExpress.XtraGrid.Columns.GridColumn colim_uren_zo;
        private DevExpress.XtraGrid.Columns.GridColumn colim_uren_totaal2;
        private DevExpress.XtraGrid.Columns.GridColumn colim_urenType;
        private DevExpress.XtraGrid.Columns.GridColumn colim_percentage;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn colim_uren_records;
        private DevExpress.XtraEditors.LabelControl lblTotaalUren;
        private DevExpress.XtraEditors.LabelControl lblWerkbriefCount;
        private DevExpress.XtraEditors.LabelControl lblPeriode;
        private DevExpress.XtraEditors.LabelControl lblWeek;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private DevExpress.XtraEditors.LabelControl lblError;
        private DevExpress.XtraEditors.LabelControl lblErrorCount;
        private System.Windows.Forms.MenuItem mniRegelneefExcelB;
        private WelveVio.OurButton psbHelp;
        private DevExpress.XtraGrid.Columns.GridColumn colim_persnr;
    }
}
