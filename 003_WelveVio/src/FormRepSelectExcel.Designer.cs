namespace WelveVio
{
    partial class FormRepSelectExcel
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRepSelectExcel));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colre_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colre_id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.grpRepExcelExportFormat = new DevExpress.XtraEditors.GroupControl();
            this.rbgRepExcelExportFormat = new DevExpress.XtraEditors.RadioGroup();
            this.rbgWordExportFormat = new DevExpress.XtraEditors.RadioGroup();
            this.chbUseSaveAs = new WelveVio.OurCheckBox();
            this.grpRepExcelExportType = new DevExpress.XtraEditors.GroupControl();
            this.rbgRepExcelExportType = new DevExpress.XtraEditors.RadioGroup();
            this.grpRepExcelExportRecords = new DevExpress.XtraEditors.GroupControl();
            this.rbgRepExcelExportRecords = new DevExpress.XtraEditors.RadioGroup();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRepExcelExportFormat)).BeginInit();
            this.grpRepExcelExportFormat.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbgRepExcelExportFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbgWordExportFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUseSaveAs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRepExcelExportType)).BeginInit();
            this.grpRepExcelExportType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbgRepExcelExportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRepExcelExportRecords)).BeginInit();
            this.grpRepExcelExportRecords.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbgRepExcelExportRecords.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbSelect_Click);
            this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colre_naam,
            this.colre_id});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colre_naam, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colre_naam
            // 
            resources.ApplyResources(this.colre_naam, "colre_naam");
            this.colre_naam.FieldName = "re_naam";
            this.colre_naam.Name = "colre_naam";
            this.colre_naam.OptionsFilter.AllowFilter = false;
            // 
            // colre_id
            // 
            resources.ApplyResources(this.colre_id, "colre_id");
            this.colre_id.FieldName = "re_id";
            this.colre_id.Name = "colre_id";
            this.colre_id.OptionsFilter.AllowFilter = false;
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // psbSelect
            // 
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
            // 
            // grpRepExcelExportFormat
            // 
            resources.ApplyResources(this.grpRepExcelExportFormat, "grpRepExcelExportFormat");
            this.grpRepExcelExportFormat.Controls.Add(this.rbgRepExcelExportFormat);
            this.grpRepExcelExportFormat.Controls.Add(this.rbgWordExportFormat);
            this.grpRepExcelExportFormat.Controls.Add(this.chbUseSaveAs);
            this.grpRepExcelExportFormat.Name = "grpRepExcelExportFormat";
            // 
            // rbgRepExcelExportFormat
            // 
            resources.ApplyResources(this.rbgRepExcelExportFormat, "rbgRepExcelExportFormat");
            this.rbgRepExcelExportFormat.Name = "rbgRepExcelExportFormat";
            this.rbgRepExcelExportFormat.Properties.Columns = 1;
            this.rbgRepExcelExportFormat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("rbgRepExcelExportFormat.Properties.Items"))), resources.GetString("rbgRepExcelExportFormat.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("rbgRepExcelExportFormat.Properties.Items2"))), resources.GetString("rbgRepExcelExportFormat.Properties.Items3"))});
            // 
            // rbgWordExportFormat
            // 
            resources.ApplyResources(this.rbgWordExportFormat, "rbgWordExportFormat");
            this.rbgWordExportFormat.Name = "rbgWordExportFormat";
            this.rbgWordExportFormat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("rbgWordExportFormat.Properties.Items"))), resources.GetString("rbgWordExportFormat.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("rbgWordExportFormat.Properties.Items2"))), resources.GetString("rbgWordExportFormat.Properties.Items3"))});
            // 
            // chbUseSaveAs
            // 
            resources.ApplyResources(this.chbUseSaveAs, "chbUseSaveAs");
            this.chbUseSaveAs.BindByName = true;
            this.chbUseSaveAs.Name = "chbUseSaveAs";
            this.chbUseSaveAs.Properties.Caption = resources.GetString("chbUseSaveAs.Properties.Caption");
            // 
            // grpRepExcelExportType
            // 
            resources.ApplyResources(this.grpRepExcelExportType, "grpRepExcelExportType");
            this.grpRepExcelExportType.Controls.Add(this.rbgRepExcelExportType);
            this.grpRepExcelExportType.Name = "grpRepExcelExportType";
            // 
            // rbgRepExcelExportType
            // 
            resources.ApplyResources(this.rbgRepExcelExportType, "rbgRepExcelExportType");
            this.rbgRepExcelExportType.Name = "rbgRepExcelExportType";
            this.rbgRepExcelExportType.Properties.Columns = 1;
            this.rbgRepExcelExportType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("rbgRepExcelExportType.Properties.Items"))), resources.GetString("rbgRepExcelExportType.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("rbgRepExcelExportType.Properties.Items2"))), resources.GetString("rbgRepExcelExportType.Properties.Items3"))});
            // 
            // grpRepExcelExportRecords
            // 
            resources.ApplyResources(this.grpRepExcelExportRecords, "grpRepExcelExportRecords");
            this.grpRepExcelExportRecords.Controls.Add(this.rbgRepExcelExportRecords);
            this.grpRepExcelExportRecords.Name = "grpRepExcelExportRecords";
            // 
            // rbgRepExcelExportRecords
            // 
            resources.ApplyResources(this.rbgRepExcelExportRecords, "rbgRepExcelExportRecords");
            this.rbgRepExcelExportRecords.Name = "rbgRepExcelExportRecords";
            this.rbgRepExcelExportRecords.Properties.Columns = 1;
            this.rbgRepExcelExportRecords.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("rbgRepExcelExportRecords.Properties.Items"))), resources.GetString("rbgRepExcelExportRecords.Properties.Items1")),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(((object)(resources.GetObject("rbgRepExcelExportRecords.Properties.Items2"))), resources.GetString("rbgRepExcelExportRecords.Properties.Items3"))});
            // 
            // FormRepSelectExcel
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grpRepExcelExportRecords);
            this.Controls.Add(this.grpRepExcelExportFormat);
            this.Controls.Add(this.grpRepExcelExportType);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.grdMain);
            this.Name = "FormRepSelectExcel";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            this.Activated += new System.EventHandler(this.FormRepSelect_Activated);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRepExcelExportFormat)).EndInit();
            this.grpRepExcelExportFormat.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rbgRepExcelExportFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rbgWordExportFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUseSaveAs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRepExcelExportType)).EndInit();
            this.grpRepExcelExportType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rbgRepExcelExportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpRepExcelExportRecords)).EndInit();
            this.grpRepExcelExportRecords.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rbgRepExcelExportRecords.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private OurButton psbClose;
        private OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colre_naam;
        private DevExpress.XtraGrid.Columns.GridColumn colre_id;
        private DevExpress.XtraEditors.GroupControl grpRepExcelExportFormat;
        private DevExpress.XtraEditors.RadioGroup rbgRepExcelExportFormat;
        private DevExpress.XtraEditors.RadioGroup rbgWordExportFormat;
        private OurCheckBox chbUseSaveAs;
        private DevExpress.XtraEditors.GroupControl grpRepExcelExportType;
        private DevExpress.XtraEditors.RadioGroup rbgRepExcelExportType;
        private DevExpress.XtraEditors.GroupControl grpRepExcelExportRecords;
        private DevExpress.XtraEditors.RadioGroup rbgRepExcelExportRecords;

    }
}
