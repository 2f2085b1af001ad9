using WelveVio;

namespace Regelneef
{
    partial class FormCheckDateType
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCheckDateType));
            this.grdMain = new OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colct_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new OurButton();
            this.psbNew = new OurButton();
            this.psbDelete = new OurButton();
            this.psbClose = new OurButton();
            this.psbSelect = new OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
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
            this.colct_oms});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            // 
            // colct_oms
            // 
            resources.ApplyResources(this.colct_oms, "colct_oms");
            this.colct_oms.FieldName = "ct_oms";
            this.colct_oms.Name = "colct_oms";
            this.colct_oms.OptionsFilter.AllowFilter = false;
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
            // FormCheckDateType
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormCheckDateType";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            this.ResumeLayout(false);

        }

        private OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private OurButton psbEdit;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colct_oms;
    }
}
