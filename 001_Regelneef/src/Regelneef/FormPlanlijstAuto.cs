/*
 * Shows a grid of PlanlijstAutoModel rows fetched from IUzkAutoRepo.GetPlanlijst for a date range,
 * checked filialen, an optional av_id, a list of car ids and a flag to include meerijders.
 * BeforeShow sets up the form: default dates, permission checks, the Rep that defines columns and
 * sort order, and grid columns from that Rep. It then loads the first data. After that, search,
 * period buttons, report changes and grid refresh requests all go through GetData, which merges
 * the new rows into mainList, the list bound to the grid. Actions on the focused or selected rows
 * go to PlanlijstAutoActions, the document layouts, SMS and connect helpers. Rep must exist before
 * CreateColumns or GetData runs, so the order in BeforeShow matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using WelveVio;
using RegelneefShared;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using SoltaZa;
using System.Threading.Tasks;
using DevExpress.XtraSplashScreen;



namespace Regelneef
{
	public class FormPlanlijstAuto : FormAppBase2
    {
        /// <summary>
        /// Bound to the grid as its DataSource for the form's whole life. GetData merges into this
        /// list rather than replacing it, so handlers that index or update it still see the grid's
        /// rows.
        /// </summary>
        private List<PlanlijstAutoModel> mainList;
        private IUzkAutoRepo repo;

        /// <summary>
        /// Selected av_id filter passed to GetData as AutoVerhuurId. It is 0 on show and after the
        /// delete button, and set from the FormAutoVerhuur selection.
        /// </summary>
        private int av_id;

        string selCritlist = "";
        /// <summary>
        /// Report definition created in BeforeShow. It supplies the grid columns (RepFieldList) and
        /// the sort order for the repo call, so it is null until BeforeShow has run.
        /// </summary>
        private Rep rep;
        string autoDisplayString = "";
        /// <summary>
        /// Car ids sent as AutoIds. The same list instance is passed into the criteria, so it is
        /// changed in place by the slbAutos buttons and SetAutos.
        /// </summary>
        List<int> autoValueList = new List<int>();

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private WelveVio.OurButton psbEdit;
        private WelveVio.OurButton psbClose;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.LabelControl label1;
        private WelveVio.OurDateEdit sleEindDatum;
        private WelveVio.OurDateEdit sleStartDatum;
        private SearchButton psbSearch;
        private DevExpress.XtraEditors.LabelControl label2;
        private CtrlFiliaal CtrlFiliaal;
        private DevExpress.XtraEditors.LabelControl lblFilialen;
        private DevExpress.XtraGrid.Columns.GridColumn colDummy;
        private WelveVio.OurButton psbEditAuto;
        private DevExpress.XtraEditors.LabelControl label4;
        private WelveVio.OurButtonEdit slbAv_Naam;
        private DevExpress.XtraEditors.LabelControl label8;
        private WelveVio.OurCheckBox chbInclusiefMeerijders;
        private WelveVio.OurButtonEdit slbAutos;
        private WelveVio.OurButton psbSms;
        private System.Windows.Forms.ContextMenu mnuDocs;
        private System.Windows.Forms.MenuItem mniDocsUzkAuto;
        private System.Windows.Forms.MenuItem mniDocsUzkAlg;
        private WelveVio.OurButton psbPlanlijstDocs;
        private Regelneef.Controls.CtrlPeriodController ctrlPeriodController;
        private WelveVio.OurButton psbVrijeAutos;
        private WelveVio.ctrlRepController ctrlRepController;
        private System.Windows.Forms.ContextMenu mnuPlaatsing;
        private System.Windows.Forms.MenuItem mniUzkPlaatsingMultiEdit_edit;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem mniUzkAutoEdit_insert;
        private System.Windows.Forms.MenuItem mniUzkAutoMeerijderMultiEdit_insert;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem mniDeletePlaatsing;
        private WelveVio.OurButton psbMultiPlaatsing;
        private System.Windows.Forms.Panel pnlFoto;
        private Regelneef.Controls.CtrlFoto ctrlFoto;
        private WelveVio.OurButton psbEmail;
        private WelveVio.OurButton psbConnect;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private WelveVio.OurDateEdit sleDatumOverig;
        private WelveVio.OurButton psbHelp;
        private WelveVio.ctrlRepExcel ctrlRepExcel;
        private System.ComponentModel.IContainer components = null;


        public FormPlanlijstAuto()
		{
			InitializeComponent();

            mainList = new List<PlanlijstAutoModel>();
            repo = AppRoot.Get<IUzkAutoRepo>();

            // Multi-select is enabled because SMS, documents, connect and the plaatsing actions
            // work on all selected rows, not just the focused one.
            AppClass.Instance.SetGridDefaults(grvMain);
            grvMain.OptionsSelection.MultiSelect = true;
            this.GridViewForSelection = grvMain;
		}

        /// <summary>
        /// InitializeComponent always creates components, so the Messenger unregistration runs on
        /// every disposing call. This removes the "ACTIE" registration made at the end of
        /// BeforeShow.
        /// </summary>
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
        /// Designer setup. The period controller's buttons raise psbSearch_Click, and Return in the
        /// date, car, av_Naam, filiaal and checkbox editors goes through KeyDownSearch. psbConnect
        /// shares the handler of the grid indicator click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlanlijstAuto));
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
            this.colDummy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.psbEdit = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.psbHelp = new WelveVio.OurButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sleDatumOverig = new WelveVio.OurDateEdit();
            this.pnlFoto = new System.Windows.Forms.Panel();
            this.ctrlFoto = new Regelneef.Controls.CtrlFoto();
            this.ctrlRepController = new WelveVio.ctrlRepController();
            this.ctrlPeriodController = new Regelneef.Controls.CtrlPeriodController();
            this.sleEindDatum = new WelveVio.OurDateEdit();
            this.sleStartDatum = new WelveVio.OurDateEdit();
            this.slbAutos = new WelveVio.OurButtonEdit();
            this.chbInclusiefMeerijders = new WelveVio.OurCheckBox();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.slbAv_Naam = new WelveVio.OurButtonEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlFiliaal = new CtrlFiliaal();
            this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.psbSearch = new SearchButton();
            this.psbEditAuto = new WelveVio.OurButton();
            this.psbSms = new WelveVio.OurButton();
            this.mnuDocs = new System.Windows.Forms.ContextMenu();
            this.mniDocsUzkAuto = new System.Windows.Forms.MenuItem();
            this.mniDocsUzkAlg = new System.Windows.Forms.MenuItem();
            this.psbPlanlijstDocs = new WelveVio.OurButton();
            this.psbVrijeAutos = new WelveVio.OurButton();
            this.mnuPlaatsing = new System.Windows.Forms.ContextMenu();
            this.mniUzkPlaatsingMultiEdit_edit = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mniUzkAutoEdit_insert = new System.Windows.Forms.MenuItem();
            this.mniUzkAutoMeerijderMultiEdit_insert = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mniDeletePlaatsing = new System.Windows.Forms.MenuItem();
            this.psbMultiPlaatsing = new WelveVio.OurButton();
            this.psbEmail = new WelveVio.OurButton();
            this.psbConnect = new WelveVio.OurButton();
            this.ctrlRepExcel = new WelveVio.ctrlRepExcel();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig.Properties.CalendarTimeProperties)).BeginInit();
            this.pnlFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAutos.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclusiefMeerijders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_Naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_Naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlanlijstDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbVrijeAutos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMultiPlaatsing)).BeginInit();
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
            // psbEdit
            // 
            resources.ApplyResources(this.psbEdit, "psbEdit");
            this.psbEdit.Name = "psbEdit";
            this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click);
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
            this.groupBox1.CaptionLocation = DevExpress.Utils.Locations.Top;
            this.groupBox1.Controls.Add(this.psbHelp);
            this.groupBox1.Controls.Add(this.labelControl1);
            this.groupBox1.Controls.Add(this.sleDatumOverig);
            this.groupBox1.Controls.Add(this.pnlFoto);
            this.groupBox1.Controls.Add(this.ctrlRepController);
            this.groupBox1.Controls.Add(this.ctrlPeriodController);
            this.groupBox1.Controls.Add(this.slbAutos);
            this.groupBox1.Controls.Add(this.chbInclusiefMeerijders);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.slbAv_Naam);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.CtrlFiliaal);
            this.groupBox1.Controls.Add(this.lblFilialen);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.sleEindDatum);
            this.groupBox1.Controls.Add(this.sleStartDatum);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.psbSearch);
            this.groupBox1.Name = "groupBox1";
            // 
            // psbHelp
            // 
            resources.ApplyResources(this.psbHelp, "psbHelp");
            this.psbHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbHelp.ImageOptions.SvgImage")));
            this.psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
            this.psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbHelp.Name = "psbHelp";
            this.psbHelp.Click += new System.EventHandler(this.psbHelp_Click);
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
            this.sleDatumOverig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleDatumOverig.Properties.Buttons"))))});
            this.sleDatumOverig.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleDatumOverig.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleDatumOverig.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleDatumOverig.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleDatumOverig.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleDatumOverig.Properties.Mask.EditMask = resources.GetString("sleDatumOverig.Properties.Mask.EditMask");
            this.sleDatumOverig.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleDatumOverig.Properties.Mask.MaskType")));
            this.sleDatumOverig.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.sleDatumOverig.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.sleDatumOverig.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.sleDatumOverig.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleDatumOverig.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleDatumOverig.Properties.ShowWeekNumbers = true;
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
            // slbAutos
            // 
            this.slbAutos.BindByName = false;
            this.slbAutos.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbAutos, "slbAutos");
            this.slbAutos.Name = "slbAutos";
            this.slbAutos.OurReadOnly = true;
            this.slbAutos.Properties.AutoHeight = ((bool)(resources.GetObject("slbAutos.Properties.AutoHeight")));
            editorButtonImageOptions1.EnableTransparency = false;
            this.slbAutos.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAutos.Properties.Buttons"))), resources.GetString("slbAutos.Properties.Buttons1"), ((int)(resources.GetObject("slbAutos.Properties.Buttons2"))), ((bool)(resources.GetObject("slbAutos.Properties.Buttons3"))), ((bool)(resources.GetObject("slbAutos.Properties.Buttons4"))), ((bool)(resources.GetObject("slbAutos.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbAutos.Properties.Buttons6"), resources.GetObject("slbAutos.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbAutos.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbAutos.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAutos.Properties.Buttons10"))))});
            this.slbAutos.Properties.ReadOnly = true;
            this.slbAutos.SelectedId = -1;
            this.slbAutos.SelectedIdList = "";
            this.slbAutos.ButtonPressed += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbAutos_ButtonPressed);
            this.slbAutos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbInclusiefMeerijders
            // 
            this.chbInclusiefMeerijders.BindByName = true;
            resources.ApplyResources(this.chbInclusiefMeerijders, "chbInclusiefMeerijders");
            this.chbInclusiefMeerijders.Name = "chbInclusiefMeerijders";
            this.chbInclusiefMeerijders.Properties.Caption = resources.GetString("chbInclusiefMeerijders.Properties.Caption");
            this.chbInclusiefMeerijders.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // slbAv_Naam
            // 
            this.slbAv_Naam.BindByName = true;
            this.slbAv_Naam.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbAv_Naam, "slbAv_Naam");
            this.slbAv_Naam.Name = "slbAv_Naam";
            this.slbAv_Naam.OurReadOnly = true;
            this.slbAv_Naam.Properties.AutoHeight = ((bool)(resources.GetObject("slbAv_Naam.Properties.AutoHeight")));
            editorButtonImageOptions2.EnableTransparency = false;
            this.slbAv_Naam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAv_Naam.Properties.Buttons"))), resources.GetString("slbAv_Naam.Properties.Buttons1"), ((int)(resources.GetObject("slbAv_Naam.Properties.Buttons2"))), ((bool)(resources.GetObject("slbAv_Naam.Properties.Buttons3"))), ((bool)(resources.GetObject("slbAv_Naam.Properties.Buttons4"))), ((bool)(resources.GetObject("slbAv_Naam.Properties.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("slbAv_Naam.Properties.Buttons6"), resources.GetObject("slbAv_Naam.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbAv_Naam.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbAv_Naam.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAv_Naam.Properties.Buttons10"))))});
            this.slbAv_Naam.Properties.ReadOnly = true;
            this.slbAv_Naam.SelectedId = -1;
            this.slbAv_Naam.SelectedIdList = "";
            this.slbAv_Naam.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbAv_Naam_ButtonClick);
            this.slbAv_Naam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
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
            this.psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
            this.psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.psbSearch.Name = "psbSearch";
            this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
            // 
            // psbEditAuto
            // 
            resources.ApplyResources(this.psbEditAuto, "psbEditAuto");
            this.psbEditAuto.Name = "psbEditAuto";
            this.psbEditAuto.Click += new System.EventHandler(this.psbEditAuto_Click);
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
            this.mniDocsUzkAuto,
            this.mniDocsUzkAlg});
            // 
            // mniDocsUzkAuto
            // 
            this.mniDocsUzkAuto.Index = 0;
            resources.ApplyResources(this.mniDocsUzkAuto, "mniDocsUzkAuto");
            this.mniDocsUzkAuto.Click += new System.EventHandler(this.mnuDocsUzkAuto_Click);
            // 
            // mniDocsUzkAlg
            // 
            this.mniDocsUzkAlg.Index = 1;
            resources.ApplyResources(this.mniDocsUzkAlg, "mniDocsUzkAlg");
            this.mniDocsUzkAlg.Click += new System.EventHandler(this.mnuDocsUzkAlg_Click);
            // 
            // psbPlanlijstDocs
            // 
            resources.ApplyResources(this.psbPlanlijstDocs, "psbPlanlijstDocs");
            this.psbPlanlijstDocs.ContextMenu = this.mnuDocs;
            this.psbPlanlijstDocs.Name = "psbPlanlijstDocs";
            this.psbPlanlijstDocs.Click += new System.EventHandler(this.psbPlanlijstDocs_Click);
            // 
            // psbVrijeAutos
            // 
            resources.ApplyResources(this.psbVrijeAutos, "psbVrijeAutos");
            this.psbVrijeAutos.Name = "psbVrijeAutos";
            this.psbVrijeAutos.Click += new System.EventHandler(this.psbVrijeAutos_Click);
            // 
            // mnuPlaatsing
            // 
            this.mnuPlaatsing.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniUzkPlaatsingMultiEdit_edit,
            this.menuItem1,
            this.mniUzkAutoEdit_insert,
            this.mniUzkAutoMeerijderMultiEdit_insert,
            this.menuItem2,
            this.mniDeletePlaatsing});
            this.mnuPlaatsing.Popup += new System.EventHandler(this.mniPlaatsing_Popup);
            // 
            // mniUzkPlaatsingMultiEdit_edit
            // 
            this.mniUzkPlaatsingMultiEdit_edit.Index = 0;
            resources.ApplyResources(this.mniUzkPlaatsingMultiEdit_edit, "mniUzkPlaatsingMultiEdit_edit");
            this.mniUzkPlaatsingMultiEdit_edit.Click += new System.EventHandler(this.mniUzkPlaatsingMultiEdit_edit_Click);
            this.mniUzkPlaatsingMultiEdit_edit.Popup += new System.EventHandler(this.mniPlaatsing_Popup);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 1;
            resources.ApplyResources(this.menuItem1, "menuItem1");
            // 
            // mniUzkAutoEdit_insert
            // 
            this.mniUzkAutoEdit_insert.Index = 2;
            resources.ApplyResources(this.mniUzkAutoEdit_insert, "mniUzkAutoEdit_insert");
            this.mniUzkAutoEdit_insert.Click += new System.EventHandler(this.mniUzkAutoEdit_insert_Click);
            // 
            // mniUzkAutoMeerijderMultiEdit_insert
            // 
            this.mniUzkAutoMeerijderMultiEdit_insert.Index = 3;
            resources.ApplyResources(this.mniUzkAutoMeerijderMultiEdit_insert, "mniUzkAutoMeerijderMultiEdit_insert");
            this.mniUzkAutoMeerijderMultiEdit_insert.Click += new System.EventHandler(this.mniUzkAutoMeerijderMultiEdit_insert_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 4;
            resources.ApplyResources(this.menuItem2, "menuItem2");
            // 
            // mniDeletePlaatsing
            // 
            this.mniDeletePlaatsing.Index = 5;
            resources.ApplyResources(this.mniDeletePlaatsing, "mniDeletePlaatsing");
            this.mniDeletePlaatsing.Click += new System.EventHandler(this.mniDeletePlaatsing_Click);
            // 
            // psbMultiPlaatsing
            // 
            resources.ApplyResources(this.psbMultiPlaatsing, "psbMultiPlaatsing");
            this.psbMultiPlaatsing.Name = "psbMultiPlaatsing";
            this.psbMultiPlaatsing.Click += new System.EventHandler(this.psbMultiPlaatsing_Click);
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
            // FormPlanlijstAuto
            // 
            this.AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ctrlRepExcel);
            this.Controls.Add(this.psbConnect);
            this.Controls.Add(this.psbEmail);
            this.Controls.Add(this.psbMultiPlaatsing);
            this.Controls.Add(this.psbVrijeAutos);
            this.Controls.Add(this.psbPlanlijstDocs);
            this.Controls.Add(this.psbSms);
            this.Controls.Add(this.psbEditAuto);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.HelpTopic = "planlijst_autos.htm";
            this.Name = "FormPlanlijstAuto";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig)).EndInit();
            this.pnlFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAutos.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclusiefMeerijders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_Naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_Naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlanlijstDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbVrijeAutos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMultiPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion



        /// <summary>
        /// vervanging voor show, want async
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Filialen are filled first so that CtrlFiliaal.CheckedValueList is available when
            // GetData builds its criteria at the end of this method.
            this.CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven()); 

            av_id = 0;

            // We gebruiken ten behoeve van het zoeken op datum tijd
            sleStartDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy  HH:mm";
            sleStartDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleStartDatum.Properties.Mask.EditMask = "dd-MM-yyyy  HH:mm";
            sleStartDatum.Size = new System.Drawing.Size(115, 22);

            sleEindDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy  HH:mm";
            sleEindDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleEindDatum.Properties.Mask.EditMask = "dd-MM-yyyy  HH:mm";
            sleEindDatum.Size = new System.Drawing.Size(115, 22);

            // Dates are only filled when empty. Values set through StartDatum or EindDatum before
            // the form is shown are kept. It also guarantees that the unvalidated GetData call
            // below has non-empty dates to cast.
            if (sleStartDatum.IsEmpty)
                sleStartDatum.DateTime = DateTime.Today;
            if (sleEindDatum.IsEmpty)
                sleEindDatum.DateTime = DateTime.Today.Add1439Minutes();

            sleDatumOverig.DateTime = DateTime.Today;

            // The grid listens for these refresh tokens, which raise grdMain_OurDataRefresh and so
            // reload via GetData.
            grdMain.RegisterForRefreshMessage("UZK");
            grdMain.RegisterForRefreshMessage("UZKAUTO");
            grdMain.RegisterForRefreshMessage("AUTO");

            grdMain.DataSource = mainList;

            this.Text = StringFactory.Planlijst(SoltaZaStrings.Autos);

            UserPerm up = new UserPerm();
            UserPermItem upi = up.GetItem("FORMUZK");
            // Without view or edit rights on FORMUZK or FORMAUTO, the matching edit button is
            // disabled. The other buttons are not affected here.
            if (!upi.ViewOrEdit)
            {
                psbEdit.Enabled = false;
            }

            upi = up.GetItem("FORMAUTO");
            if (!upi.ViewOrEdit)
            {
                psbEditAuto.Enabled = false;
            }

            // SMS needs both the licence flag and an enabled FORMSMS permission item. If either is
            // missing, the button stays disabled.
            if (AppClass.Instance.LicSms)
            {
                UserPerm upSms = new UserPerm();
                UserPermItem upiSms = upSms.GetItem("FORMSMS");
                if (!upiSms.Enabled)
                {
                    psbSms.Enabled = false;
                }
            }
            else
            {
                psbSms.Enabled = false;
            }

            if (!AppClass.Instance.ExcelEnabled) ctrlRepExcel.Enabled = false;

            // The Rep must be created and linked to the report and Excel controls before
            // CreateColumns and GetData, because both read from it.
            rep = new Rep(2, RepTypeEnum.Report);
            rep.SetControl(ctrlRepController, ctrlRepExcel);
            AppFunctions.SetRepLanguage(rep);
            
            rep.RequestCustomListAsync = RepHelper.RequestCustomListAsync;

            // Indicator drawing, indicator clicks and column-button clicks for connect are only
            // wired when connect is enabled for the user. Otherwise the connect button is hidden
            // and none of these handlers run.
            if (AppClass.Instance.RegelConnectEnabledForUser)
            {
                grvMain.CustomDrawRowIndicator += grvMain_CustomDrawRowIndicator;
                grdMain.OurIndicatorClick += grdMain_OurIndicatorClick;
                grdMain.MouseClick += grdMain_MouseClick;
            }
            else
            {
                psbConnect.Visible = false;
            }

            CreateColumns();
            await GetData();

            // Registered after the first load so that action-count updates apply to rows that
            // already exist in mainList.
            Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", HandleRefreshMessage);
        }

        async Task GetData()
        {
            UzkAutoRepoGetPlanlijstCriteria crit = new UzkAutoRepoGetPlanlijstCriteria();
            // Direct casts: these throw if an editor is empty; psbSearch_Click validates start and
            // end first. DatumOverig is not validated and falls back to today when empty.
            crit.Datum1 = (DateTime)sleStartDatum.EditValue;
            crit.Datum2 = (DateTime)sleEindDatum.EditValue;
            crit.DatumOverig = sleDatumOverig.EditValue is DateTime datumOverig ? datumOverig : DateTime.Today;
            crit.FiliaalIds = this.CtrlFiliaal.CheckedValueList;   
            crit.InclMeerijders = chbInclusiefMeerijders.Checked;
            crit.AutoVerhuurId = av_id;

            crit.AutoIds = autoValueList;
            crit.LangCode = LangCode.Current;

            // rep.SortOrder comes from the currently chosen report, so a report change followed by
            // GetData also changes row order.
            List<PlanlijstAutoModel> newList = await repo.GetPlanlijst(crit, rep.SortOrder);

            grdMain.RefreshFromNewList(grvMain, mainList, newList); //compare lists and selective update
        }

        /// <summary>
        /// Write-only setters a caller can use before showing the form. BeforeShow keeps these
        /// values because it only defaults empty date editors.
        /// </summary>
        public DateTime StartDatum
        {
            set
            {
                sleStartDatum.DateTime = value;
            }
        }

        public DateTime EindDatum
        {
            set
            {
                sleEindDatum.DateTime = value;
            }
        }

        /// <summary>
        /// The button is disabled while the edit form is awaited, so repeated clicks cannot start
        /// it again. With no focused row, nothing opens.
        /// </summary>
        private async void psbEdit_Click(object sender, System.EventArgs e)
        {
            try
            {
                psbEdit.Enabled = false;
                PlanlijstAutoModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstAutoModel;
                if (model != null) await FormUzkEdit.StartForm(model.ut_uk_id, CurrentScreen);
            }
            finally
            {
                psbEdit.Enabled = true;
            }
        }

        private void psbClose_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads only when both dates are filled. Otherwise doValidate shows a message and focuses
        /// the empty field.
        /// </summary>
        private async void psbSearch_Click(object sender, System.EventArgs e)
        {
            if (doValidate())
            {
                await GetData();
            }
        }

        /// <summary>
        /// controleer verplichte invoervelden
        /// </summary>
        private bool doValidate()
        {
            // The start date is checked first, and the end date only if the start passed. The user
            // therefore gets at most one message, and focus goes to the first empty field.
            bool res = true; // gaan er maar even in optimistisch vanuit

            // Vroegste datum
            if (sleStartDatum.Text == "")
            {
                OF.InfoBox(this.Text, base.FieldRequiredMsg(SoltaZaStrings.Startdatum));
                res = false;
                sleStartDatum.Focus();
            }

            // Laatste datum
            if (res && (sleEindDatum.Text == ""))
            {
                OF.InfoBox(this.Text, base.FieldRequiredMsg(SoltaZaStrings.Einddatum));
                res = false;
                sleEindDatum.Focus();
            }
            return (res);
        }

        private void ctrlRepExcel_OurClick(object sender, System.EventArgs e)
        {
            // A separate Rep is built for the Excel export. If the user cancels during its setup,
            // no export happens.
            Rep excelRep = new Rep(2, RepTypeEnum.ExcelText, true, true);
            AppFunctions.SetRepLanguage(excelRep);

            if (!excelRep.CancelledByUser)
            {
                PlanlijstAutoActions.Excel(grdMain, grvMain, selCritlist, sleStartDatum.DateTime, sleEindDatum.DateTime, 
                    excelRep);
            }
        }

        /// <summary>
        /// Refresh requests reload without doValidate. This relies on the dates still being filled,
        /// since GetData casts them directly.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, System.EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// Column order follows rep.RepFieldList, with VisibleIndex counting up from 0. Each
        /// column's Tag holds its RepFieldModel, which grvMain_CustomUnboundColumnData reads for
        /// rf_custom. Callers must clear existing columns first, as ctrlRepController_OurRepChanged
        /// does, or columns are added twice.
        /// </summary>
        private void CreateColumns()
        {
            int i = 0;
            foreach (RepFieldModel item in rep.RepFieldList)
            {
                DevExpress.XtraGrid.Columns.GridColumn col =
                    rep.RepGridColumn(item);

                col.VisibleIndex = i++;

                col.Tag = item;
                grvMain.Columns.Add(col);
            }
        }

        private async void psbEditAuto_Click(object sender, EventArgs e)
        {
            PlanlijstAutoModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstAutoModel;
            if (model != null)
            {
                await FormAutoEdit.StartForm(model.ut_au_id, CurrentScreen);
            }
        }

        /// <summary>
        /// click buttonedit
        /// </summary>
        private async void slbAv_Naam_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormAutoVerhuur newForm = new FormAutoVerhuur();
                newForm.EnableSelection(false);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    AutoVerhuurModel selectedItem = newForm.GetSelectedList<AutoVerhuurModel>().FirstOrDefault();

                    av_id = selectedItem.av_id;
                    slbAv_Naam.Text = selectedItem.av_naam;

                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                av_id = 0;
                slbAv_Naam.Text = "";
            }
        }

        /// <summary>
        /// Plus opens FormAuto modally in selection mode. The chosen kentekens, sorted, become the
        /// text, and their au_id values become the filter. For example, picking cars with ids 7 and
        /// 3 leaves autoValueList as [7, 3] in selection order, while the text is sorted by
        /// kenteken.
        /// </summary>
        private async void slbAutos_ButtonPressed(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormAuto newForm = new FormAuto();
                newForm.EnableSelection(true);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    List<AutoMetGebruikModel> list = newForm.GetSelectedList<AutoMetGebruikModel>();
                    autoDisplayString = list.OrderBy(m => m.au_kenteken).Select(m => m.au_kenteken).ToInList();
                    List<int> idList = list.Select(m => m.au_id).ToList();
                    // Ids replace the earlier ones, so the filter matches the display text of
                    // this selection.
                    autoValueList.Clear();
                    foreach (int id in idList) autoValueList.Add(id);

                    slbAutos.Text = autoDisplayString; 
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                // The text and the id list are cleared together so that the filter and what the
                // editor shows stay in step.
                autoDisplayString = "";
                autoValueList.Clear();

                slbAutos.Text = autoDisplayString;
            }
        }

        /// <summary>
        /// Lets another screen preset the car filter. The display string is shown as given and is
        /// not rebuilt from the ids.
        /// </summary>
        public void SetAutos(string displayString, List<int> valueList)
        {
            autoDisplayString = displayString ;
            // Appends to the current list; call with an empty list beforehand or the delete button
            // to start fresh.
            valueList.ForEach(item => autoValueList.Add(item));
            slbAutos.Text = displayString;
        }

        /// <summary>
        /// Sends the ut_uk_id of every selected row. With no selection, nothing happens. Rows that
        /// share a uk id produce repeated ids in the list.
        /// </summary>
        private async void psbSms_Click(object sender, System.EventArgs e)
        {
            List<PlanlijstAutoModel> list = grdMain.GetSelectedObjects<PlanlijstAutoModel>(grvMain);
            if (list.Count > 0)
            {
                var idList = list.Select(m => m.ut_uk_id).ToList();
                await AppFunctions.SMSUzkList(idList, CurrentScreen);
            }
        }

        /// <summary>
        /// Needs a focused row. All selected rows' ut_id values go to the layout together with the
        /// focused row's ut_id and the current start and end dates.
        /// </summary>
        private async void mnuDocsUzkAuto_Click(object sender, EventArgs e)
        {
            var model = grdMain.GetFocusedObject(grvMain) as PlanlijstAutoModel;
            if (model != null)
            {
                var list = grdMain.GetSelectedObjects<PlanlijstAutoModel>(grvMain);
                var idList = list.Select(m => m.ut_id).ToList();                   

                UzkAutoLayout layout = new UzkAutoLayout();
                await layout.Start(idList, model.ut_id, sleStartDatum.DateTime, sleEindDatum.DateTime, CurrentScreen);
            }
        }

        /// <summary>
        /// Same pattern as the auto documents, but keyed on ut_uk_id and without the date range.
        /// </summary>
        private async void mnuDocsUzkAlg_Click(object sender, EventArgs e)
        {
            var model = grdMain.GetFocusedObject(grvMain) as PlanlijstAutoModel;
            if (model != null)
            {
                var list = grdMain.GetSelectedObjects<PlanlijstAutoModel>(grvMain);
                var idList = list.Select(m => m.ut_uk_id).ToList();                   

                UzkAlgemeenLayout layout = new UzkAlgemeenLayout();
                await layout.Start(idList, model.ut_uk_id, CurrentScreen);
            }
        }

        /// <summary>
        /// Opens the documents menu at the mouse position rather than at a fixed spot on the
        /// button.
        /// </summary>
        private void psbPlanlijstDocs_Click(object sender, EventArgs e)
        {
            psbPlanlijstDocs.ContextMenu.Show(psbPlanlijstDocs, psbPlanlijstDocs.PointToClient(Cursor.Position));
        }


        #region lokale helpers --------------------------------------

        private void KeyDownSearch(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Return in any wired editor acts as a click on the search button, so validation and
            // loading follow the same path as a click.
            if (e.KeyCode == Keys.Return) psbSearch.PerformClick();
        }

        /// <summary>
        /// Opens FormAuto non-modally with only free cars shown. Its usage date is taken from the
        /// start date only when one is filled.
        /// </summary>
        private async void psbVrijeAutos_Click(object sender, EventArgs e)
        {
            FormAuto newForm = new FormAuto();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);

            if (!sleStartDatum.IsEmpty) newForm.GebruikDatum = sleStartDatum.DateTime;
            newForm.AlleenVrij = true;

            await newForm.Show();
        }

        /// <summary>
        /// The column set depends on the Rep, so columns are rebuilt before reloading. The reload
        /// is skipped when the dates are not filled.
        /// </summary>
        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            grvMain.Columns.Clear();

            CreateColumns();

            if (doValidate()) await GetData();

            Application.DoEvents();
        }

        private void grvMain_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // For ar_oms, text that is a substring of the literal (for example "Driver" or
            // "Bestuurder") is underlined. Any other value is drawn at 80% of the current font
            // size, so a 10 pt font becomes 8 pt.
            if (e.Column.FieldName == "ar_oms")
            {
                if ("BestuurderDriver".Contains(e.CellValue.ToString()))
                {
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font, System.Drawing.FontStyle.Underline);
                }
                else
                {
                    double sz = e.Appearance.Font.Size * 0.8;
                    e.Appearance.Font = new System.Drawing.Font(e.Appearance.Font.FontFamily, (float)sz, System.Drawing.FontStyle.Regular);  
                }
            }
            else if (e.Column.FieldName == "uzkstatus")
            {
                PlanlijstAutoModel mod = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle) as PlanlijstAutoModel;
                if (mod != null)
                {
                    // Status text starting with "Act" uses the active colour. Every other status,
                    // including other text, uses the passive colour.
                    if (mod.uzkstatus.StartsWith("Act"))
                        e.Appearance.ForeColor = AppClass.Instance.UzkActiveColor;
                    else
                        e.Appearance.ForeColor = AppClass.Instance.UzkPassiveColor;
                }
            }
            else if (e.Column.FieldName == "un_code")
            {
                PlanlijstAutoModel mod = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle) as PlanlijstAutoModel;
                if (mod != null)
                {
                    // un_forecolor is an ARGB int when set. Rows without one keep the default text
                    // colour.
                    if (mod.un_forecolor != null)
                        e.Appearance.ForeColor = System.Drawing.Color.FromArgb((int)mod.un_forecolor);
                }
            }
        }

        /// <summary>
        /// The plaatsing menu only opens when a row is focused. Its item states are set in
        /// mniPlaatsing_Popup each time it opens.
        /// </summary>
        private void psbMultiPlaatsing_Click(object sender, EventArgs e)
        {
            PlanlijstAutoModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstAutoModel;
            if (model != null)
            {
                mnuPlaatsing.Show(psbMultiPlaatsing, psbMultiPlaatsing.PointToClient(Cursor.Position));
            }
        }

        private async void mniUzkPlaatsingMultiEdit_edit_Click(object sender, EventArgs e)
        {
            await PlanlijstAutoActions.Edit(grdMain, grvMain, mniUzkPlaatsingMultiEdit_edit.Text);
        }

        private async void mniUzkAutoEdit_insert_Click(object sender, EventArgs e)
        {
            await PlanlijstAutoActions.InsertBestuurder(grdMain, grvMain);
        }

        private async void mniUzkAutoMeerijderMultiEdit_insert_Click(object sender, EventArgs e)
        {
            await PlanlijstAutoActions.InsertMeerijders(grdMain, grvMain, mniUzkAutoMeerijderMultiEdit_insert.Text); 
        }

        private async void mniDeletePlaatsing_Click(object sender, EventArgs e)
        {
            await PlanlijstAutoActions.Delete(grdMain, grvMain, mniDeletePlaatsing.Text, repo);
        }

        /// <summary>
        /// A setting chooses what a grid choose does: open the uzk edit through psbEdit, or run the
        /// plaatsing edit item. The latter only happens when that item is enabled, and its Enabled
        /// state is only set by mniPlaatsing_Popup.
        /// </summary>
        private void grdMain_OurChoose(object sender, EventArgs e)
        {
            if (AppClass.Instance.AppSet.se_plautoclickuzk)
            {
                psbEdit.PerformClick();
            }
            else
            {
                if (mniUzkPlaatsingMultiEdit_edit.Enabled)  mniUzkPlaatsingMultiEdit_edit.PerformClick();
            }
        }

        #endregion 

        private async void psbEmail_Click(object sender, EventArgs e)
        {
            await PlanlijstAutoActions.Email(grdMain, grvMain);
        }

        /// <summary>
        /// Each focus change shows the photo for the row's ut_uk_id. With no focused row, the photo
        /// is cleared.
        /// </summary>
        private async void grvMain_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            var model = grdMain.GetFocusedObject(grvMain) as PlanlijstAutoModel;
            if (model != null)
            {
                await ctrlFoto.ShowFoto(model.ut_uk_id);
            }
            else ctrlFoto.Clear();
        }

        /// <summary>
        /// Menu items are re-enabled from the uzk-auto permission items every time the menu pops
        /// up, so changes to those items take effect on the next popup.
        /// </summary>
        private void mniPlaatsing_Popup(object sender, EventArgs e)
        {
            mniUzkPlaatsingMultiEdit_edit.Enabled = AppClass.Instance.UpiUzkAutoAlg.ViewOrEdit;
            mniUzkAutoEdit_insert.Enabled = AppClass.Instance.UpiUzkAutoBS.Insert;
            mniUzkAutoMeerijderMultiEdit_insert.Enabled = AppClass.Instance.UpiUzkAutoMR.Insert;
            mniDeletePlaatsing.Enabled = AppClass.Instance.UpiUzkAutoAlg.Delete;
        }

        private void grvMain_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // -1 is passed for anything that is not a row indicator with a PlanlijstAutoModel
            // behind it.
            int connectstatus = -1;

            if (e.Info.IsRowIndicator)
            {
                PlanlijstAutoModel mod = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle) as PlanlijstAutoModel;
                if (mod != null) connectstatus = mod.connectstatus;
            }

            ConnectHelpers.DrawRowIndicatorRegelConnect(connectstatus, e);
        }

        private async void grdMain_OurIndicatorClick(object sender, EventArgs e)
        {
            await RegelConnect();
        }

        /// <summary>
        /// Clicks on a column-button hit area also start connect for the selected rows, alongside
        /// indicator clicks and the psbConnect button.
        /// </summary>
        private async void grdMain_MouseClick(object sender, MouseEventArgs e)
        {
            GridHitInfo hi = grvMain.CalcHitInfo(grdMain.PointToClient(MousePosition));
            if (hi.HitTest == GridHitTest.ColumnButton) await RegelConnect();
        }

        /// <summary>
        /// Connect works on the ut_uk_id of every selected row, not just the focused one.
        /// </summary>
        private async Task RegelConnect()
        {
            List<PlanlijstAutoModel> list = grdMain.GetSelectedObjects<PlanlijstAutoModel>(grvMain);
            var uk_idList = list.Select(m => m.ut_uk_id).ToList();
            await ConnectHelpers.Connect(uk_idList, CurrentScreen);
        }

        /// <summary>
        /// Tooltip cache. The last row handle and the info built for it let repeated hover events
        /// over the same row indicator reuse the earlier result instead of calling ConnectToolTip
        /// again.
        /// </summary>
        private int toolTipController_lastRowHandle = -1;
        private bool toolTipController_lastWasIndicator = false;
        private DevExpress.Utils.ToolTipControlInfo toolTipControllerInfo = null;

        private async void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == grdMain && AppClass.Instance.RegelConnectEnabledForUser)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = grdMain.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.HitTest == GridHitTest.RowIndicator)
                {
                    // A new lookup happens only when the mouse reaches a different row handle, or
                    // when the last recorded hit was not an indicator.
                    if (toolTipController_lastRowHandle != hitInfo.RowHandle ||
                        !toolTipController_lastWasIndicator)
                    {
                        toolTipController_lastRowHandle = hitInfo.RowHandle;
                        toolTipController_lastWasIndicator = true;

                        PlanlijstAutoModel model = view.GetRow(hitInfo.RowHandle) as PlanlijstAutoModel;
                        // Only rows with connectstatus 10 get a tooltip. For any other row, the
                        // cached info is set to null so nothing is shown.
                        if (model != null && model.connectstatus == 10)
                        {
                            int uk_id = model.ut_uk_id;

                            var toolTipInfo = await ConnectHelpers.ConnectToolTip(uk_id);
                            toolTipControllerInfo = new ToolTipControlInfo(new DevExpress.XtraGrid.GridToolTipInfo(view,
                        new DevExpress.XtraGrid.Views.Base.CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")),
                        toolTipInfo.Text);
                            toolTipControllerInfo.Title = toolTipInfo.Title; 
                        }
                        else
                        {
                            toolTipControllerInfo = null;
                        }
                    }

                    // Assigned on every indicator hover, including ones served from the cache.
                    e.Info = toolTipControllerInfo;
                }
            }
        }


        #region app messages 
        private void HandleRefreshMessage(OurRefreshMessage msg)
        {
            // UzkId is checked before AutoId, so a message carrying both only updates uk_acties.
            // Each update runs only when its count column is in the current report, and the grid
            // is redrawn only when at least one row matched.
            if (msg.Token.Equals("ACTIE"))
            {
                if (msg.Info is ActieRefreshNotifyModel)
                {
                    var actieNotifyModel = (ActieRefreshNotifyModel)msg.Info;

                    if (actieNotifyModel?.UzkId != null)
                    {
                        if (grvMain.Columns.Any(m => m.FieldName == "uk_acties"))
                        {
                            bool anyChange = false;
                            // Every row with a matching id is updated, because one uzk or one car
                            // can appear on several rows.
                            foreach (PlanlijstAutoModel item in mainList)
                            {
                                if (item.ut_uk_id.Equals(actieNotifyModel.UzkId))
                                {
                                    item.uk_acties = actieNotifyModel.ActieCount;
                                    anyChange = true;
                                }
                            }

                            if (anyChange) grvMain.RefreshData();
                        }
                    }
                    else if (actieNotifyModel?.AutoId != null)
                    {
                        if (grvMain.Columns.Any(m => m.FieldName == "au_acties"))
                        {
                            bool anyChange = false;
                            foreach (PlanlijstAutoModel item in mainList)
                            {
                                if (item.ut_au_id.Equals(actieNotifyModel.AutoId))
                                {
                                    item.au_acties = actieNotifyModel.ActieCount;
                                    anyChange = true;
                                }
                            }

                            if (anyChange) grvMain.RefreshData();
                        }
                    }
                }
            }
        }
        #endregion

        private void psbHelp_Click(object sender, EventArgs e)
        {
            OF.ShowHelp(HelpTopic);
        }

        private void grvMain_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            // For columns whose field name starts with UnboundRepField.UzkKenmerk, the column's
            // rf_custom text is searched case-insensitively in the row's uk_kenmerken. On a hit,
            // the cell shows that text; otherwise it stays empty.
            if (e.Column.FieldName.StartsWith(UnboundRepField.UzkKenmerk))
            {
                string searchForKenmerk = (e.Column.Tag as RepFieldModel)?.rf_custom;
                if (searchForKenmerk.IsNotNullOrWhiteSpace())
                {
                    // The index is a row in the data source, which is mainList, so it points
                    // straight into this list.
                    var model = mainList[e.ListSourceRowIndex];
                    if (model != null && model.uk_kenmerken.IsNotNullOrWhiteSpace())
                        if (model.uk_kenmerken.Contains(searchForKenmerk, StringComparison.OrdinalIgnoreCase)) e.Value = searchForKenmerk;
                }
            }
        }
    }
}
