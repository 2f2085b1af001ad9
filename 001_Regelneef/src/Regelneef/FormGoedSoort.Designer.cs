namespace Regelneef
{
    partial class FormGoedSoort
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoedSoort));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colgs_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.chbInclusiefSlapend = new WelveVio.OurCheckBox();
            this.colgs_eindsign = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclusiefSlapend.Properties)).BeginInit();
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
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
            this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colgs_oms,
            this.colgs_eindsign});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            // 
            // colgs_oms
            // 
            resources.ApplyResources(this.colgs_oms, "colgs_oms");
            this.colgs_oms.FieldName = "gs_oms";
            this.colgs_oms.Name = "colgs_oms";
            this.colgs_oms.OptionsFilter.AllowFilter = false;
            // 
            // psbEdit
            // 
            resources.ApplyResources(this.psbEdit, "psbEdit");
            this.psbEdit.Name = "psbEdit";
            this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click);
            // 
            // psbNew
            // 
            resources.ApplyResources(this.psbNew, "psbNew");
            this.psbNew.Name = "psbNew";
            this.psbNew.Click += new System.EventHandler(this.psbNew_Click);
            // 
            // psbDelete
            // 
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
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
            // chbInclusiefSlapend
            // 
            this.chbInclusiefSlapend.BindByName = true;
            resources.ApplyResources(this.chbInclusiefSlapend, "chbInclusiefSlapend");
            this.chbInclusiefSlapend.Name = "chbInclusiefSlapend";
            this.chbInclusiefSlapend.Properties.Caption = resources.GetString("chbInclusiefSlapend.Properties.Caption");
            this.chbInclusiefSlapend.CheckedChanged += new System.EventHandler(this.chbInclusiefSlapend_CheckedChanged);
            // 
            // colgs_eindsign
            // 
            this.colgs_eindsign.AppearanceHeader.Options.UseTextOptions = true;
            this.colgs_eindsign.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colgs_eindsign, "colgs_eindsign");
            this.colgs_eindsign.FieldName = "gs_eindsign";
            this.colgs_eindsign.Name = "colgs_eindsign";
            // 
            // FormGoedSoort
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chbInclusiefSlapend);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormGoedSoort";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclusiefSlapend.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private WelveVio.OurButton psbEdit;
        private WelveVio.OurButton psbNew;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colgs_oms;
        private WelveVio.OurCheckBox chbInclusiefSlapend;
        private DevExpress.XtraGrid.Columns.GridColumn colgs_eindsign;
    }
}
