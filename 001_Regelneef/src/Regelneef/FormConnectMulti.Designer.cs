namespace Regelneef {
  partial class FormConnectMulti {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConnectMulti));
      this.grdMain = new WelveVio.OurXtraGrid();
      this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colnaam = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colstatusoms = new DevExpress.XtraGrid.Columns.GridColumn();
      this.psbDelete = new WelveVio.OurButton();
      this.psbClose = new WelveVio.OurButton();
      this.mleMessage = new WelveVio.OurMemoEdit();
      this.psbSend = new WelveVio.OurButton();
      this.progressBarControl = new DevExpress.XtraEditors.ProgressBarControl();
      this.grpMessage = new DevExpress.XtraEditors.GroupControl();
      this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
      ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mleMessage)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.mleMessage.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbSend)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpMessage)).BeginInit();
      this.grpMessage.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
      this.groupControl2.SuspendLayout();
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
      // 
      // grvMain
      // 
      this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colnaam,
            this.colstatusoms});
      this.grvMain.GridControl = this.grdMain;
      this.grvMain.Name = "grvMain";
      this.grvMain.CustomDrawRowIndicator += new DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventHandler(this.grvMain_CustomDrawRowIndicator);
      // 
      // colnaam
      // 
      resources.ApplyResources(this.colnaam, "colnaam");
      this.colnaam.FieldName = "Naam";
      this.colnaam.Name = "colnaam";
      this.colnaam.OptionsFilter.AllowFilter = false;
      // 
      // colstatusoms
      // 
      resources.ApplyResources(this.colstatusoms, "colstatusoms");
      this.colstatusoms.FieldName = "StatusOms";
      this.colstatusoms.Name = "colstatusoms";
      this.colstatusoms.OptionsColumn.AllowEdit = false;
      this.colstatusoms.OptionsFilter.AllowAutoFilter = false;
      this.colstatusoms.OptionsFilter.AllowFilter = false;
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
      // mleMessage
      // 
      this.mleMessage.BindByName = true;
      resources.ApplyResources(this.mleMessage, "mleMessage");
      this.mleMessage.Name = "mleMessage";
      this.mleMessage.Properties.NullValuePrompt = resources.GetString("mleMessage.Properties.NullValuePrompt");
      // 
      // psbSend
      // 
      resources.ApplyResources(this.psbSend, "psbSend");
      this.psbSend.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSend.Appearance.Font")));
      this.psbSend.Appearance.Options.UseFont = true;
      this.psbSend.Name = "psbSend";
      this.psbSend.Click += new System.EventHandler(this.PsbSend_Click);
      // 
      // progressBarControl
      // 
      resources.ApplyResources(this.progressBarControl, "progressBarControl");
      this.progressBarControl.Name = "progressBarControl";
      this.progressBarControl.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
      // 
      // grpMessage
      // 
      resources.ApplyResources(this.grpMessage, "grpMessage");
      this.grpMessage.Controls.Add(this.mleMessage);
      this.grpMessage.Name = "grpMessage";
      // 
      // groupControl2
      // 
      resources.ApplyResources(this.groupControl2, "groupControl2");
      this.groupControl2.Controls.Add(this.grdMain);
      this.groupControl2.Controls.Add(this.psbDelete);
      this.groupControl2.Name = "groupControl2";
      // 
      // FormConnectMulti
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.groupControl2);
      this.Controls.Add(this.grpMessage);
      this.Controls.Add(this.progressBarControl);
      this.Controls.Add(this.psbSend);
      this.Controls.Add(this.psbClose);
      this.Name = "FormConnectMulti";
      this.Load += new System.EventHandler(this.FormConnectMulti_Load);
      ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mleMessage.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.mleMessage)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbSend)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.progressBarControl.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grpMessage)).EndInit();
      this.grpMessage.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
      this.groupControl2.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    #endregion

    private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
    private WelveVio.OurXtraGrid grdMain;
    private WelveVio.OurButton psbDelete;
    private WelveVio.OurButton psbClose;
    private DevExpress.XtraGrid.Columns.GridColumn colnaam;
    private WelveVio.OurMemoEdit mleMessage;
    private WelveVio.OurButton psbSend;
    private DevExpress.XtraGrid.Columns.GridColumn colstatusoms;
    private DevExpress.XtraEditors.ProgressBarControl progressBarControl;
    private DevExpress.XtraEditors.GroupControl grpMessage;
    private DevExpress.XtraEditors.GroupControl groupControl2;
  }
}
