namespace Regelneef
{
    partial class FormWabTemplate
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWabTemplate));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colwt_name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwl_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwt_status = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwt_category = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwt_textHeader = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwt_textFooter = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.psbRefresh = new WelveVio.OurButton();
            this.ctrlMessagePreview = new Regelneef.WhatsApp.CtrlMessagePreview();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.ctrlTemplateForm = new CtrlTemplateForm();
            this.psbCopy = new WelveVio.OurButton();
            this.colwt_headerformat = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRefresh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbCopy)).BeginInit();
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
            this.colwt_name,
            this.colwl_oms,
            this.colwt_status,
            this.colwt_category,
            this.colwt_textHeader,
            this.colwt_textFooter,
            this.colwt_headerformat});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvMain_RowCellStyle);
            this.grvMain.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvMain_FocusedRowObjectChanged);
            // 
            // colwt_name
            // 
            resources.ApplyResources(this.colwt_name, "colwt_name");
            this.colwt_name.FieldName = "Model.wt_name";
            this.colwt_name.Name = "colwt_name";
            this.colwt_name.OptionsFilter.AllowFilter = false;
            // 
            // colwl_oms
            // 
            resources.ApplyResources(this.colwl_oms, "colwl_oms");
            this.colwl_oms.FieldName = "Model.wl_oms";
            this.colwl_oms.Name = "colwl_oms";
            // 
            // colwt_status
            // 
            resources.ApplyResources(this.colwt_status, "colwt_status");
            this.colwt_status.FieldName = "Model.wt_status";
            this.colwt_status.Name = "colwt_status";
            this.colwt_status.OptionsFilter.AllowFilter = false;
            // 
            // colwt_category
            // 
            resources.ApplyResources(this.colwt_category, "colwt_category");
            this.colwt_category.FieldName = "Model.wt_category";
            this.colwt_category.Name = "colwt_category";
            // 
            // colwt_textHeader
            // 
            resources.ApplyResources(this.colwt_textHeader, "colwt_textHeader");
            this.colwt_textHeader.FieldName = "Model.wt_textHeader";
            this.colwt_textHeader.Name = "colwt_textHeader";
            // 
            // colwt_textFooter
            // 
            resources.ApplyResources(this.colwt_textFooter, "colwt_textFooter");
            this.colwt_textFooter.FieldName = "Model.wt_textFooter";
            this.colwt_textFooter.Name = "colwt_textFooter";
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
            // psbRefresh
            // 
            resources.ApplyResources(this.psbRefresh, "psbRefresh");
            this.psbRefresh.Name = "psbRefresh";
            this.psbRefresh.Click += new System.EventHandler(this.psbRefresh_Click);
            // 
            // ctrlMessagePreview
            // 
            resources.ApplyResources(this.ctrlMessagePreview, "ctrlMessagePreview");
            this.ctrlMessagePreview.Name = "ctrlMessagePreview";
            // 
            // groupControl3
            // 
            resources.ApplyResources(this.groupControl3, "groupControl3");
            this.groupControl3.Controls.Add(this.ctrlMessagePreview);
            this.groupControl3.Name = "groupControl3";
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.ctrlTemplateForm);
            this.groupControl1.Name = "groupControl1";
            // 
            // ctrlTemplateForm
            // 
            resources.ApplyResources(this.ctrlTemplateForm, "ctrlTemplateForm");
            this.ctrlTemplateForm.Name = "ctrlTemplateForm";
            // 
            // psbCopy
            // 
            resources.ApplyResources(this.psbCopy, "psbCopy");
            this.psbCopy.Name = "psbCopy";
            this.psbCopy.Click += new System.EventHandler(this.psbCopy_Click);
            // 
            // colwt_headerformat
            // 
            resources.ApplyResources(this.colwt_headerformat, "colwt_headerformat");
            this.colwt_headerformat.FieldName = "Model.wt_headerFormat";
            this.colwt_headerformat.Name = "colwt_headerformat";
            // 
            // FormWabTemplate
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbCopy);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.groupControl3);
            this.Controls.Add(this.psbRefresh);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormWabTemplate";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbRefresh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbCopy)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private WelveVio.OurButton psbEdit;
        private WelveVio.OurButton psbNew;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colwt_name;
        private DevExpress.XtraGrid.Columns.GridColumn colwt_status;
        private DevExpress.XtraGrid.Columns.GridColumn colwl_oms;
        private DevExpress.XtraGrid.Columns.GridColumn colwt_category;
        private WelveVio.OurButton psbRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colwt_textHeader;
        private DevExpress.XtraGrid.Columns.GridColumn colwt_textFooter;
        private Regelneef.WhatsApp.CtrlMessagePreview ctrlMessagePreview;
        private DevExpress.XtraEditors.GroupControl groupControl3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private CtrlTemplateForm ctrlTemplateForm;
        private WelveVio.OurButton psbCopy;
        private DevExpress.XtraGrid.Columns.GridColumn colwt_headerformat;
    }
}
