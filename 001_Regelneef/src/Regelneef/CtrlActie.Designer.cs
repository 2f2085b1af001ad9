namespace Regelneef
{
    partial class CtrlActie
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlActie));
            this.psbDeleteActie = new WelveVio.OurButton();
            this.psbNewActie = new WelveVio.OurButton();
            this.psbEditActie = new WelveVio.OurButton();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.DataSet = new System.Data.DataSet();
            this.actie = new System.Data.DataTable();
            this.dataColumn1 = new System.Data.DataColumn();
            this.dataColumn2 = new System.Data.DataColumn();
            this.dataColumn3 = new System.Data.DataColumn();
            this.dataColumn4 = new System.Data.DataColumn();
            this.dataColumn5 = new System.Data.DataColumn();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colua_datum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colua_memo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colus_naamactie = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colua_gereed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.psbOutlook = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteActie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewActie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditActie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOutlook)).BeginInit();
            this.SuspendLayout();
            // 
            // psbDeleteActie
            // 
            resources.ApplyResources(this.psbDeleteActie, "psbDeleteActie");
            this.psbDeleteActie.Name = "psbDeleteActie";
            this.psbDeleteActie.Click += new System.EventHandler(this.psbDeleteActie_Click);
            // 
            // psbNewActie
            // 
            resources.ApplyResources(this.psbNewActie, "psbNewActie");
            this.psbNewActie.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN36_actie_add;
            this.psbNewActie.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.psbNewActie.Name = "psbNewActie";
            this.psbNewActie.Click += new System.EventHandler(this.psbNewActie_Click);
            // 
            // psbEditActie
            // 
            resources.ApplyResources(this.psbEditActie, "psbEditActie");
            this.psbEditActie.Name = "psbEditActie";
            this.psbEditActie.Click += new System.EventHandler(this.psbEditActie_Click);
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.DataSource = this.DataSet;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1,
            this.repositoryItemCheckEdit1});
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEditActie_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdActie_OurDataRefresh);
            // 
            // DataSet
            // 
            this.DataSet.DataSetName = "DataSet";
            this.DataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.actie});
            // 
            // actie
            // 
            this.actie.Columns.AddRange(new System.Data.DataColumn[] {
            this.dataColumn1,
            this.dataColumn2,
            this.dataColumn3,
            this.dataColumn4,
            this.dataColumn5});
            this.actie.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "ac_id"}, true)});
            this.actie.PrimaryKey = new System.Data.DataColumn[] {
        this.dataColumn1};
            this.actie.TableName = "actie";
            // 
            // dataColumn1
            // 
            this.dataColumn1.AllowDBNull = false;
            this.dataColumn1.ColumnName = "ac_id";
            this.dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            this.dataColumn2.ColumnName = "ac_datum";
            this.dataColumn2.DataType = typeof(System.DateTime);
            // 
            // dataColumn3
            // 
            this.dataColumn3.ColumnName = "ac_memo";
            // 
            // dataColumn4
            // 
            this.dataColumn4.ColumnName = "ac_gereed";
            this.dataColumn4.DataType = typeof(bool);
            // 
            // dataColumn5
            // 
            this.dataColumn5.ColumnName = "us_naamactie";
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colua_datum,
            this.colua_memo,
            this.colus_naamactie,
            this.colua_gereed});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            // 
            // colua_datum
            // 
            this.colua_datum.AppearanceCell.Options.UseTextOptions = true;
            this.colua_datum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.colua_datum, "colua_datum");
            this.colua_datum.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colua_datum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colua_datum.FieldName = "ac_datum";
            this.colua_datum.Name = "colua_datum";
            this.colua_datum.OptionsColumn.FixedWidth = true;
            this.colua_datum.OptionsFilter.AllowFilter = false;
            // 
            // colua_memo
            // 
            resources.ApplyResources(this.colua_memo, "colua_memo");
            this.colua_memo.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colua_memo.FieldName = "ac_memo";
            this.colua_memo.Name = "colua_memo";
            this.colua_memo.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colus_naamactie
            // 
            this.colus_naamactie.AppearanceCell.Options.UseTextOptions = true;
            this.colus_naamactie.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.colus_naamactie, "colus_naamactie");
            this.colus_naamactie.FieldName = "us_naamactie";
            this.colus_naamactie.Name = "colus_naamactie";
            this.colus_naamactie.OptionsFilter.AllowFilter = false;
            // 
            // colua_gereed
            // 
            this.colua_gereed.AppearanceCell.Options.UseTextOptions = true;
            this.colua_gereed.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.colua_gereed, "colua_gereed");
            this.colua_gereed.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colua_gereed.FieldName = "ac_gereed";
            this.colua_gereed.Name = "colua_gereed";
            this.colua_gereed.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // psbOutlook
            // 
            resources.ApplyResources(this.psbOutlook, "psbOutlook");
            this.psbOutlook.Name = "psbOutlook";
            this.psbOutlook.Click += new System.EventHandler(this.psbOutlook_Click);
            // 
            // CtrlActie
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.psbOutlook);
            this.Controls.Add(this.psbDeleteActie);
            this.Controls.Add(this.psbNewActie);
            this.Controls.Add(this.psbEditActie);
            this.Controls.Add(this.grdMain);
            this.Name = "CtrlActie";
            resources.ApplyResources(this, "$this");
            this.Load += new System.EventHandler(this.CtrlActie_Load);
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteActie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewActie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditActie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOutlook)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        public WelveVio.OurXtraGrid grdMain;
        public WelveVio.OurButton psbDeleteActie;
        public WelveVio.OurButton psbNewActie;
        public WelveVio.OurButton psbEditActie;
        public WelveVio.OurButton psbOutlook;
        private System.Data.DataSet DataSet;
        private System.Data.DataTable actie;
        private System.Data.DataColumn dataColumn1;
        private System.Data.DataColumn dataColumn2;
        private System.Data.DataColumn dataColumn3;
        private System.Data.DataColumn dataColumn4;
        private System.Data.DataColumn dataColumn5;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colua_datum;
        private DevExpress.XtraGrid.Columns.GridColumn colua_memo;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colus_naamactie;
        private DevExpress.XtraGrid.Columns.GridColumn colua_gereed;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    }
}
