namespace Regelneef
{
    partial class FormAccomTariefTermijn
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAccomTariefTermijn));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colat_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = ((System.Collections.Generic.List<string>)(resources.GetObject("grdMain.CustomSortColumnNames")));
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colat_oms});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colat_oms, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colat_oms
            // 
            resources.ApplyResources(this.colat_oms, "colat_oms");
            this.colat_oms.FieldName = "at_oms";
            this.colat_oms.Name = "colat_oms";
            this.colat_oms.OptionsFilter.AllowFilter = false;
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
            // FormAccomTariefTermijn
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.grdMain);
            this.Name = "FormAccomTariefTermijn";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private WelveVio.OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colat_oms;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbSelect;
    }
}
