namespace Regelneef
{
    partial class FormStat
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormStat));
            this.psbCancel = new WelveVio.OurButton();
            this.psbOk = new WelveVio.OurButton();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.sleEind = new WelveVio.OurDateEdit();
            this.sleStart = new WelveVio.OurDateEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colst_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colused = new DevExpress.XtraGrid.Columns.GridColumn();
            this.linkToggleAll = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.ctrlPeriodController = new Regelneef.Controls.CtrlPeriodController();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEind.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // sleEind
            // 
            this.sleEind.BindByName = true;
            resources.ApplyResources(this.sleEind, "sleEind");
            this.sleEind.Name = "sleEind";
            this.sleEind.OurReadOnly = false;
            this.sleEind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleEind.Properties.Buttons"))))});
            this.sleEind.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleEind.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleEind.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleEind.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleEind.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleEind.Properties.Mask.EditMask = resources.GetString("sleEind.Properties.Mask.EditMask");
            this.sleEind.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleEind.Properties.Mask.MaskType")));
            this.sleEind.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleEind.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleEind.Properties.ShowWeekNumbers = true;
            // 
            // sleStart
            // 
            this.sleStart.BindByName = true;
            resources.ApplyResources(this.sleStart, "sleStart");
            this.sleStart.Name = "sleStart";
            this.sleStart.OurReadOnly = false;
            this.sleStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleStart.Properties.Buttons"))))});
            this.sleStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleStart.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleStart.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleStart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleStart.Properties.Mask.EditMask = resources.GetString("sleStart.Properties.Mask.EditMask");
            this.sleStart.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleStart.Properties.Mask.MaskType")));
            this.sleStart.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleStart.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleStart.Properties.ShowWeekNumbers = true;
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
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
            this.colst_oms,
            this.colused});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grvMain_ShowingEditor);
            // 
            // colst_oms
            // 
            resources.ApplyResources(this.colst_oms, "colst_oms");
            this.colst_oms.FieldName = "st_oms";
            this.colst_oms.Name = "colst_oms";
            this.colst_oms.OptionsFilter.AllowFilter = false;
            // 
            // colused
            // 
            this.colused.AppearanceHeader.Options.UseTextOptions = true;
            this.colused.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colused, "colused");
            this.colused.FieldName = "used";
            this.colused.Name = "colused";
            this.colused.OptionsFilter.AllowFilter = false;
            // 
            // linkToggleAll
            // 
            resources.ApplyResources(this.linkToggleAll, "linkToggleAll");
            this.linkToggleAll.Name = "linkToggleAll";
            this.linkToggleAll.TabStop = true;
            this.linkToggleAll.Click += new System.EventHandler(this.linkToggleAll_LinkClicked);
            // 
            // ctrlPeriodController
            // 
            this.ctrlPeriodController.CalendarVisible = true;
            resources.ApplyResources(this.ctrlPeriodController, "ctrlPeriodController");
            this.ctrlPeriodController.Name = "ctrlPeriodController";
            this.ctrlPeriodController.PreviousNextVisible = true;
            this.ctrlPeriodController.SleEndDate = this.sleEind;
            this.ctrlPeriodController.SleStartDate = this.sleStart;
            // 
            // FormStat
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ctrlPeriodController);
            this.Controls.Add(this.linkToggleAll);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.sleEind);
            this.Controls.Add(this.sleStart);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormStat";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEind.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelveVio.OurButton psbCancel;
        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl label13;
        private DevExpress.XtraEditors.LabelControl label10;
        private WelveVio.OurDateEdit sleEind;
        private WelveVio.OurDateEdit sleStart;
        private WelveVio.OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colst_oms;
        private DevExpress.XtraGrid.Columns.GridColumn colused;
        private DevExpress.XtraEditors.HyperlinkLabelControl linkToggleAll;
        private Regelneef.Controls.CtrlPeriodController ctrlPeriodController;
    }
}
