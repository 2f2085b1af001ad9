namespace Regelneef
{
    partial class FormKlantGroepFin
    {
        /// <summary>
        /// Vereiste ontwerpervariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up alle resources die worden gebruikt.
        /// </summary>
        /// <param name="disposing">True als beheerde resources moeten worden verwijderd; anders False.</param>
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
        /// Vereiste methode voor Designer-ondersteuning
        /// Wijzig de inhoud van deze methode niet met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Regelneef.FormKlantGroepFin));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colkf_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkf_code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colkf_default = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.psbDefault = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDefault)).BeginInit();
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
            this.colkf_oms,
            this.colkf_code,
            this.colkf_default});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            // 
            // colkf_oms
            // 
            resources.ApplyResources(this.colkf_oms, "colkf_oms");
            this.colkf_oms.FieldName = "kf_oms";
            this.colkf_oms.Name = "colkf_oms";
            this.colkf_oms.OptionsFilter.AllowFilter = false;
            // 
            // colkf_code
            // 
            resources.ApplyResources(this.colkf_code, "colkf_code");
            this.colkf_code.FieldName = "kf_code";
            this.colkf_code.Name = "colkf_code";
            this.colkf_code.OptionsFilter.AllowFilter = false;
            // 
            // colkf_default
            // 
            this.colkf_default.AppearanceHeader.Options.UseTextOptions = true;
            this.colkf_default.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colkf_default, "colkf_default");
            this.colkf_default.FieldName = "kf_default";
            this.colkf_default.Name = "colkf_default";
            this.colkf_default.OptionsFilter.AllowFilter = false;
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
            // psbDefault
            // 
            resources.ApplyResources(this.psbDefault, "psbDefault");
            this.psbDefault.Name = "psbDefault";
            this.psbDefault.Click += new System.EventHandler(this.psbDefault_Click);
            // 
            // FormKlantGroepFin
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbDefault);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormKlantGroepFin";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDefault)).EndInit();
            this.ResumeLayout(false);

      }

      #endregion

      private System.Collections.Generic.List<RegelneefShared.KlantGroepFinModel> mainList;
      private RegelneefShared.IKlantGroepFinRepo repo;
      private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
		private WelveVio.OurXtraGrid grdMain;
		private WelveVio.OurButton psbEdit;
		private WelveVio.OurButton psbNew;
		private WelveVio.OurButton psbDelete;
		private WelveVio.OurButton psbClose;
		private WelveVio.OurButton psbSelect;
		private DevExpress.XtraGrid.Columns.GridColumn colkf_oms;
		private DevExpress.XtraGrid.Columns.GridColumn colkf_code;
		private DevExpress.XtraGrid.Columns.GridColumn colkf_default;
		private WelveVio.OurButton psbDefault;
	}
}
