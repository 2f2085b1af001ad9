namespace Regelneef
{
    partial class CtrlPlanlijst_dag
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                WelveVio.Messenger.Default.Unregister(this);
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlPlanlijst_dag));
            this.psbEmail = new WelveVio.OurButton();
            this.psbUzkEdit = new DevExpress.XtraEditors.DropDownButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.sleUzknaam = new WelveVio.OurTextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.pnlFoto = new System.Windows.Forms.Panel();
            this.ctrlFoto = new Regelneef.Controls.CtrlFoto();
            this.ctrlRepController = new WelveVio.ctrlRepController();
            this.ctrlPeriodController = new Regelneef.Controls.CtrlPeriodController();
            this.sleEindDatum = new WelveVio.OurDateEdit();
            this.sleStartDatum = new WelveVio.OurDateEdit();
            this.sleKlantnaam = new WelveVio.OurTextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlFiliaal = new CtrlFiliaal();
            this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.psbSearch = new SearchButton();
            this.psbAanvraagEdit = new WelveVio.OurButton();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDummy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.psbUzkMultiFiles = new WelveVio.OurButton();
            this.psbMultiPlaatsing = new WelveVio.OurButton();
            this.psbPlanlijstDocs = new WelveVio.OurButton();
            this.psbSms = new WelveVio.OurButton();
            this.mnuDocs = new System.Windows.Forms.ContextMenu();
            this.mnuDocsPlaatsing = new System.Windows.Forms.MenuItem();
            this.mnuDocsUzkAlg = new System.Windows.Forms.MenuItem();
            this.mnuDocsCV = new System.Windows.Forms.MenuItem();
            this.mnuPlaatsing = new System.Windows.Forms.ContextMenu();
            this.mniUzkPlaatsingMultiEdit_edit = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mniUzkPlaatsingMultiEdit_insert = new System.Windows.Forms.MenuItem();
            this.mniUzkPlaatsingMultiEdit_insertAndCopy = new System.Windows.Forms.MenuItem();
            this.mniUzkAccomMultiEdit_insert = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mniDeletePlaatsing = new System.Windows.Forms.MenuItem();
            this.menuItem4 = new System.Windows.Forms.MenuItem();
            this.mniUzkPlaatsingLooncompMultiEdit = new System.Windows.Forms.MenuItem();
            this.mnuPsbUzk = new System.Windows.Forms.ContextMenu();
            this.mniUzkActieInsert = new System.Windows.Forms.MenuItem();
            this.mniUzkOpmerkInsert = new System.Windows.Forms.MenuItem();
            this.mniUzkKlantOpmerkInsert = new System.Windows.Forms.MenuItem();
            this.mniUzkEditMulti = new System.Windows.Forms.MenuItem();
            this.psbDagPlanning = new WelveVio.OurButton();
            this.psbKlantEdit = new DevExpress.XtraEditors.DropDownButton();
            this.mnuPsbKlant = new System.Windows.Forms.ContextMenu();
            this.mniKlantOpmerkInsert = new System.Windows.Forms.MenuItem();
            this.psbClose = new WelveVio.OurButton();
            this.psbConnect = new WelveVio.OurButton();
            this.ctrlRepExcel = new WelveVio.ctrlRepExcel();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleUzknaam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUzknaam.Properties)).BeginInit();
            this.pnlFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAanvraagEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkMultiFiles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMultiPlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlanlijstDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDagPlanning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).BeginInit();
            this.SuspendLayout();
            // 
            // psbEmail
            // 
            resources.ApplyResources(this.psbEmail, "psbEmail");
            this.psbEmail.Name = "psbEmail";
            this.psbEmail.Click += new System.EventHandler(this.psbEmail_Click);
            // 
            // psbUzkEdit
            // 
            resources.ApplyResources(this.psbUzkEdit, "psbUzkEdit");
            this.psbUzkEdit.Name = "psbUzkEdit";
            this.psbUzkEdit.ArrowButtonClick += new System.EventHandler(this.psbUzkEdit_ArrowButtonClick);
            this.psbUzkEdit.Click += new System.EventHandler(this.psbUzkEdit_ClickAsync);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupBox1.Controls.Add(this.sleUzknaam);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.pnlFoto);
            this.groupBox1.Controls.Add(this.ctrlRepController);
            this.groupBox1.Controls.Add(this.ctrlPeriodController);
            this.groupBox1.Controls.Add(this.sleKlantnaam);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.CtrlFiliaal);
            this.groupBox1.Controls.Add(this.lblFilialen);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.sleEindDatum);
            this.groupBox1.Controls.Add(this.sleStartDatum);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.psbSearch);
            this.groupBox1.Name = "groupBox1";
            // 
            // sleUzknaam
            // 
            this.sleUzknaam.BindByName = false;
            resources.ApplyResources(this.sleUzknaam, "sleUzknaam");
            this.sleUzknaam.Name = "sleUzknaam";
            this.sleUzknaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleUzknaam.Properties.AutoHeight")));
            this.sleUzknaam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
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
            // ctrlPeriodController
            // 
            this.ctrlPeriodController.CalendarVisible = true;
            resources.ApplyResources(this.ctrlPeriodController, "ctrlPeriodController");
            this.ctrlPeriodController.Name = "ctrlPeriodController";
            this.ctrlPeriodController.PreviousNextVisible = true;
            this.ctrlPeriodController.SleEndDate = this.sleEindDatum;
            this.ctrlPeriodController.SleStartDate = this.sleStartDatum;
            this.ctrlPeriodController.OurPeriodButtonPressed += new Regelneef.Controls.CtrlPeriodController.OurPeriodButtonPressedEventHandler(this.psbSearch_Click);
            // 
            // sleEindDatum
            // 
            this.sleEindDatum.BindByName = true;
            resources.ApplyResources(this.sleEindDatum, "sleEindDatum");
            this.sleEindDatum.Name = "sleEindDatum";
            this.sleEindDatum.OurReadOnly = false;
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
            // sleKlantnaam
            // 
            this.sleKlantnaam.BindByName = false;
            resources.ApplyResources(this.sleKlantnaam, "sleKlantnaam");
            this.sleKlantnaam.Name = "sleKlantnaam";
            this.sleKlantnaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleKlantnaam.Properties.AutoHeight")));
            this.sleKlantnaam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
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
            this.psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
            this.psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.psbSearch.Name = "psbSearch";
            this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
            // 
            // psbAanvraagEdit
            // 
            resources.ApplyResources(this.psbAanvraagEdit, "psbAanvraagEdit");
            this.psbAanvraagEdit.Name = "psbAanvraagEdit";
            this.psbAanvraagEdit.Click += new System.EventHandler(this.psbAanvraagEdit_Click);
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
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDummy});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.grvMain.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvMain_FocusedRowObjectChanged);
            this.grvMain.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.grvMain_CustomColumnSort);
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
            // psbUzkMultiFiles
            // 
            resources.ApplyResources(this.psbUzkMultiFiles, "psbUzkMultiFiles");
            this.psbUzkMultiFiles.ImageOptions.Image = global::Regelneef.Properties.Resources.folder20x14;
            this.psbUzkMultiFiles.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbUzkMultiFiles.Name = "psbUzkMultiFiles";
            this.psbUzkMultiFiles.Click += new System.EventHandler(this.psbUzkMultiFiles_Click);
            // 
            // psbMultiPlaatsing
            // 
            resources.ApplyResources(this.psbMultiPlaatsing, "psbMultiPlaatsing");
            this.psbMultiPlaatsing.Name = "psbMultiPlaatsing";
            this.psbMultiPlaatsing.Click += new System.EventHandler(this.psbMultiPlaatsing_Click);
            // 
            // psbPlanlijstDocs
            // 
            resources.ApplyResources(this.psbPlanlijstDocs, "psbPlanlijstDocs");
            this.psbPlanlijstDocs.Name = "psbPlanlijstDocs";
            this.psbPlanlijstDocs.Click += new System.EventHandler(this.psbPlanlijstDocs_Click);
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
            this.mnuDocsPlaatsing,
            this.mnuDocsUzkAlg,
            this.mnuDocsCV});
            // 
            // mnuDocsPlaatsing
            // 
            this.mnuDocsPlaatsing.Index = 0;
            resources.ApplyResources(this.mnuDocsPlaatsing, "mnuDocsPlaatsing");
            this.mnuDocsPlaatsing.Click += new System.EventHandler(this.mnuDocsPlaatsing_Click);
            // 
            // mnuDocsUzkAlg
            // 
            this.mnuDocsUzkAlg.Index = 1;
            resources.ApplyResources(this.mnuDocsUzkAlg, "mnuDocsUzkAlg");
            this.mnuDocsUzkAlg.Click += new System.EventHandler(this.mnuDocsUzkAlg_Click);
            // 
            // mnuDocsCV
            // 
            this.mnuDocsCV.Index = 2;
            resources.ApplyResources(this.mnuDocsCV, "mnuDocsCV");
            this.mnuDocsCV.Click += new System.EventHandler(this.mnuDocsCV_Click);
            // 
            // mnuPlaatsing
            // 
            this.mnuPlaatsing.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniUzkPlaatsingMultiEdit_edit,
            this.menuItem1,
            this.mniUzkPlaatsingMultiEdit_insert,
            this.mniUzkPlaatsingMultiEdit_insertAndCopy,
            this.mniUzkAccomMultiEdit_insert,
            this.menuItem2,
            this.mniDeletePlaatsing,
            this.menuItem4,
            this.mniUzkPlaatsingLooncompMultiEdit});
            // 
            // mniUzkPlaatsingMultiEdit_edit
            // 
            this.mniUzkPlaatsingMultiEdit_edit.Index = 0;
            resources.ApplyResources(this.mniUzkPlaatsingMultiEdit_edit, "mniUzkPlaatsingMultiEdit_edit");
            this.mniUzkPlaatsingMultiEdit_edit.Click += new System.EventHandler(this.mniUzkPlaatsingMultiEdit_edit_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 1;
            resources.ApplyResources(this.menuItem1, "menuItem1");
            // 
            // mniUzkPlaatsingMultiEdit_insert
            // 
            this.mniUzkPlaatsingMultiEdit_insert.Index = 2;
            resources.ApplyResources(this.mniUzkPlaatsingMultiEdit_insert, "mniUzkPlaatsingMultiEdit_insert");
            this.mniUzkPlaatsingMultiEdit_insert.Click += new System.EventHandler(this.mniUzkPlaatsingMultiEdit_insert_Click);
            // 
            // mniUzkPlaatsingMultiEdit_insertAndCopy
            // 
            this.mniUzkPlaatsingMultiEdit_insertAndCopy.Index = 3;
            resources.ApplyResources(this.mniUzkPlaatsingMultiEdit_insertAndCopy, "mniUzkPlaatsingMultiEdit_insertAndCopy");
            this.mniUzkPlaatsingMultiEdit_insertAndCopy.Click += new System.EventHandler(this.mniUzkPlaatsingMultiEdit_insertAndCopy_Click);
            // 
            // mniUzkAccomMultiEdit_insert
            // 
            this.mniUzkAccomMultiEdit_insert.Index = 4;
            resources.ApplyResources(this.mniUzkAccomMultiEdit_insert, "mniUzkAccomMultiEdit_insert");
            this.mniUzkAccomMultiEdit_insert.Click += new System.EventHandler(this.mniUzkAccomMultiEdit_insert_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 5;
            resources.ApplyResources(this.menuItem2, "menuItem2");
            // 
            // mniDeletePlaatsing
            // 
            this.mniDeletePlaatsing.Index = 6;
            resources.ApplyResources(this.mniDeletePlaatsing, "mniDeletePlaatsing");
            this.mniDeletePlaatsing.Click += new System.EventHandler(this.mniDeletePlaatsing_Click);
            // 
            // menuItem4
            // 
            this.menuItem4.Index = 7;
            resources.ApplyResources(this.menuItem4, "menuItem4");
            // 
            // mniUzkPlaatsingLooncompMultiEdit
            // 
            this.mniUzkPlaatsingLooncompMultiEdit.Index = 8;
            resources.ApplyResources(this.mniUzkPlaatsingLooncompMultiEdit, "mniUzkPlaatsingLooncompMultiEdit");
            this.mniUzkPlaatsingLooncompMultiEdit.Click += new System.EventHandler(this.mniUzkPlaatsingLooncompMultiEdit_Click);
            // 
            // mnuPsbUzk
            // 
            this.mnuPsbUzk.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniUzkActieInsert,
            this.mniUzkOpmerkInsert,
            this.mniUzkKlantOpmerkInsert,
            this.mniUzkEditMulti});
            // 
            // mniUzkActieInsert
            // 
            this.mniUzkActieInsert.Index = 0;
            resources.ApplyResources(this.mniUzkActieInsert, "mniUzkActieInsert");
            this.mniUzkActieInsert.Click += new System.EventHandler(this.mniUzkActieInsert_Click);
            // 
            // mniUzkOpmerkInsert
            // 
            this.mniUzkOpmerkInsert.Index = 1;
            resources.ApplyResources(this.mniUzkOpmerkInsert, "mniUzkOpmerkInsert");
            this.mniUzkOpmerkInsert.Click += new System.EventHandler(this.mniUzkOpmerkInsert_Click);
            // 
            // mniUzkKlantOpmerkInsert
            // 
            this.mniUzkKlantOpmerkInsert.Index = 2;
            resources.ApplyResources(this.mniUzkKlantOpmerkInsert, "mniUzkKlantOpmerkInsert");
            this.mniUzkKlantOpmerkInsert.Click += new System.EventHandler(this.mniUzkKlantOpmerkInsert_Click);
            // 
            // mniUzkEditMulti
            // 
            this.mniUzkEditMulti.Index = 3;
            resources.ApplyResources(this.mniUzkEditMulti, "mniUzkEditMulti");
            this.mniUzkEditMulti.Click += new System.EventHandler(this.mniUzkEditMulti_Click);
            // 
            // psbDagPlanning
            // 
            resources.ApplyResources(this.psbDagPlanning, "psbDagPlanning");
            this.psbDagPlanning.Name = "psbDagPlanning";
            this.psbDagPlanning.Click += new System.EventHandler(this.psbDagPlanning_Click);
            // 
            // psbKlantEdit
            // 
            resources.ApplyResources(this.psbKlantEdit, "psbKlantEdit");
            this.psbKlantEdit.Name = "psbKlantEdit";
            this.psbKlantEdit.ArrowButtonClick += new System.EventHandler(this.psbKlantEdit_ArrowButtonClick);
            this.psbKlantEdit.Click += new System.EventHandler(this.psbEditKlant_Click);
            // 
            // mnuPsbKlant
            // 
            this.mnuPsbKlant.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniKlantOpmerkInsert});
            // 
            // mniKlantOpmerkInsert
            // 
            this.mniKlantOpmerkInsert.Index = 0;
            resources.ApplyResources(this.mniKlantOpmerkInsert, "mniKlantOpmerkInsert");
            this.mniKlantOpmerkInsert.Click += new System.EventHandler(this.mniUzkKlantOpmerkInsert_Click);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // psbConnect
            // 
            resources.ApplyResources(this.psbConnect, "psbConnect");
            this.psbConnect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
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
            // CtrlPlanlijst_dag
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ctrlRepExcel);
            this.Controls.Add(this.psbConnect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbKlantEdit);
            this.Controls.Add(this.psbDagPlanning);
            this.Controls.Add(this.psbEmail);
            this.Controls.Add(this.psbUzkEdit);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.psbAanvraagEdit);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.psbUzkMultiFiles);
            this.Controls.Add(this.psbMultiPlaatsing);
            this.Controls.Add(this.psbPlanlijstDocs);
            this.Controls.Add(this.psbSms);
            this.Name = "CtrlPlanlijst_dag";
            this.Load += new System.EventHandler(this.CtrlWeekPlanlijst_Load);
            ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleUzknaam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUzknaam)).EndInit();
            this.pnlFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAanvraagEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkMultiFiles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMultiPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlanlijstDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDagPlanning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).EndInit();
            this.ResumeLayout(false);
        }

        private WelveVio.OurButton psbEmail;
        private DevExpress.XtraEditors.DropDownButton psbUzkEdit;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private WelveVio.OurTextEdit sleUzknaam;
        private DevExpress.XtraEditors.LabelControl label5;
        private System.Windows.Forms.Panel pnlFoto;
        private Regelneef.Controls.CtrlFoto ctrlFoto;
        private WelveVio.ctrlRepController ctrlRepController;
        private Regelneef.Controls.CtrlPeriodController ctrlPeriodController;
        private WelveVio.OurDateEdit sleEindDatum;
        private WelveVio.OurDateEdit sleStartDatum;
        private WelveVio.OurTextEdit sleKlantnaam;
        private DevExpress.XtraEditors.LabelControl label3;
        private CtrlFiliaal CtrlFiliaal;
        private DevExpress.XtraEditors.LabelControl lblFilialen;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label1;
        private SearchButton psbSearch;
        private WelveVio.OurButton psbAanvraagEdit;
        private WelveVio.OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colDummy;
        private WelveVio.OurButton psbUzkMultiFiles;
        private WelveVio.OurButton psbMultiPlaatsing;
        private WelveVio.OurButton psbPlanlijstDocs;
        private WelveVio.OurButton psbSms;
        private System.Windows.Forms.ContextMenu mnuDocs;
        private System.Windows.Forms.MenuItem mnuDocsPlaatsing;
        private System.Windows.Forms.MenuItem mnuDocsUzkAlg;
        private System.Windows.Forms.MenuItem mnuDocsCV;
        private System.Windows.Forms.ContextMenu mnuPlaatsing;
        private System.Windows.Forms.MenuItem mniUzkPlaatsingMultiEdit_edit;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem mniUzkPlaatsingMultiEdit_insert;
        private System.Windows.Forms.MenuItem mniUzkPlaatsingMultiEdit_insertAndCopy;
        private System.Windows.Forms.MenuItem mniUzkAccomMultiEdit_insert;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem mniDeletePlaatsing;
        private System.Windows.Forms.ContextMenu mnuPsbUzk;
        private System.Windows.Forms.MenuItem mniUzkOpmerkInsert;
        private System.Windows.Forms.MenuItem mniUzkKlantOpmerkInsert;
        private WelveVio.OurButton psbDagPlanning;
        private System.Windows.Forms.MenuItem mniUzkEditMulti;
        private DevExpress.XtraEditors.DropDownButton psbKlantEdit;
        private System.Windows.Forms.ContextMenu mnuPsbKlant;
        private System.Windows.Forms.MenuItem mniKlantOpmerkInsert;
        private WelveVio.OurButton psbClose;
        private System.Windows.Forms.MenuItem menuItem4;
        private System.Windows.Forms.MenuItem mniUzkPlaatsingLooncompMultiEdit;
        private WelveVio.OurButton psbConnect;
        private DevExpress.Utils.ToolTipController toolTipController;
        private System.Windows.Forms.MenuItem mniUzkActieInsert;
        private WelveVio.ctrlRepExcel ctrlRepExcel;
    }
}
