using WelveVio;
namespace Regelneef
{
	partial class FormTaalSelect
	{
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTaalSelect));
            this.psbSelect = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colta_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colwoord = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colgeschrift = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            this.SuspendLayout();
            // 
            // psbSelect
            // 
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colta_oms,
            this.colwoord,
            this.colgeschrift});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grvMain_ShowingEditor);
            // 
            // colta_oms
            // 
            resources.ApplyResources(this.colta_oms, "colta_oms");
            this.colta_oms.FieldName = "ta_oms";
            this.colta_oms.Name = "colta_oms";
            this.colta_oms.OptionsFilter.AllowFilter = false;
            // 
            // colwoord
            // 
            this.colwoord.AppearanceHeader.Options.UseTextOptions = true;
            this.colwoord.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colwoord, "colwoord");
            this.colwoord.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colwoord.FieldName = "woord";
            this.colwoord.Name = "colwoord";
            this.colwoord.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colgeschrift
            // 
            this.colgeschrift.AppearanceHeader.Options.UseTextOptions = true;
            this.colgeschrift.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colgeschrift, "colgeschrift");
            this.colgeschrift.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colgeschrift.FieldName = "geschrift";
            this.colgeschrift.Name = "colgeschrift";
            this.colgeschrift.OptionsFilter.AllowFilter = false;
            // 
            // FormTaalSelect
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Name = "FormTaalSelect";
            base.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            this.ResumeLayout(false);

		}
		#endregion

        private OurButton psbSelect;
        private OurButton psbClose;
        public OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colta_oms;
        private DevExpress.XtraGrid.Columns.GridColumn colwoord;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colgeschrift;
    }
}
