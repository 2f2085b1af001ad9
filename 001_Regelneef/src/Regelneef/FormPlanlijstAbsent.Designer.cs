namespace Regelneef
{
    using System.ComponentModel;
    using WelveVio;

    partial class FormPlanlijstAbsent
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be
        /// disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
					Messenger.Default.Unregister(this);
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlanlijstAbsent));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDummy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.psbUzkEdit = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sleDatumOverig = new WelveVio.OurDateEdit();
            this.pnlFoto = new System.Windows.Forms.Panel();
            this.ctrlFoto = new Controls.CtrlFoto();
            this.ctrlRepController = new ctrlRepController();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.chbAlleenActieven = new WelveVio.OurCheckBox();
            this.ctrlPeriodController = new Controls.CtrlPeriodController();
            this.sleEindDatum = new WelveVio.OurDateEdit();
            this.sleStartDatum = new WelveVio.OurDateEdit();
            this.CtrlFiliaal = new Regelneef.CtrlFiliaal();
            this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.psbSearch = new Regelneef.SearchButton();
            this.psbSms = new WelveVio.OurButton();
            this.mnuDocs = new System.Windows.Forms.ContextMenu();
            this.mnuDocsUzkAbsent = new System.Windows.Forms.MenuItem();
            this.mnuDocsUzkAlg = new System.Windows.Forms.MenuItem();
            this.psbPlanlijstDocs = new WelveVio.OurButton();
            this.mnuUzkAbsent = new System.Windows.Forms.ContextMenu();
            this.mniUzkAbsentMultiEdit_edit = new System.Windows.Forms.MenuItem();
            this.mniUzkAbsentMultiEdit_insert = new System.Windows.Forms.MenuItem();
            this.menuItem7 = new System.Windows.Forms.MenuItem();
            this.mniUzkAbsentMultiEdit_delete = new System.Windows.Forms.MenuItem();
            this.psbUzkAbsent = new WelveVio.OurButton();
            this.psbEmail = new WelveVio.OurButton();
            this.psbConnect = new WelveVio.OurButton();
            this.ctrlRepExcel = new WelveVio.ctrlRepExcel();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig.Properties.CalendarTimeProperties)).BeginInit();
            this.pnlFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbAlleenActieven.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlanlijstDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkAbsent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ToolTipController = this.toolTipController;
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.grdMain_OurChoose);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDummy});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvMain_RowCellStyle);
            this.grvMain.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvMain_FocusedRowObjectChanged);
            this.grvMain.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grvMain_CustomUnboundColumnData);
            // 
            // colDummy
            // 
            this.colDummy.Name = "colDummy";
            // 
            // toolTipController
            // 
            this.toolTipController.AllowHtmlText = true;
            this.toolTipController.AppearanceTitle.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("toolTipController.AppearanceTitle.FontStyleDelta")));
            this.toolTipController.AppearanceTitle.Options.UseFont = true;
            this.toolTipController.AutoPopDelay = 10000;
            this.toolTipController.InitialDelay = 10;
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // psbUzkEdit
            // 
            resources.ApplyResources(this.psbUzkEdit, "psbUzkEdit");
            this.psbUzkEdit.Name = "psbUzkEdit";
            this.psbUzkEdit.Click += new System.EventHandler(this.psbUzkEdit_Click);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.sleDatumOverig);
            this.groupBox1.Controls.Add(this.pnlFoto);
            this.groupBox1.Controls.Add(this.ctrlRepController);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.chbAlleenActieven);
            this.groupBox1.Controls.Add(this.ctrlPeriodController);
            this.groupBox1.Controls.Add(this.CtrlFiliaal);
            this.groupBox1.Controls.Add(this.lblFilialen);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.sleEindDatum);
            this.groupBox1.Controls.Add(this.sleStartDatum);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.psbSearch);
            this.groupBox1.Name = "groupBox1";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // sleDatumOverig
            // 
            this.sleDatumOverig.BindByName = true;
            resources.ApplyResources(this.sleDatumOverig, "sleDatumOverig");
            this.sleDatumOverig.Name = "sleDatumOverig";
            this.sleDatumOverig.OurReadOnly = false;
            // 
            // sleDatumOverig.Properties
            // 
            this.sleDatumOverig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleDatumOverig.Properties.Buttons"))))});
            this.sleDatumOverig.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleDatumOverig.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleDatumOverig.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleDatumOverig.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleDatumOverig.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleDatumOverig.Properties.Mask.EditMask = ((string)(resources.GetObject("sleDatumOverig.Properties.Mask.EditMask")));
            this.sleDatumOverig.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleDatumOverig.Properties.Mask.MaskType")));
            this.sleDatumOverig.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.sleDatumOverig.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.sleDatumOverig.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.sleDatumOverig.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleDatumOverig.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleDatumOverig.Properties.ShowWeekNumbers = true;
            this.sleDatumOverig.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // pnlFoto
            // 
            resources.ApplyResources(this.pnlFoto, "pnlFoto");
            this.pnlFoto.Controls.Add(this.ctrlFoto);
            this.pnlFoto.Name = "pnlFoto";
            // 
            // ctrlFoto
            // 
            resources.ApplyResources(this.ctrlFoto, "ctrlFoto");
            this.ctrlFoto.Name = "ctrlFoto";
            // 
            // ctrlRepController
            // 
            resources.ApplyResources(this.ctrlRepController, "ctrlRepController");
            this.ctrlRepController.Name = "ctrlRepController";
            this.ctrlRepController.Rep = null;
            this.ctrlRepController.OurRepChanged += new WelveVio.ctrlRepController.OurRepChangedEventHandler(this.ctrlRepController_OurRepChanged);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // chbAlleenActieven
            // 
            this.chbAlleenActieven.BindByName = true;
            resources.ApplyResources(this.chbAlleenActieven, "chbAlleenActieven");
            this.chbAlleenActieven.Name = "chbAlleenActieven";
            this.chbAlleenActieven.Properties.Caption = resources.GetString("chbAlleenActieven.Properties.Caption");
            // 
            // ctrlPeriodController
            // 
            this.ctrlPeriodController.CalendarVisible = true;
            resources.ApplyResources(this.ctrlPeriodController, "ctrlPeriodController");
            this.ctrlPeriodController.Name = "ctrlPeriodController";
            this.ctrlPeriodController.PreviousNextVisible = true;
            this.ctrlPeriodController.SleEndDate = this.sleEindDatum;
            this.ctrlPeriodController.SleStartDate = this.sleStartDatum;
            this.ctrlPeriodController.OurPeriodButtonPressed += new Controls.CtrlPeriodController.OurPeriodButtonPressedEventHandler(this.psbSearch_Click);
            // 
            // sleEindDatum
            // 
            this.sleEindDatum.BindByName = true;
            resources.ApplyResources(this.sleEindDatum, "sleEindDatum");
            this.sleEindDatum.Name = "sleEindDatum";
            this.sleEindDatum.OurReadOnly = false;
            // 
            // sleEindDatum.Properties
            // 
            this.sleEindDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleEindDatum.Properties.Buttons"))))});
            this.sleEindDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleEindDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleEindDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleEindDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleEindDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleEindDatum.Properties.Mask.EditMask = resources.GetString("sleEindDatum.Properties.Mask.EditMask");
            this.sleEindDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleEindDatum.Properties.Mask.MaskType")));
            this.sleEindDatum.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleEindDatum.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleEindDatum.Properties.ShowWeekNumbers = true;
            this.sleEindDatum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // sleStartDatum
            // 
            this.sleStartDatum.BindByName = true;
            resources.ApplyResources(this.sleStartDatum, "sleStartDatum");
            this.sleStartDatum.Name = "sleStartDatum";
            this.sleStartDatum.OurReadOnly = false;
            // 
            // sleStartDatum.Properties
            // 
            this.sleStartDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleStartDatum.Properties.Buttons"))))});
            this.sleStartDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleStartDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleStartDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleStartDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleStartDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleStartDatum.Properties.Mask.EditMask = resources.GetString("sleStartDatum.Properties.Mask.EditMask");
            this.sleStartDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleStartDatum.Properties.Mask.MaskType")));
            this.sleStartDatum.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleStartDatum.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleStartDatum.Properties.ShowWeekNumbers = true;
            this.sleStartDatum.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // CtrlFiliaal
            // 
            resources.ApplyResources(this.CtrlFiliaal, "CtrlFiliaal");
            this.CtrlFiliaal.Name = "CtrlFiliaal";
            this.CtrlFiliaal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // lblFilialen
            // 
            resources.ApplyResources(this.lblFilialen, "lblFilialen");
            this.lblFilialen.Name = "lblFilialen";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // psbSearch
            // 
            resources.ApplyResources(this.psbSearch, "psbSearch");
            this.psbSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbSearch.ImageOptions.SvgImage")));
            this.psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.psbSearch.Name = "psbSearch";
            this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
            // 
            // psbSms
            // 
            resources.ApplyResources(this.psbSms, "psbSms");
            this.psbSms.Name = "psbSms";
            this.psbSms.Click += new System.EventHandler(this.psbSms_Click);
            // 
            // mnuDocs
            // 
            this.mnuDocs.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mnuDocsUzkAbsent,
            this.mnuDocsUzkAlg});
            // 
            // mnuDocsUzkAbsent
            // 
            this.mnuDocsUzkAbsent.Index = 0;
            resources.ApplyResources(this.mnuDocsUzkAbsent, "mnuDocsUzkAbsent");
            this.mnuDocsUzkAbsent.Click += new System.EventHandler(this.mnuDocsUzkAbsent_Click);
            // 
            // mnuDocsUzkAlg
            // 
            this.mnuDocsUzkAlg.Index = 1;
            resources.ApplyResources(this.mnuDocsUzkAlg, "mnuDocsUzkAlg");
            this.mnuDocsUzkAlg.Click += new System.EventHandler(this.mnuDocsUzkAlg_Click);
            // 
            // psbPlanlijstDocs
            // 
            resources.ApplyResources(this.psbPlanlijstDocs, "psbPlanlijstDocs");
            this.psbPlanlijstDocs.ContextMenu = this.mnuDocs;
            this.psbPlanlijstDocs.Name = "psbPlanlijstDocs";
            this.psbPlanlijstDocs.Click += new System.EventHandler(this.psbPlanlijstDocs_Click);
            // 
            // mnuUzkAbsent
            // 
            this.mnuUzkAbsent.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniUzkAbsentMultiEdit_edit,
            this.mniUzkAbsentMultiEdit_insert,
            this.menuItem7,
            this.mniUzkAbsentMultiEdit_delete});
            // 
            // mniUzkAbsentMultiEdit_edit
            // 
            this.mniUzkAbsentMultiEdit_edit.Index = 0;
            resources.ApplyResources(this.mniUzkAbsentMultiEdit_edit, "mniUzkAbsentMultiEdit_edit");
            this.mniUzkAbsentMultiEdit_edit.Click += new System.EventHandler(this.mniUzkAbsentMultiEdit_edit_Click);
            // 
            // mniUzkAbsentMultiEdit_insert
            // 
            this.mniUzkAbsentMultiEdit_insert.Index = 1;
            resources.ApplyResources(this.mniUzkAbsentMultiEdit_insert, "mniUzkAbsentMultiEdit_insert");
            this.mniUzkAbsentMultiEdit_insert.Click += new System.EventHandler(this.mniUzkAbsentMultiEdit_insert_Click);
            // 
            // menuItem7
            // 
            this.menuItem7.Index = 2;
            resources.ApplyResources(this.menuItem7, "menuItem7");
            // 
            // mniUzkAbsentMultiEdit_delete
            // 
            this.mniUzkAbsentMultiEdit_delete.Index = 3;
            resources.ApplyResources(this.mniUzkAbsentMultiEdit_delete, "mniUzkAbsentMultiEdit_delete");
            this.mniUzkAbsentMultiEdit_delete.Click += new System.EventHandler(this.mniUzkAbsentMultiEdit_delete_Click);
            // 
            // psbUzkAbsent
            // 
            resources.ApplyResources(this.psbUzkAbsent, "psbUzkAbsent");
            this.psbUzkAbsent.Name = "psbUzkAbsent";
            this.psbUzkAbsent.Click += new System.EventHandler(this.psbUzkAbsent_Click);
            // 
            // psbEmail
            // 
            resources.ApplyResources(this.psbEmail, "psbEmail");
            this.psbEmail.Name = "psbEmail";
            this.psbEmail.Click += new System.EventHandler(this.psbEmail_Click);
            // 
            // psbConnect
            // 
            resources.ApplyResources(this.psbConnect, "psbConnect");
            this.psbConnect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.psbConnect.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN32_rc_small;
            this.psbConnect.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbConnect.Name = "psbConnect";
            this.psbConnect.Click += new System.EventHandler(this.grdMain_OurIndicatorClick);
            // 
            // ctrlRepExcel
            // 
            resources.ApplyResources(this.ctrlRepExcel, "ctrlRepExcel");
            this.ctrlRepExcel.Name = "ctrlRepExcel";
            this.ctrlRepExcel.Rep = null;
            this.ctrlRepExcel.OurClick += new WelveVio.ctrlRepExcel.OurClickEventHandler(this.ctrlRepExcel_OurClick);
            // 
            // FormPlanlijstAbsent
            // 
            this.AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ctrlRepExcel);
            this.Controls.Add(this.psbConnect);
            this.Controls.Add(this.psbEmail);
            this.Controls.Add(this.psbUzkAbsent);
            this.Controls.Add(this.psbPlanlijstDocs);
            this.Controls.Add(this.psbSms);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbUzkEdit);
            this.Controls.Add(this.grdMain);
            this.Name = "FormPlanlijstAbsent";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig)).EndInit();
            this.pnlFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.chbAlleenActieven.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlanlijstDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkAbsent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbUzkEdit;
        private OurButton psbClose;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.LabelControl label1;
        private OurDateEdit sleEindDatum;
        private OurDateEdit sleStartDatum;
        private Regelneef.SearchButton psbSearch;
        private DevExpress.XtraEditors.LabelControl label2;
        private CtrlFiliaal CtrlFiliaal;
        private DevExpress.XtraEditors.LabelControl lblFilialen;
        private DevExpress.XtraGrid.Columns.GridColumn colDummy;
        private OurButton psbSms;
        private System.Windows.Forms.ContextMenu mnuDocs;
        private System.Windows.Forms.MenuItem mnuDocsUzkAbsent;
        private System.Windows.Forms.MenuItem mnuDocsUzkAlg;
        private OurButton psbPlanlijstDocs;
        private Controls.CtrlPeriodController ctrlPeriodController;
        private OurCheckBox chbAlleenActieven;
        private DevExpress.XtraEditors.LabelControl label3;
        private ctrlRepController ctrlRepController;
        private System.Windows.Forms.ContextMenu mnuUzkAbsent;
        private System.Windows.Forms.MenuItem mniUzkAbsentMultiEdit_edit;
        private System.Windows.Forms.MenuItem mniUzkAbsentMultiEdit_insert;
        private System.Windows.Forms.MenuItem menuItem7;
        private System.Windows.Forms.MenuItem mniUzkAbsentMultiEdit_delete;
        private OurButton psbUzkAbsent;
        private System.Windows.Forms.Panel pnlFoto;
        private Controls.CtrlFoto ctrlFoto;
        private OurButton psbEmail;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private OurDateEdit sleDatumOverig;
        private OurButton psbConnect;
        private DevExpress.Utils.ToolTipController toolTipController;
        private ctrlRepExcel ctrlRepExcel;
    }
}
