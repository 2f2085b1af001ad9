namespace Regelneef
{
    partial class FormVerloopType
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVerloopType));
            this.psbOk = new WelveVio.OurButton();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvVerloopType = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colvt_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvt_signaleren = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colvt_dagen_voor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditVt_dagen = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colvt_dagen_na = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemSpinEditVt_dagen = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.lblOnlyLocalChanges = new DevExpress.XtraEditors.LabelControl();
            this.colve_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvVerloopType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditVt_dagen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditVt_dagen)).BeginInit();
            this.SuspendLayout();
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvVerloopType;
            this.grdMain.Name = "grdMain";
            this.grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemSpinEditVt_dagen,
            this.repositoryItemTextEditVt_dagen});
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvVerloopType});
            // 
            // grvVerloopType
            // 
            this.grvVerloopType.ColumnPanelRowHeight = 40;
            this.grvVerloopType.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colvt_oms,
            this.colvt_signaleren,
            this.colvt_dagen_voor,
            this.colvt_dagen_na,
            this.colve_oms});
            this.grvVerloopType.GridControl = this.grdMain;
            this.grvVerloopType.Name = "grvVerloopType";
            this.grvVerloopType.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colvt_oms, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvVerloopType.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grvVerloopType_ShowingEditor);
            this.grvVerloopType.RowUpdated += new DevExpress.XtraGrid.Views.Base.RowObjectEventHandler(this.grvVerloopType_RowUpdated);
            this.grvVerloopType.ValidatingEditor += new DevExpress.XtraEditors.Controls.BaseContainerValidateEditorEventHandler(this.grvVerloopType_ValidatingEditor);
            // 
            // colvt_oms
            // 
            resources.ApplyResources(this.colvt_oms, "colvt_oms");
            this.colvt_oms.FieldName = "vt_oms";
            this.colvt_oms.Name = "colvt_oms";
            this.colvt_oms.OptionsFilter.AllowFilter = false;
            // 
            // colvt_signaleren
            // 
            this.colvt_signaleren.AppearanceHeader.Options.UseTextOptions = true;
            this.colvt_signaleren.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colvt_signaleren.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colvt_signaleren, "colvt_signaleren");
            this.colvt_signaleren.ColumnEdit = this.repositoryItemCheckEdit1;
            this.colvt_signaleren.FieldName = "vt_signaleren";
            this.colvt_signaleren.Name = "colvt_signaleren";
            this.colvt_signaleren.OptionsColumn.FixedWidth = true;
            this.colvt_signaleren.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // colvt_dagen_voor
            // 
            this.colvt_dagen_voor.AppearanceHeader.Options.UseTextOptions = true;
            this.colvt_dagen_voor.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colvt_dagen_voor.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colvt_dagen_voor, "colvt_dagen_voor");
            this.colvt_dagen_voor.ColumnEdit = this.repositoryItemTextEditVt_dagen;
            this.colvt_dagen_voor.FieldName = "vt_dagen_voor";
            this.colvt_dagen_voor.Name = "colvt_dagen_voor";
            this.colvt_dagen_voor.OptionsColumn.FixedWidth = true;
            this.colvt_dagen_voor.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemTextEditVt_dagen
            // 
            resources.ApplyResources(this.repositoryItemTextEditVt_dagen, "repositoryItemTextEditVt_dagen");
            this.repositoryItemTextEditVt_dagen.Mask.EditMask = resources.GetString("repositoryItemTextEditVt_dagen.Mask.EditMask");
            this.repositoryItemTextEditVt_dagen.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditVt_dagen.Mask.MaskType")));
            this.repositoryItemTextEditVt_dagen.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditVt_dagen.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditVt_dagen.Name = "repositoryItemTextEditVt_dagen";
            // 
            // colvt_dagen_na
            // 
            this.colvt_dagen_na.AppearanceHeader.Options.UseTextOptions = true;
            this.colvt_dagen_na.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colvt_dagen_na.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            resources.ApplyResources(this.colvt_dagen_na, "colvt_dagen_na");
            this.colvt_dagen_na.ColumnEdit = this.repositoryItemTextEditVt_dagen;
            this.colvt_dagen_na.FieldName = "vt_dagen_na";
            this.colvt_dagen_na.Name = "colvt_dagen_na";
            this.colvt_dagen_na.OptionsColumn.FixedWidth = true;
            this.colvt_dagen_na.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemSpinEditVt_dagen
            // 
            resources.ApplyResources(this.repositoryItemSpinEditVt_dagen, "repositoryItemSpinEditVt_dagen");
            this.repositoryItemSpinEditVt_dagen.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemSpinEditVt_dagen.Mask.EditMask = resources.GetString("repositoryItemSpinEditVt_dagen.Mask.EditMask");
            this.repositoryItemSpinEditVt_dagen.MaxValue = new decimal(new int[] {
            90,
            0,
            0,
            0});
            this.repositoryItemSpinEditVt_dagen.Name = "repositoryItemSpinEditVt_dagen";
            // 
            // lblOnlyLocalChanges
            // 
            resources.ApplyResources(this.lblOnlyLocalChanges, "lblOnlyLocalChanges");
            this.lblOnlyLocalChanges.Name = "lblOnlyLocalChanges";
            // 
            // colve_oms
            // 
            resources.ApplyResources(this.colve_oms, "colve_oms");
            this.colve_oms.FieldName = "ve_oms";
            this.colve_oms.Name = "colve_oms";
            this.colve_oms.OptionsColumn.FixedWidth = true;
            this.colve_oms.OptionsFilter.AllowFilter = false;
            // 
            // FormVerloopType
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblOnlyLocalChanges);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.psbOk);
            this.Name = "FormVerloopType";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvVerloopType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditVt_dagen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSpinEditVt_dagen)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WelveVio.OurButton psbOk;
        private WelveVio.OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvVerloopType;
        private DevExpress.XtraGrid.Columns.GridColumn colvt_oms;
        private DevExpress.XtraGrid.Columns.GridColumn colvt_signaleren;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colvt_dagen_voor;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEditVt_dagen;
        private DevExpress.XtraGrid.Columns.GridColumn colvt_dagen_na;
        private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit repositoryItemSpinEditVt_dagen;
        private DevExpress.XtraEditors.LabelControl lblOnlyLocalChanges;
        private DevExpress.XtraGrid.Columns.GridColumn colve_oms;
    }
}
