namespace Regelneef
{
    partial class FormUitleen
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUitleen));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDummy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditWarning = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.psbDocs = new WelveVio.OurButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.sleContactNaam = new WelveVio.OurTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlRepController = new WelveVio.ctrlRepController();
            this.CtrlFiliaal = new CtrlFiliaal();
            this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
            this.chbInclusiefSlapend = new WelveVio.OurCheckBox();
            this.psbSearch = new SearchButton();
            this.sleUi_naam = new WelveVio.OurTextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.ctrlRepExcel = new WelveVio.ctrlRepExcel();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleContactNaam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleContactNaam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclusiefSlapend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUi_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUi_naam.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditWarning});
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
            this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDummy});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvMain_RowCellStyle);
            this.grvMain.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grvMain_CustomRowCellEdit);
            // 
            // gridColumnDummy
            // 
            resources.ApplyResources(this.gridColumnDummy, "gridColumnDummy");
            this.gridColumnDummy.Name = "gridColumnDummy";
            // 
            // repositoryItemTextEditWarning
            // 
            resources.ApplyResources(this.repositoryItemTextEditWarning, "repositoryItemTextEditWarning");
            this.repositoryItemTextEditWarning.ContextImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN43_WarningCircled;
            this.repositoryItemTextEditWarning.ContextImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.repositoryItemTextEditWarning.ContextImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.repositoryItemTextEditWarning.Name = "repositoryItemTextEditWarning";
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
            // psbDocs
            // 
            resources.ApplyResources(this.psbDocs, "psbDocs");
            this.psbDocs.Name = "psbDocs";
            this.psbDocs.Click += new System.EventHandler(this.psbDocs_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupBox1.Controls.Add(this.sleContactNaam);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.ctrlRepController);
            this.groupBox1.Controls.Add(this.CtrlFiliaal);
            this.groupBox1.Controls.Add(this.lblFilialen);
            this.groupBox1.Controls.Add(this.chbInclusiefSlapend);
            this.groupBox1.Controls.Add(this.psbSearch);
            this.groupBox1.Controls.Add(this.sleUi_naam);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Name = "groupBox1";
            // 
            // sleContactNaam
            // 
            this.sleContactNaam.BindByName = true;
            resources.ApplyResources(this.sleContactNaam, "sleContactNaam");
            this.sleContactNaam.Name = "sleContactNaam";
            this.sleContactNaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleContactNaam.Properties.AutoHeight")));
            this.sleContactNaam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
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
            // lblFilialen
            // 
            resources.ApplyResources(this.lblFilialen, "lblFilialen");
            this.lblFilialen.Name = "lblFilialen";
            // 
            // chbInclusiefSlapend
            // 
            this.chbInclusiefSlapend.BindByName = true;
            resources.ApplyResources(this.chbInclusiefSlapend, "chbInclusiefSlapend");
            this.chbInclusiefSlapend.Name = "chbInclusiefSlapend";
            this.chbInclusiefSlapend.Properties.Caption = resources.GetString("chbInclusiefSlapend.Properties.Caption");
            this.chbInclusiefSlapend.CheckedChanged += new System.EventHandler(this.chbInclusiefSlapend_CheckedChanged);
            // 
            // psbSearch
            // 
            resources.ApplyResources(this.psbSearch, "psbSearch");
            this.psbSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbSearch.ImageOptions.SvgImage")));
            this.psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.psbSearch.Name = "psbSearch";
            this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
            // 
            // sleUi_naam
            // 
            this.sleUi_naam.BindByName = true;
            resources.ApplyResources(this.sleUi_naam, "sleUi_naam");
            this.sleUi_naam.Name = "sleUi_naam";
            this.sleUi_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleUi_naam.Properties.AutoHeight")));
            this.sleUi_naam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // ctrlRepExcel
            // 
            resources.ApplyResources(this.ctrlRepExcel, "ctrlRepExcel");
            this.ctrlRepExcel.Name = "ctrlRepExcel";
            this.ctrlRepExcel.Rep = null;
            this.ctrlRepExcel.OurClick += new WelveVio.ctrlRepExcel.OurClickEventHandler(this.ctrlRepExcel_OurClick);
            // 
            // FormUitleen
            // 
            this.AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ctrlRepExcel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.psbDocs);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormUitleen";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleContactNaam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleContactNaam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclusiefSlapend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUi_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUi_naam)).EndInit();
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
        private WelveVio.OurButton psbDocs;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private SearchButton psbSearch;
        private WelveVio.OurTextEdit sleUi_naam;
        private DevExpress.XtraEditors.LabelControl label1;
        private WelveVio.OurCheckBox chbInclusiefSlapend;
        private CtrlFiliaal CtrlFiliaal;
        private DevExpress.XtraEditors.LabelControl lblFilialen;
        private WelveVio.ctrlRepController ctrlRepController;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDummy;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditWarning;
        private WelveVio.ctrlRepExcel ctrlRepExcel;
        private WelveVio.OurTextEdit sleContactNaam;
        private DevExpress.XtraEditors.LabelControl labelControl1;
    }
}
