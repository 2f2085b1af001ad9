namespace Regelneef
{
    partial class FormPdfSplitter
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPdfSplitter));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colpageStart = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpageEnd = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colpageCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colsubject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coldoccode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lblSourceFile = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new DevExpress.XtraEditors.LabelControl();
            this.psbClose = new WelveVio.OurButton();
            this.psbSplit = new WelveVio.OurButton();
            this.progressControl = new DevExpress.XtraEditors.MarqueeProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSplit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressControl.Properties)).BeginInit();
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
            this.colpageStart,
            this.colpageEnd,
            this.colpageCount,
            this.colsubject,
            this.coldoccode});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grvMain_CustomColumnDisplayText);
            // 
            // colpageStart
            // 
            this.colpageStart.AppearanceHeader.Options.UseTextOptions = true;
            this.colpageStart.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpageStart, "colpageStart");
            this.colpageStart.FieldName = "pageStart";
            this.colpageStart.Name = "colpageStart";
            this.colpageStart.OptionsFilter.AllowFilter = false;
            // 
            // colpageEnd
            // 
            this.colpageEnd.AppearanceHeader.Options.UseTextOptions = true;
            this.colpageEnd.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpageEnd, "colpageEnd");
            this.colpageEnd.FieldName = "pageEnd";
            this.colpageEnd.Name = "colpageEnd";
            this.colpageEnd.OptionsFilter.AllowFilter = false;
            // 
            // colpageCount
            // 
            this.colpageCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colpageCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpageCount, "colpageCount");
            this.colpageCount.FieldName = "pageCount";
            this.colpageCount.Name = "colpageCount";
            this.colpageCount.OptionsFilter.AllowFilter = false;
            // 
            // colsubject
            // 
            resources.ApplyResources(this.colsubject, "colsubject");
            this.colsubject.FieldName = "subject";
            this.colsubject.Name = "colsubject";
            this.colsubject.OptionsFilter.AllowFilter = false;
            // 
            // coldoccode
            // 
            resources.ApplyResources(this.coldoccode, "coldoccode");
            this.coldoccode.FieldName = "qrInfo.DocCode";
            this.coldoccode.Name = "coldoccode";
            this.coldoccode.OptionsFilter.AllowFilter = false;
            // 
            // lblSourceFile
            // 
            resources.ApplyResources(this.lblSourceFile, "lblSourceFile");
            this.lblSourceFile.Name = "lblSourceFile";
            // 
            // lblStatus
            // 
            resources.ApplyResources(this.lblStatus, "lblStatus");
            this.lblStatus.Name = "lblStatus";
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // psbSplit
            // 
            resources.ApplyResources(this.psbSplit, "psbSplit");
            this.psbSplit.Name = "psbSplit";
            this.psbSplit.Click += new System.EventHandler(this.psbSplit_Click);
            // 
            // progressControl
            // 
            resources.ApplyResources(this.progressControl, "progressControl");
            this.progressControl.Name = "progressControl";
            // 
            // FormPdfSplitter
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.progressControl);
            this.Controls.Add(this.psbSplit);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.lblStatus);
            this.Controls.Add(this.lblSourceFile);
            this.Controls.Add(this.grdMain);
            this.Name = "FormPdfSplitter";
            this.OurAfterShow += new WelveVio.FormBase2.OurAfterShowEventHandler(this.FormPdfSplitter_OurAfterShow);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormPdfSplitter_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormPdfSplitter_FormClosed);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSplit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.progressControl.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private WelveVio.OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colpageStart;
        private DevExpress.XtraEditors.LabelControl lblSourceFile;
        private DevExpress.XtraGrid.Columns.GridColumn colpageEnd;
        private DevExpress.XtraGrid.Columns.GridColumn colpageCount;
        private DevExpress.XtraGrid.Columns.GridColumn colsubject;
        private DevExpress.XtraEditors.LabelControl lblStatus;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurButton psbSplit;
        private DevExpress.XtraEditors.MarqueeProgressBarControl progressControl;
        private DevExpress.XtraGrid.Columns.GridColumn coldoccode;
    }
}
