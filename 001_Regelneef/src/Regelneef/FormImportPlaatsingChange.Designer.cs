namespace Regelneef {

  partial class FormImportPlaatsingChange {

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportPlaatsingChange));
      DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
      this.grvErrors = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colms_msg = new DevExpress.XtraGrid.Columns.GridColumn();
      this.grdMain = new WelveVio.OurXtraGrid();
      this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colim_uzknaam = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colim_persnr = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colim_uurloon = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colim_aanvang = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colim_tarief = new DevExpress.XtraGrid.Columns.GridColumn();
      this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
      this.psbHelp = new WelveVio.OurButton();
      this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
      this.lblError = new DevExpress.XtraEditors.LabelControl();
      this.lblErrorCount = new DevExpress.XtraEditors.LabelControl();
      this.psbClose = new WelveVio.OurButton();
      this.psbDelete = new WelveVio.OurButton();
      this.psbImport = new WelveVio.OurButton();
      this.psbValidate = new WelveVio.OurButton();
      this.psbRead = new WelveVio.OurButton();
      this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
      ((System.ComponentModel.ISupportInitialize)(this.grvErrors)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).BeginInit();
      this.flowLayoutPanel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbImport)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbValidate)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbRead)).BeginInit();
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
            this.grvErrors});
      this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
      this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
      // 
      // grvMain
      // 
      this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colim_uzknaam,
            this.colim_persnr,
            this.gridColumn1,
            this.gridColumn2,
            this.colim_uurloon,
            this.colim_aanvang,
            this.colim_tarief});
      this.grvMain.GridControl = this.grdMain;
      this.grvMain.Name = "grvMain";
      this.grvMain.OptionsDetail.ShowDetailTabs = false;
      this.grvMain.OptionsView.ColumnAutoWidth = false;
      this.grvMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grvMain_CustomColumnDisplayText);
      // 
      // colim_uzknaam
      // 
      resources.ApplyResources(this.colim_uzknaam, "colim_uzknaam");
      this.colim_uzknaam.FieldName = "im_uzknaam";
      this.colim_uzknaam.Name = "colim_uzknaam";
      this.colim_uzknaam.OptionsFilter.AllowFilter = false;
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
      // colim_uurloon
      // 
      this.colim_uurloon.AppearanceCell.Options.UseTextOptions = true;
      this.colim_uurloon.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.colim_uurloon.AppearanceHeader.Options.UseTextOptions = true;
      this.colim_uurloon.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.colim_uurloon, "colim_uurloon");
      this.colim_uurloon.DisplayFormat.FormatString = "n2";
      this.colim_uurloon.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colim_uurloon.FieldName = "im_uurloon";
      this.colim_uurloon.Name = "colim_uurloon";
      this.colim_uurloon.OptionsFilter.AllowFilter = false;
      // 
      // colim_aanvang
      // 
      resources.ApplyResources(this.colim_aanvang, "colim_aanvang");
      this.colim_aanvang.DisplayFormat.FormatString = "dd-MM-yyyy";
      this.colim_aanvang.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
      this.colim_aanvang.FieldName = "im_aanvang";
      this.colim_aanvang.Name = "colim_aanvang";
      // 
      // colim_tarief
      // 
      this.colim_tarief.AppearanceCell.Options.UseTextOptions = true;
      this.colim_tarief.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      this.colim_tarief.AppearanceHeader.Options.UseTextOptions = true;
      this.colim_tarief.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.colim_tarief, "colim_tarief");
      this.colim_tarief.DisplayFormat.FormatString = "n2";
      this.colim_tarief.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
      this.colim_tarief.FieldName = "im_tarief";
      this.colim_tarief.Name = "colim_tarief";
      // 
      // groupBox1
      // 
      resources.ApplyResources(this.groupBox1, "groupBox1");
      this.groupBox1.Controls.Add(this.psbHelp);
      this.groupBox1.Controls.Add(this.flowLayoutPanel);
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
      this.psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.HeaderText;
      this.psbHelp.Name = "psbHelp";
      this.psbHelp.Click += new System.EventHandler(this.psbHelp_Click);
      // 
      // flowLayoutPanel
      // 
      resources.ApplyResources(this.flowLayoutPanel, "flowLayoutPanel");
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
      resources.ApplyResources(this.psbRead, "psbRead");
      this.psbRead.Name = "psbRead";
      this.psbRead.Click += new System.EventHandler(this.psbRead_Click);
      // 
      // gridColumn3
      // 
      this.gridColumn3.Name = "gridColumn3";
      resources.ApplyResources(this.gridColumn3, "gridColumn3");
      // 
      // gridColumn13
      // 
      this.gridColumn13.Name = "gridColumn13";
      resources.ApplyResources(this.gridColumn13, "gridColumn13");
      // 
      // FormImportPlaatsingChange
      // 
      this.AdjustToBiggerScreen = true;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.grdMain);
      this.HelpTopic = "Importeren-loon-en-tarief.htm";
      this.Name = "FormImportPlaatsingChange";
      this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormImportUren_FormClosed);
      this.Load += new System.EventHandler(this.FormImportPlaatsingChange_Load);
      ((System.ComponentModel.ISupportInitialize)(this.grvErrors)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
      this.groupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).EndInit();
      this.flowLayoutPanel.ResumeLayout(false);
      this.flowLayoutPanel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbImport)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbValidate)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbRead)).EndInit();
      this.ResumeLayout(false);

    }

    private DevExpress.XtraGrid.Views.Grid.GridView grvErrors;
    private DevExpress.XtraGrid.Columns.GridColumn colms_msg;
    private WelveVio.OurXtraGrid grdMain;
    private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
    private DevExpress.XtraGrid.Columns.GridColumn colim_uzknaam;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
    private DevExpress.XtraGrid.Columns.GridColumn colim_uurloon;
    private DevExpress.XtraEditors.GroupControl groupBox1;
    private WelveVio.OurButton psbRead;
    private WelveVio.OurButton psbValidate;
    private WelveVio.OurButton psbImport;
    private WelveVio.OurButton psbDelete;
    private WelveVio.OurButton psbClose;
    private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
    private DevExpress.XtraEditors.LabelControl lblError;
    private DevExpress.XtraEditors.LabelControl lblErrorCount;
    private DevExpress.XtraGrid.Columns.GridColumn colim_persnr;
    private DevExpress.XtraGrid.Columns.GridColumn colim_aanvang;
    private DevExpress.XtraGrid.Columns.GridColumn colim_tarief;
    private WelveVio.OurButton psbHelp;
  }

}
