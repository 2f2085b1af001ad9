namespace Regelneef
{
    partial class FormLog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private WelveVio.OurButton psbClose;
        private DevExpress.XtraEditors.LabelControl label1;
        private SearchButton psbSearch;
        private DevExpress.XtraEditors.GroupControl grbSelect;
        private Regelneef.Controls.CtrlPeriodController ctrlPeriodController;
        private WelveVio.OurDateEdit sleEindDatum;
        private WelveVio.OurDateEdit sleStartDatum;
        private DevExpress.XtraEditors.LabelControl label10;
        private DevExpress.XtraGrid.Columns.GridColumn collg_datetime;
        private DevExpress.XtraGrid.Columns.GridColumn collg_message;
        private DevExpress.XtraGrid.Columns.GridColumn collg_type;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private WelveVio.OurTextEdit sleMessage;
        private WelveVio.OurTextEdit sleType;
        private System.Windows.Forms.Timer refreshTimer;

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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLog));
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			this.grdMain = new WelveVio.OurXtraGrid();
			this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.collg_datetime = new DevExpress.XtraGrid.Columns.GridColumn();
			this.collg_message = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.collg_type = new DevExpress.XtraGrid.Columns.GridColumn();
			this.psbClose = new WelveVio.OurButton();
			this.grbSelect = new DevExpress.XtraEditors.GroupControl();
			this.sleMessage = new WelveVio.OurTextEdit();
			this.sleType = new WelveVio.OurTextEdit();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.ctrlPeriodController = new Regelneef.Controls.CtrlPeriodController();
			this.sleEindDatum = new WelveVio.OurDateEdit();
			this.sleStartDatum = new WelveVio.OurDateEdit();
			this.label10 = new DevExpress.XtraEditors.LabelControl();
			this.label1 = new DevExpress.XtraEditors.LabelControl();
			this.psbSearch = new Regelneef.SearchButton();
			this.refreshTimer = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.grbSelect)).BeginInit();
			this.grbSelect.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.sleMessage)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleMessage.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleType)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleType.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
			this.SuspendLayout();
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
			this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefreshAsync);
			// 
			// grvMain
			// 
			this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.collg_datetime,
            this.collg_message,
            this.collg_type});
			this.grvMain.GridControl = this.grdMain;
			this.grvMain.Name = "grvMain";
			// 
			// collg_datetime
			// 
			this.collg_datetime.AppearanceCell.Options.UseTextOptions = true;
			this.collg_datetime.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.collg_datetime.AppearanceHeader.Options.UseTextOptions = true;
			this.collg_datetime.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			resources.ApplyResources(this.collg_datetime, "collg_datetime");
			this.collg_datetime.DisplayFormat.FormatString = "dd-MM-yyyy  HH:mm";
			this.collg_datetime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.collg_datetime.FieldName = "lg_datetime";
			this.collg_datetime.Name = "collg_datetime";
			this.collg_datetime.OptionsColumn.FixedWidth = true;
			this.collg_datetime.OptionsFilter.AllowFilter = false;
			// 
			// collg_message
			// 
			resources.ApplyResources(this.collg_message, "collg_message");
			this.collg_message.ColumnEdit = this.repositoryItemMemoEdit1;
			this.collg_message.FieldName = "lg_message";
			this.collg_message.Name = "collg_message";
			this.collg_message.OptionsFilter.AllowFilter = false;
			// 
			// repositoryItemMemoEdit1
			// 
			this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			// 
			// collg_type
			// 
			this.collg_type.AppearanceCell.Options.UseTextOptions = true;
			this.collg_type.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.collg_type.AppearanceHeader.Options.UseTextOptions = true;
			this.collg_type.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			resources.ApplyResources(this.collg_type, "collg_type");
			this.collg_type.FieldName = "lg_type";
			this.collg_type.Name = "collg_type";
			this.collg_type.OptionsColumn.FixedWidth = true;
			// 
			// psbClose
			// 
			resources.ApplyResources(this.psbClose, "psbClose");
			this.psbClose.Name = "psbClose";
			this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
			// 
			// grbSelect
			// 
			resources.ApplyResources(this.grbSelect, "grbSelect");
			this.grbSelect.Controls.Add(this.sleMessage);
			this.grbSelect.Controls.Add(this.sleType);
			this.grbSelect.Controls.Add(this.labelControl2);
			this.grbSelect.Controls.Add(this.labelControl1);
			this.grbSelect.Controls.Add(this.ctrlPeriodController);
			this.grbSelect.Controls.Add(this.label10);
			this.grbSelect.Controls.Add(this.sleEindDatum);
			this.grbSelect.Controls.Add(this.sleStartDatum);
			this.grbSelect.Controls.Add(this.label1);
			this.grbSelect.Controls.Add(this.psbSearch);
			this.grbSelect.Name = "grbSelect";
			// 
			// sleMessage
			// 
			this.sleMessage.BindByName = false;
			resources.ApplyResources(this.sleMessage, "sleMessage");
			this.sleMessage.Name = "sleMessage";
			this.sleMessage.Properties.AutoHeight = ((bool)(resources.GetObject("sleMessage.Properties.AutoHeight")));
			this.sleMessage.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
			// 
			// sleType
			// 
			this.sleType.BindByName = false;
			resources.ApplyResources(this.sleType, "sleType");
			this.sleType.Name = "sleType";
			this.sleType.Properties.AutoHeight = ((bool)(resources.GetObject("sleType.Properties.AutoHeight")));
			this.sleType.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
			// 
			// labelControl2
			// 
			resources.ApplyResources(this.labelControl2, "labelControl2");
			this.labelControl2.Name = "labelControl2";
			// 
			// labelControl1
			// 
			resources.ApplyResources(this.labelControl1, "labelControl1");
			this.labelControl1.Name = "labelControl1";
			// 
			// ctrlPeriodController
			// 
			this.ctrlPeriodController.CalendarVisible = true;
			resources.ApplyResources(this.ctrlPeriodController, "ctrlPeriodController");
			this.ctrlPeriodController.Name = "ctrlPeriodController";
			this.ctrlPeriodController.PreviousNextVisible = true;
			this.ctrlPeriodController.SleEndDate = this.sleEindDatum;
			this.ctrlPeriodController.SleStartDate = this.sleStartDatum;
			this.ctrlPeriodController.OurPeriodButtonPressed += new Regelneef.Controls.CtrlPeriodController.OurPeriodButtonPressedEventHandler(this.ctrlPeriodController_OurPeriodButtonPressedAsync);
			// 
			// sleEindDatum
			// 
			this.sleEindDatum.BindByName = true;
			resources.ApplyResources(this.sleEindDatum, "sleEindDatum");
			this.sleEindDatum.Name = "sleEindDatum";
			this.sleEindDatum.OurReadOnly = false;
			this.sleEindDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleEindDatum.Properties.Buttons"))))});
			editorButtonImageOptions1.EnableTransparency = false;
			this.sleEindDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleEindDatum.Properties.CalendarTimeProperties.Buttons"))), resources.GetString("sleEindDatum.Properties.CalendarTimeProperties.Buttons1"), ((int)(resources.GetObject("sleEindDatum.Properties.CalendarTimeProperties.Buttons2"))), ((bool)(resources.GetObject("sleEindDatum.Properties.CalendarTimeProperties.Buttons3"))), ((bool)(resources.GetObject("sleEindDatum.Properties.CalendarTimeProperties.Buttons4"))), ((bool)(resources.GetObject("sleEindDatum.Properties.CalendarTimeProperties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("sleEindDatum.Properties.CalendarTimeProperties.Buttons6"), resources.GetObject("sleEindDatum.Properties.CalendarTimeProperties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("sleEindDatum.Properties.CalendarTimeProperties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("sleEindDatum.Properties.CalendarTimeProperties.Buttons9"))))});
			this.sleEindDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
			this.sleEindDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.sleEindDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
			this.sleEindDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.sleEindDatum.Properties.Mask.EditMask = resources.GetString("sleEindDatum.Properties.Mask.EditMask");
			this.sleEindDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleEindDatum.Properties.Mask.MaskType")));
			this.sleEindDatum.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
			this.sleEindDatum.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.sleEindDatum.Properties.ShowWeekNumbers = true;
			this.sleEindDatum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
			// 
			// sleStartDatum
			// 
			this.sleStartDatum.BindByName = true;
			resources.ApplyResources(this.sleStartDatum, "sleStartDatum");
			this.sleStartDatum.Name = "sleStartDatum";
			this.sleStartDatum.OurReadOnly = false;
			this.sleStartDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleStartDatum.Properties.Buttons"))))});
			editorButtonImageOptions2.EnableTransparency = false;
			this.sleStartDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleStartDatum.Properties.CalendarTimeProperties.Buttons"))), resources.GetString("sleStartDatum.Properties.CalendarTimeProperties.Buttons1"), ((int)(resources.GetObject("sleStartDatum.Properties.CalendarTimeProperties.Buttons2"))), ((bool)(resources.GetObject("sleStartDatum.Properties.CalendarTimeProperties.Buttons3"))), ((bool)(resources.GetObject("sleStartDatum.Properties.CalendarTimeProperties.Buttons4"))), ((bool)(resources.GetObject("sleStartDatum.Properties.CalendarTimeProperties.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("sleStartDatum.Properties.CalendarTimeProperties.Buttons6"), resources.GetObject("sleStartDatum.Properties.CalendarTimeProperties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("sleStartDatum.Properties.CalendarTimeProperties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("sleStartDatum.Properties.CalendarTimeProperties.Buttons9"))))});
			this.sleStartDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
			this.sleStartDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.sleStartDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
			this.sleStartDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.sleStartDatum.Properties.Mask.EditMask = resources.GetString("sleStartDatum.Properties.Mask.EditMask");
			this.sleStartDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleStartDatum.Properties.Mask.MaskType")));
			this.sleStartDatum.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
			this.sleStartDatum.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			this.sleStartDatum.Properties.ShowWeekNumbers = true;
			this.sleStartDatum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
			// 
			// label10
			// 
			resources.ApplyResources(this.label10, "label10");
			this.label10.Name = "label10";
			// 
			// label1
			// 
			resources.ApplyResources(this.label1, "label1");
			this.label1.Name = "label1";
			// 
			// psbSearch
			// 
			resources.ApplyResources(this.psbSearch, "psbSearch");
			this.psbSearch.Name = "psbSearch";
			this.psbSearch.Click += new System.EventHandler(this.psbSearch_ClickAsync);
			// 
			// refreshTimer
			// 
			this.refreshTimer.Enabled = true;
			this.refreshTimer.Interval = 30000;
			this.refreshTimer.Tick += new System.EventHandler(this.refreshTimer_Tick);
			// 
			// FormLog
			// 
			this.AcceptButton = this.psbSearch;
			this.AdjustToBiggerScreen = true;
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.grbSelect);
			this.Controls.Add(this.psbClose);
			this.Controls.Add(this.grdMain);
			this.Name = "FormLog";
			this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.FormLog_OurBeforeShowAsync);
			((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.grbSelect)).EndInit();
			this.grbSelect.ResumeLayout(false);
			this.grbSelect.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.sleMessage.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleMessage)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleType.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleType)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
			this.ResumeLayout(false);

        }

        #endregion
    }
}
