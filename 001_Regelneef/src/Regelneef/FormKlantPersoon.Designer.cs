namespace Regelneef
{
    partial class FormKlantPersoon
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
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKlantPersoon));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkp_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkp_functie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkp_tel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkp_telmobiel = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkp_corr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col_kp_email = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.psbKlantPersoonCorr = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbKlantPersoonCorr)).BeginInit();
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
            this.colkp_naam,
            this.colkp_functie,
            this.colkp_tel,
            this.colkp_telmobiel,
            this.colkp_corr,
            this.col_kp_email});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            // 
            // colkp_naam
            // 
            resources.ApplyResources(this.colkp_naam, "colkp_naam");
            this.colkp_naam.FieldName = "kp_naam";
            this.colkp_naam.Name = "colkp_naam";
            this.colkp_naam.OptionsFilter.AllowFilter = false;
            // 
            // colkp_functie
            // 
            resources.ApplyResources(this.colkp_functie, "colkp_functie");
            this.colkp_functie.FieldName = "kp_functie";
            this.colkp_functie.Name = "colkp_functie";
            this.colkp_functie.OptionsFilter.AllowFilter = false;
            // 
            // colkp_tel
            // 
            resources.ApplyResources(this.colkp_tel, "colkp_tel");
            this.colkp_tel.FieldName = "kp_tel";
            this.colkp_tel.Name = "colkp_tel";
            this.colkp_tel.OptionsFilter.AllowFilter = false;
            // 
            // colkp_telmobiel
            // 
            resources.ApplyResources(this.colkp_telmobiel, "colkp_telmobiel");
            this.colkp_telmobiel.FieldName = "kp_telmobiel";
            this.colkp_telmobiel.Name = "colkp_telmobiel";
            this.colkp_telmobiel.OptionsFilter.AllowFilter = false;
            // 
            // colkp_corr
            // 
            resources.ApplyResources(this.colkp_corr, "colkp_corr");
            this.colkp_corr.FieldName = "kp_corr";
            this.colkp_corr.Name = "colkp_corr";
            this.colkp_corr.OptionsFilter.AllowFilter = false;
            // 
            // col_kp_email
            // 
            resources.ApplyResources(this.col_kp_email, "col_kp_email");
            this.col_kp_email.FieldName = "kp_email";
            this.col_kp_email.Name = "col_kp_email";
            this.col_kp_email.OptionsFilter.AllowFilter = false;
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
            // psbKlantPersoonCorr
            // 
            resources.ApplyResources(this.psbKlantPersoonCorr, "psbKlantPersoonCorr");
            this.psbKlantPersoonCorr.Name = "psbKlantPersoonCorr";
            this.psbKlantPersoonCorr.Click += new System.EventHandler(this.psbKlantPersoonCorr_Click);
            // 
            // FormKlantPersoon
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbKlantPersoonCorr);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormKlantPersoon";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbKlantPersoonCorr)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Collections.Generic.List<RegelneefShared.KlantPersoonModel> mainList;
        private RegelneefShared.IKlantRepo repo;
        private int kl_id;
        private string kl_naam;

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private WelveVio.OurButton psbEdit;
        private WelveVio.OurButton psbNew;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbSelect;
        private DevExpress.XtraGrid.Columns.GridColumn colkp_naam;
        private DevExpress.XtraGrid.Columns.GridColumn colkp_functie;
        private DevExpress.XtraGrid.Columns.GridColumn colkp_tel;
        private DevExpress.XtraGrid.Columns.GridColumn colkp_telmobiel;
        private DevExpress.XtraGrid.Columns.GridColumn colkp_corr;
        private DevExpress.XtraGrid.Columns.GridColumn col_kp_email;
        private WelveVio.OurButton psbKlantPersoonCorr;
    }
}
