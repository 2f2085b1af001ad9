namespace Regelneef.Actie
{
    partial class CtrlActieAlert
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlActieAlert));
            this.psbDismiss = new WelveVio.OurButton();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colmemo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.colactietype = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbFormActie = new WelveVio.OurButton();
            this.psbHideControl = new WelveVio.OurButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbDismiss)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFormActie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbHideControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // psbDismiss
            // 
            resources.ApplyResources(this.psbDismiss, "psbDismiss");
            this.psbDismiss.Name = "psbDismiss";
            this.psbDismiss.Click += new System.EventHandler(this.psbDismiss_Click);
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.grdMain_OurChoose);
            this.grdMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdMain_KeyDown);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colmemo,
            this.colactietype});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsCustomization.AllowRowSizing = true;
            this.grvMain.OptionsView.RowAutoHeight = true;
            // 
            // colmemo
            // 
            resources.ApplyResources(this.colmemo, "colmemo");
            this.colmemo.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colmemo.FieldName = "memo";
            this.colmemo.Name = "colmemo";
            this.colmemo.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // colactietype
            // 
            this.colactietype.FieldName = "actietypeid";
            this.colactietype.ImageOptions.Alignment = ((System.Drawing.StringAlignment)(resources.GetObject("colactietype.ImageOptions.Alignment")));
            this.colactietype.Name = "colactietype";
            this.colactietype.OptionsColumn.AllowEdit = false;
            this.colactietype.OptionsColumn.AllowSize = false;
            this.colactietype.OptionsColumn.FixedWidth = true;
            this.colactietype.OptionsFilter.AllowFilter = false;
            resources.ApplyResources(this.colactietype, "colactietype");
            // 
            // psbFormActie
            // 
            this.psbFormActie.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN35_actie_list;
            this.psbFormActie.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            resources.ApplyResources(this.psbFormActie, "psbFormActie");
            this.psbFormActie.Name = "psbFormActie";
            this.psbFormActie.Click += new System.EventHandler(this.psbFormActie_Click);
            // 
            // psbHideControl
            // 
            resources.ApplyResources(this.psbHideControl, "psbHideControl");
            this.psbHideControl.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            this.psbHideControl.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.pivottablegroupselection;
            this.psbHideControl.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.psbHideControl.Name = "psbHideControl";
            this.psbHideControl.Click += new System.EventHandler(this.psbHideControl_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.psbFormActie);
            this.groupControl1.Controls.Add(this.psbHideControl);
            this.groupControl1.Controls.Add(this.grdMain);
            this.groupControl1.Controls.Add(this.psbDismiss);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // CtrlActieAlert
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.groupControl1);
            this.Name = "CtrlActieAlert";
            ((System.ComponentModel.ISupportInitialize)(this.psbDismiss)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFormActie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbHideControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
