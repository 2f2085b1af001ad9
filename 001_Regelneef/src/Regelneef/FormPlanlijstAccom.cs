/*
 * Shows a grid of PlanlijstAccomModel rows for a start/end date range, an extra date and the
 * values checked in CtrlFiliaal, loaded through IUzkAccomRepo, and passes row actions to
 * FormUzkEdit, FormAccomEdit, PlanlijstAccomActions and ConnectHelpers. BeforeShow sets the form
 * up in a required order: it fills CtrlFiliaal, defaults the dates, binds mainList, applies
 * permissions, builds the Rep that supplies columns and sort order, creates the columns, and only
 * then loads data. GetData is the one loading path; search, the period controller, Enter in the
 * filters, a grid refresh request and a layout change all reach it. mainList stays the grid's
 * bound list for the form's whole life, so ACTIE refresh messages update its items in place. When
 * IsSelectForm is set, the action buttons are hidden and psbSelect calls AcceptSelection.
 */
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using Regelneef.Controls;
using WelveVio;
using SoltaZa;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace Regelneef
{
    public class FormPlanlijstAccom : FormAppBase2
    {
        /// <summary>
        /// Bound as the grid's DataSource in BeforeShow and never replaced. GetData passes it to
        /// RefreshFromNewList, and HandleRefreshMessage and CustomUnboundColumnData read it by row.
        /// </summary>
        private List<PlanlijstAccomModel> mainList;
        private IUzkAccomRepo repo;
        /// <summary>
        /// Name from the last SetAccom call. When it is not blank, BeforeShow adds it to the window
        /// title in brackets.
        /// </summary>
        private string filterOms;
        /// <summary>
        /// Ids collected by SetAccom. GetData puts them into the criteria only when the list is not
        /// empty, so an empty list leaves the accom filter unset.
        /// </summary>
        private List<int> AccomIds = new List<int>();
        /// <summary>
        /// Created in BeforeShow. CreateColumns needs it for its field list and GetData for its
        /// sort order, so neither may run before BeforeShow builds it.
        /// </summary>
        private Rep rep;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbEdit;
        private OurButton psbClose;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.LabelControl lblPeriod;
        private OurDateEdit sleEindDatum;
        private OurDateEdit sleStartDatum;
        private SearchButton psbSearch;
        private DevExpress.XtraEditors.LabelControl label2;
        private CtrlFiliaal CtrlFiliaal;
        private DevExpress.XtraEditors.LabelControl lblFilialen;
        private GridColumn colDummy;
        private OurButton psbEditAccom;
        private OurButton psbSms;
        private ContextMenu mnuDocs;
        private MenuItem mnuDocsUzkAccom;
        private MenuItem mnuDocsUzkAlg;
        private OurButton psbPlanlijstDocs;
        private ContextMenu mnuPlaatsing;
        private MenuItem mniUzkAccomMultiEdit_edit;
        private MenuItem menuItem1;
        private MenuItem mniUzkAccomMultiEdit_insert;
        private MenuItem mniUzkAccomMultiEdit_insertAndCopy;
        private MenuItem menuItem2;
        private MenuItem mniDeletePlaatsing;
        private OurButton psbMultiPlaatsing;
        private OurButton psbSelect;
        private CtrlPeriodController ctrlPeriodController;
        private ctrlRepController ctrlRepController;
        private System.Windows.Forms.Panel pnlFoto;
        private CtrlFoto ctrlFoto;
        private OurButton psbEmail;
        private OurButton psbHelp;
        private OurButton psbConnect;
        private ToolTipController toolTipController;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private OurDateEdit sleDatumOverig;
        private ctrlRepExcel ctrlRepExcel;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Grid defaults are applied here, before BeforeShow adds the report columns. The grid view
        /// is handed to the base class as GridViewForSelection.
        /// </summary>
        public FormPlanlijstAccom()
        {
            InitializeComponent();
            mainList = new List<PlanlijstAccomModel>();
            repo = AppRoot.Get<IUzkAccomRepo>();
            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;
        }

        /// <summary>
        /// Also unregisters the form from Messenger. This ends the ACTIE subscription made at the
        /// end of BeforeShow, so HandleRefreshMessage no longer runs against a disposed grid.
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

        /// <summary>
        /// Builds and wires the controls. psbConnect shares grdMain_OurIndicatorClick. The period
        /// controller gets both date editors, and its period button runs psbSearch_Click, so
        /// validation applies there too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlanlijstAccom));
            grdMain = new OurXtraGrid();
            grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            colDummy = new GridColumn();
            toolTipController = new DevExpress.Utils.ToolTipController(components);
            psbEdit = new OurButton();
            psbClose = new OurButton();
            groupBox1 = new DevExpress.XtraEditors.GroupControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            sleDatumOverig = new OurDateEdit();
            psbHelp = new OurButton();
            pnlFoto = new System.Windows.Forms.Panel();
            ctrlFoto = new CtrlFoto();
            ctrlRepController = new ctrlRepController();
            ctrlPeriodController = new CtrlPeriodController();
            sleEindDatum = new OurDateEdit();
            sleStartDatum = new OurDateEdit();
            CtrlFiliaal = new CtrlFiliaal();
            lblFilialen = new DevExpress.XtraEditors.LabelControl();
            label2 = new DevExpress.XtraEditors.LabelControl();
            lblPeriod = new DevExpress.XtraEditors.LabelControl();
            psbSearch = new SearchButton();
            psbEditAccom = new OurButton();
            psbSms = new OurButton();
            mnuDocs = new ContextMenu();
            mnuDocsUzkAccom = new MenuItem();
            mnuDocsUzkAlg = new MenuItem();
            psbPlanlijstDocs = new OurButton();
            mnuPlaatsing = new ContextMenu();
            mniUzkAccomMultiEdit_edit = new MenuItem();
            menuItem1 = new MenuItem();
            mniUzkAccomMultiEdit_insert = new MenuItem();
            mniUzkAccomMultiEdit_insertAndCopy = new MenuItem();
            menuItem2 = new MenuItem();
            mniDeletePlaatsing = new MenuItem();
            psbMultiPlaatsing = new OurButton();
            psbSelect = new OurButton();
            psbEmail = new OurButton();
            psbConnect = new OurButton();
            ctrlRepExcel = new WelveVio.ctrlRepExcel();
            ((System.ComponentModel.ISupportInitialize)grdMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)grvMain).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbClose).BeginInit();
            ((System.ComponentModel.ISupportInitialize)groupBox1).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sleDatumOverig).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleDatumOverig.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleDatumOverig.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbHelp).BeginInit();
            pnlFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)sleEindDatum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleEindDatum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleEindDatum.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleStartDatum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleStartDatum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleStartDatum.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbSearch).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbEditAccom).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbSms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbPlanlijstDocs).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbMultiPlaatsing).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbSelect).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbEmail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbConnect).BeginInit();
            base.SuspendLayout();
            //
            // grdMain
            //
            resources.ApplyResources(grdMain, "grdMain");
            grdMain.CustomSortColumnNames = null;
            grdMain.MainView = grvMain;
            grdMain.Name = "grdMain";
            grdMain.ToolTipController = toolTipController;
            grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvMain });
            grdMain.OurChoose += grdMain_OurChoose;
            grdMain.OurDataRefresh += grdMain_OurDataRefresh;
            //
            // grvMain
            //
            grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colDummy });
            grvMain.GridControl = grdMain;
            grvMain.Name = "grvMain";
            grvMain.OptionsView.ColumnAutoWidth = false;
            grvMain.RowCellStyle += gridView1_RowCellStyle;
            grvMain.FocusedRowObjectChanged += grvMain_FocusedRowObjectChanged;
            grvMain.CustomUnboundColumnData += grvMain_CustomUnboundColumnData;
            // 
            // colDummy
            // 
            colDummy.Name = "colDummy";
            //
            // toolTipController
            //
            toolTipController.AllowHtmlText = true;
            toolTipController.AppearanceTitle.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("toolTipController.AppearanceTitle.FontStyleDelta")));
            toolTipController.AppearanceTitle.Options.UseFont = true;
            toolTipController.AutoPopDelay = 10000;
            toolTipController.InitialDelay = 10;
            toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(toolTipController_GetActiveObjectInfo);
            //
            // psbEdit
            //
            resources.ApplyResources(psbEdit, "psbEdit");
            psbEdit.Name = "psbEdit";
            psbEdit.Click += psbEdit_Click;
            //
            // psbClose
            //
            resources.ApplyResources(psbClose, "psbClose");
            psbClose.Name = "psbClose";
            psbClose.Click += psbClose_Click;
            //
            // groupBox1
            //
            resources.ApplyResources(groupBox1, "groupBox1");
            groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
            groupBox1.Controls.Add(labelControl1);
            groupBox1.Controls.Add(sleDatumOverig);
            groupBox1.Controls.Add(psbHelp);
            groupBox1.Controls.Add(pnlFoto);
            groupBox1.Controls.Add(ctrlRepController);
            groupBox1.Controls.Add(ctrlPeriodController);
            groupBox1.Controls.Add(CtrlFiliaal);
            groupBox1.Controls.Add(lblFilialen);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(sleEindDatum);
            groupBox1.Controls.Add(sleStartDatum);
            groupBox1.Controls.Add(lblPeriod);
            groupBox1.Controls.Add(psbSearch);
            groupBox1.Name = "groupBox1";
            //
            // labelControl1
            //
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            //
            // sleDatumOverig
            //
            sleDatumOverig.BindByName = true;
            resources.ApplyResources(sleDatumOverig, "sleDatumOverig");
            sleDatumOverig.Name = "sleDatumOverig";
            sleDatumOverig.OurReadOnly = false;
            //
            // sleDatumOverig.Properties
            //
            sleDatumOverig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleDatumOverig.Properties.Buttons")))) 
            });
            sleDatumOverig.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            sleDatumOverig.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            sleDatumOverig.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleDatumOverig.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            sleDatumOverig.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleDatumOverig.Properties.Mask.EditMask = resources.GetString("sleDatumOverig.Properties.Mask.EditMask");
            sleDatumOverig.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleDatumOverig.Properties.Mask.MaskType")));
            sleDatumOverig.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            sleDatumOverig.Properties.MaskSettings.Set("useAdvancingCaret", true);
            sleDatumOverig.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            sleDatumOverig.Properties.MaxDate = new DateTime(2079, 1, 1, 0, 0, 0, 0);
            sleDatumOverig.Properties.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            sleDatumOverig.Properties.ShowWeekNumbers = true;
            //
            // psbHelp
            //
            resources.ApplyResources(psbHelp, "psbHelp");
            psbHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbHelp.ImageOptions.SvgImage")));
            psbHelp.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
            psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            psbHelp.Name = "psbHelp";
            psbHelp.Click += psbHelp_Click;
            //
            // pnlFoto
            //
            resources.ApplyResources(pnlFoto, "pnlFoto");
            pnlFoto.Controls.Add(ctrlFoto);
            pnlFoto.Name = "pnlFoto";
            //
            // ctrlFoto
            //
            resources.ApplyResources(ctrlFoto, "ctrlFoto");
            ctrlFoto.Name = "ctrlFoto";
            //
            // ctrlRepController
            //
            resources.ApplyResources(ctrlRepController, "ctrlRepController");
            ctrlRepController.Name = "ctrlRepController";
            ctrlRepController.Rep = null;
            ctrlRepController.OurRepChanged += ctrlRepController_OurRepChanged;
            // 
            // ctrlPeriodController
            // 
            ctrlPeriodController.CalendarVisible = true;
            resources.ApplyResources(ctrlPeriodController, "ctrlPeriodController");
            ctrlPeriodController.Name = "ctrlPeriodController";
            ctrlPeriodController.PreviousNextVisible = true;
            ctrlPeriodController.SleEndDate = sleEindDatum;
            ctrlPeriodController.SleStartDate = sleStartDatum;
            ctrlPeriodController.OurPeriodButtonPressed += psbSearch_Click;
            //
            // sleEindDatum
            //
            sleEindDatum.BindByName = true;
            resources.ApplyResources(sleEindDatum, "sleEindDatum");
            sleEindDatum.Name = "sleEindDatum";
            sleEindDatum.OurReadOnly = false;
            //
            // sleEindDatum.Properties
            //
            sleEindDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleEindDatum.Properties.Buttons")))) 
            });
            sleEindDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            sleEindDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            sleEindDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleEindDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            sleEindDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleEindDatum.Properties.Mask.EditMask = resources.GetString("sleEindDatum.Properties.Mask.EditMask");
            sleEindDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleEindDatum.Properties.Mask.MaskType")));
            sleEindDatum.Properties.MaxDate = new DateTime(2079, 1, 1, 0, 0, 0, 0);
            sleEindDatum.Properties.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            sleEindDatum.Properties.ShowWeekNumbers = true;
            sleEindDatum.KeyDown += KeyDownSearch;
            //
            // sleStartDatum
            //
            sleStartDatum.BindByName = true;
            resources.ApplyResources(sleStartDatum, "sleStartDatum");
            sleStartDatum.Name = "sleStartDatum";
            sleStartDatum.OurReadOnly = false;
            //
            // sleStartDatum.Properties
            //
            sleStartDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleStartDatum.Properties.Buttons")))) 
            });
            sleStartDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            sleStartDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            sleStartDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleStartDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            sleStartDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleStartDatum.Properties.Mask.EditMask = resources.GetString("sleStartDatum.Properties.Mask.EditMask");
            sleStartDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleStartDatum.Properties.Mask.MaskType")));
            sleStartDatum.Properties.MaxDate = new DateTime(2079, 1, 1, 0, 0, 0, 0);
            sleStartDatum.Properties.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            sleStartDatum.Properties.ShowWeekNumbers = true;
            sleStartDatum.KeyDown += KeyDownSearch;
            //
            // CtrlFiliaal
            //
            resources.ApplyResources(CtrlFiliaal, "CtrlFiliaal");
            CtrlFiliaal.Name = "CtrlFiliaal";
            CtrlFiliaal.KeyDown += KeyDownSearch;
            //
            // lblFilialen
            //
            resources.ApplyResources(lblFilialen, "lblFilialen");
            lblFilialen.Name = "lblFilialen";
            //
            // label2
            //
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            //
            // lblPeriod
            //
            resources.ApplyResources(lblPeriod, "lblPeriod");
            lblPeriod.Name = "lblPeriod";
            //
            // psbSearch
            //
            resources.ApplyResources(psbSearch, "psbSearch");
            psbSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbSearch.ImageOptions.SvgImage")));
            psbSearch.ImageOptions.SvgImageColorizationMode = SvgImageColorizationMode.Full;
            psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            psbSearch.Name = "psbSearch";
            psbSearch.Click += psbSearch_Click;
            //
            // psbEditAccom
            //
            resources.ApplyResources(psbEditAccom, "psbEditAccom");
            psbEditAccom.Name = "psbEditAccom";
            psbEditAccom.Click += psbEditAccom_Click;
            //
            // psbSms
            //
            resources.ApplyResources(psbSms, "psbSms");
            psbSms.Name = "psbSms";
            psbSms.Click += psbSms_Click;
            //
            // mnuDocs
            //
            mnuDocs.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { mnuDocsUzkAccom, mnuDocsUzkAlg });
            //
            // mnuDocsUzkAccom
            //
            mnuDocsUzkAccom.Index = 0;
            resources.ApplyResources(mnuDocsUzkAccom, "mnuDocsUzkAccom");
            mnuDocsUzkAccom.Click += mnuDocsUzkAccom_Click;
            //
            // mnuDocsUzkAlg
            //
            mnuDocsUzkAlg.Index = 1;
            resources.ApplyResources(mnuDocsUzkAlg, "mnuDocsUzkAlg");
            mnuDocsUzkAlg.Click += mnuDocsUzkAlg_Click;
            //
            // psbPlanlijstDocs
            //
            resources.ApplyResources(psbPlanlijstDocs, "psbPlanlijstDocs");
            psbPlanlijstDocs.ContextMenu = mnuDocs;
            psbPlanlijstDocs.Name = "psbPlanlijstDocs";
            psbPlanlijstDocs.Click += psbPlanlijstDocs_Click;
            //
            // mnuPlaatsing
            //
            mnuPlaatsing.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] { mniUzkAccomMultiEdit_edit, menuItem1, mniUzkAccomMultiEdit_insert, mniUzkAccomMultiEdit_insertAndCopy, menuItem2, mniDeletePlaatsing });
            //
            // mniUzkAccomMultiEdit_edit
            //
            mniUzkAccomMultiEdit_edit.Index = 0;
            resources.ApplyResources(mniUzkAccomMultiEdit_edit, "mniUzkAccomMultiEdit_edit");
            mniUzkAccomMultiEdit_edit.Click += mniUzkAccomMultiEdit_edit_Click;
            //
            // menuItem1
            //
            menuItem1.Index = 1;
            resources.ApplyResources(menuItem1, "menuItem1");
            //
            // mniUzkAccomMultiEdit_insert
            //
            mniUzkAccomMultiEdit_insert.Index = 2;
            resources.ApplyResources(mniUzkAccomMultiEdit_insert, "mniUzkAccomMultiEdit_insert");
            mniUzkAccomMultiEdit_insert.Click += mniUzkAccomMultiEdit_insert_Click;
            //
            // mniUzkAccomMultiEdit_insertAndCopy
            //
            mniUzkAccomMultiEdit_insertAndCopy.Index = 3;
            resources.ApplyResources(mniUzkAccomMultiEdit_insertAndCopy, "mniUzkAccomMultiEdit_insertAndCopy");
            mniUzkAccomMultiEdit_insertAndCopy.Click += mniUzkAccomMultiEdit_insertAndCopy_Click;
            //
            // menuItem2
            //
            menuItem2.Index = 4;
            resources.ApplyResources(menuItem2, "menuItem2");
            //
            // mniDeletePlaatsing
            //
            mniDeletePlaatsing.Index = 5;
            resources.ApplyResources(mniDeletePlaatsing, "mniDeletePlaatsing");
            mniDeletePlaatsing.Click += mniDeletePlaatsing_Click;
            //
            // psbMultiPlaatsing
            //
            resources.ApplyResources(psbMultiPlaatsing, "psbMultiPlaatsing");
            psbMultiPlaatsing.ContextMenu = mnuPlaatsing;
            psbMultiPlaatsing.Name = "psbMultiPlaatsing";
            psbMultiPlaatsing.Click += psbMultiPlaatsing_Click;
            //
            // psbSelect
            //
            resources.ApplyResources(psbSelect, "psbSelect");
            psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
            psbSelect.Appearance.Options.UseFont = true;
            psbSelect.Name = "psbSelect";
            psbSelect.Click += psbSelect_Click;
            //
            // psbEmail
            //
            resources.ApplyResources(psbEmail, "psbEmail");
            psbEmail.Name = "psbEmail";
            psbEmail.Click += psbEmail_Click;
            //
            // psbConnect
            //
            resources.ApplyResources(psbConnect, "psbConnect");
            psbConnect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            psbConnect.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN32_rc_small;
            psbConnect.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            psbConnect.Name = "psbConnect";
            psbConnect.Click += grdMain_OurIndicatorClick;
            //
            // ctrlRepExcel
            //
            resources.ApplyResources(ctrlRepExcel, "ctrlRepExcel");
            ctrlRepExcel.Name = "ctrlRepExcel";
            ctrlRepExcel.Rep = null;
            ctrlRepExcel.OurClick += ctrlRepExcel_OurClick;
            //
            // FormPlanlijstAccom
            //
            AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            Controls.Add(ctrlRepExcel);
            Controls.Add(psbConnect);
            Controls.Add(psbEmail);
            Controls.Add(psbSelect);
            Controls.Add(psbMultiPlaatsing);
            Controls.Add(psbPlanlijstDocs);
            Controls.Add(psbSms);
            Controls.Add(psbEditAccom);
            Controls.Add(groupBox1);
            Controls.Add(psbClose);
            Controls.Add(psbEdit);
            Controls.Add(grdMain);
            HelpTopic = "planlijst_accommodaties.htm";
            Name = "FormPlanlijstAccom";
            OurBeforeShow += BeforeShow;
            ((System.ComponentModel.ISupportInitialize)grdMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)grvMain).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbClose).EndInit();
            ((System.ComponentModel.ISupportInitialize)groupBox1).EndInit();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)sleDatumOverig.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleDatumOverig.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleDatumOverig).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbHelp).EndInit();
            pnlFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)sleEindDatum.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleEindDatum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleEindDatum).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleStartDatum.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleStartDatum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleStartDatum).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbSearch).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbEditAccom).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbSms).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbPlanlijstDocs).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbMultiPlaatsing).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbSelect).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbEmail).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbConnect).EndInit();
            base.ResumeLayout(false);
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Fills CtrlFiliaal from the rights list and waits for it, so GetData later reads a
            // populated CheckedValueList.
            CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());

            // Dates set earlier through StartDatum or EindDatum are kept. Only empty editors fall
            // back to today. sleDatumOverig is reset to today every time.
            if (sleStartDatum.IsEmpty) sleStartDatum.DateTime = DateTime.Today;
            if (sleEindDatum.IsEmpty) sleEindDatum.DateTime = DateTime.Today;
            sleDatumOverig.DateTime = DateTime.Today;

            grdMain.RegisterForRefreshMessage("UZK");
            grdMain.RegisterForRefreshMessage("UZKACCOM");
            // Binding happens before the first GetData, so RefreshFromNewList works on the list
            // the grid already shows.
            grdMain.DataSource = mainList;

            if (IsSelectForm)
            {
                Text = SoltaZa.StringFactory.Selecteren(SoltaZaStrings.Accommodatieplaatsing);

                psbEdit.Visible = false;
                psbEditAccom.Visible = false;
                psbMultiPlaatsing.Visible = false;
                psbPlanlijstDocs.Visible = false;
                psbSms.Visible = false;
                psbEmail.Visible = false;
                ctrlRepExcel.Visible = false;
                psbConnect.Visible = false;
            }
            else
            {
                Text = SoltaZa.StringFactory.Planlijst(SoltaZaStrings.Accommodaties);
                if (!String.IsNullOrWhiteSpace(filterOms)) Text += String.Format("  [{0}]", filterOms.Trim());

                psbSelect.Visible = false;
                // Multi-select is turned on only outside selection mode. The SMS, email, connect
                // and placement actions then work on the selected rows.
                grvMain.OptionsSelection.MultiSelect = true;
            }

            UserPerm up = new UserPerm();
            UserPermItem upi = up.GetItem("FORMUZK");

            if (!upi.ViewOrEdit)
            {
                psbEdit.Enabled = false;
            }

            upi = up.GetItem("FORMACCOM");

            if (!upi.ViewOrEdit)
            {
                psbEditAccom.Enabled = false;
            }

            upi = up.GetItem("FORMUZKACCOM");

            // With FORMUZKACCOM not enabled, all four placement menu items are disabled. Otherwise
            // each one is disabled only when its own Edit, Insert or Delete right is missing;
            // insert and insert-and-copy share the Insert right.
            if (!upi.Enabled)
            {
                mniUzkAccomMultiEdit_edit.Enabled = false;
                mniUzkAccomMultiEdit_insert.Enabled = false;
                mniUzkAccomMultiEdit_insertAndCopy.Enabled = false;
                mniDeletePlaatsing.Enabled = false;
            }
            else
            {
                if (!upi.Edit)
                {
                    mniUzkAccomMultiEdit_edit.Enabled = false;
                }
                if (!upi.Insert)
                {
                    mniUzkAccomMultiEdit_insert.Enabled = false;
                    mniUzkAccomMultiEdit_insertAndCopy.Enabled = false;
                }
                if (!upi.Delete)
                {
                    mniDeletePlaatsing.Enabled = false;
                }
            }

            // SMS needs both the licence and an enabled FORMSMS item. If either is missing, psbSms
            // stays disabled.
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

            // Built before CreateColumns and GetData because both read it. SetControl links it to
            // the layout selector and the Excel control.
            rep = new Rep(3, RepTypeEnum.SORT_FILTER, false);
            rep.SetControl(ctrlRepController, ctrlRepExcel);
            AppFunctions.SetRepLanguage(rep);
            rep.RequestCustomListAsync = RepHelper.RequestCustomListAsync;

            // The indicator drawing and the two click handlers are attached only for users with
            // connect enabled. For other users the connect button is hidden, and the indicator
            // draws nothing special.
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

            // Registration comes after the first load, so ACTIE messages are handled only once
            // mainList has been filled.
            await GetData();

            Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", HandleRefreshMessage);
        }

        /// <summary>
        /// Builds the criteria from the editors and loads the rows in the report's sort order. When
        /// a date editor is empty nothing is loaded.
        /// </summary>
        private async Task GetData()
        {
            // EditValue is tested with `is DateTime`, so an empty editor (a null value) makes the
            // method return quietly and the grid keeps its current rows.
            if (!(sleStartDatum.EditValue is DateTime) || !(sleEindDatum.EditValue is DateTime) || !(sleDatumOverig.EditValue is DateTime)) return;
            UzkAccomRepoGetPlanlijstCriteria crit = new UzkAccomRepoGetPlanlijstCriteria();
            crit.Datum1 = (DateTime)sleStartDatum.EditValue;
            crit.Datum2 = (DateTime)sleEindDatum.EditValue;
            crit.DatumOverig = (DateTime)sleDatumOverig.EditValue;
            crit.FiliaalIds = CtrlFiliaal.CheckedValueList;
            crit.LangCode = LangCode.Current;

            if (!AccomIds.IsNullOrEmpty()) crit.AccomIds = AccomIds;

            // The sort order from rep is passed to the repository, so a change of layout can
            // change the row order. This is why ctrlRepController_OurRepChanged reloads.
            List<PlanlijstAccomModel> newList = await repo.GetPlanlijst(crit, rep.SortOrder);
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        /// <summary>
        /// The button stays disabled while the edit form is awaited, so a second click cannot open
        /// another one. The finally block re-enables it even if StartForm throws.
        /// </summary>
        private async void psbEdit_Click(object sender, EventArgs e)
        {
            try
            {
                psbEdit.Enabled = false;

                PlanlijstAccomModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstAccomModel;
                if (model != null) await FormUzkEdit.StartForm(model.ua_uk_id, CurrentScreen);
            }
            finally
            {
                psbEdit.Enabled = true;
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared by the search button, Enter in the filters and the period controller. Data loads
        /// only when doValidate passes.
        /// </summary>
        private async void psbSearch_Click(object sender, EventArgs e)
        {
            if (doValidate())
            {
                await GetData();
            }
        }

        /// <summary>
        /// Checks start, end and other date in turn and stops at the first empty one, so only one
        /// message is shown; an empty other date gets the focus without a message.
        /// </summary>
        private bool doValidate()
        {
            bool res = true;

            if (sleStartDatum.Text == "")
            {
                OF.InfoBox(Text, FieldRequiredMsg(SoltaZaStrings.Startdatum));
                res = false;
                sleStartDatum.Focus();
            }

            if (res && sleEindDatum.Text == "")
            {
                OF.InfoBox(Text, FieldRequiredMsg(SoltaZaStrings.Einddatum));
                res = false;
                sleEindDatum.Focus();
            }

            if (res && sleDatumOverig.Text == "")
            {
                res = false;
                sleDatumOverig.Focus();
            }

            return res;
        }

        /// <summary>
        /// A separate Rep of type EXCEL is created for the export. When the user cancels it,
        /// nothing is exported. Only the start and end dates are passed; the extra date is not.
        /// </summary>
        private void ctrlRepExcel_OurClick(object sender, EventArgs e)
        {
            Rep repExcel = new Rep(3, RepTypeEnum.EXCEL, true, true);
            AppFunctions.SetRepLanguage(repExcel);

            if (!repExcel.CancelledByUser)
            {
                PlanlijstAccomExcel(sleStartDatum.DateTime, sleEindDatum.DateTime, repExcel);
            }
        }

        public DateTime StartDatum { set => sleStartDatum.DateTime = value; }
        public DateTime EindDatum { set => sleEindDatum.DateTime = value; }

        /// <summary>
        /// Meant to be called before the form is shown. Each call adds one more id, so repeated
        /// calls widen the filter, but only the last name appears in the title.
        /// </summary>
        public void SetAccom(int id, string naam)
        {
            filterOms = naam;
            AccomIds.Add(id);
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// Columns get VisibleIndex 0, 1, 2, … in RepFieldList order. Each column's Tag holds its
        /// RepFieldModel, which CustomUnboundColumnData reads to get rf_custom.
        /// </summary>
        private void CreateColumns()
        {
            int index = 0;

            foreach (RepFieldModel fld in rep.RepFieldList)
            {
                GridColumn col = rep.RepGridColumn(fld);
                col.VisibleIndex = index++;
                col.Tag = fld;
                grvMain.Columns.Add(col);
            }
        }

        private void PlanlijstAccomExcel(DateTime startDate, DateTime endDate, Rep repExcel)
        {
            PlanlijstAccomActions.PlanlijstAccomExcel(grdMain, grvMain, null, startDate, endDate, repExcel);
        }

        private async void psbEditAccom_Click(object sender, EventArgs e)
        {
            PlanlijstAccomModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstAccomModel;
            if (model != null) await FormAccomEdit.StartForm(model.ua_ac_id, CurrentScreen);
        }

        private async void psbSms_Click(object sender, EventArgs e)
        {
            await PlanlijstAccomActions.Sms(grdMain, grvMain);
        }

        private async void mnuDocsUzkAccom_Click(object sender, EventArgs e)
        {
            DateTime datum1 = (DateTime)sleStartDatum.EditValue;
            DateTime datum2 = (DateTime)sleEindDatum.EditValue;
            await PlanlijstAccomActions.Docs(grdMain, grvMain, datum1, datum2);
        }

        private async void mnuDocsUzkAlg_Click(object sender, EventArgs e)
        {
            await PlanlijstAccomActions.DocsUzk(grdMain, grvMain);
        }

        private void psbPlanlijstDocs_Click(object sender, EventArgs e)
        {
            // The documents button opens its context menu at the cursor, so the two document
            // actions are picked from that menu.
            psbPlanlijstDocs.ContextMenu.Show(psbPlanlijstDocs, psbPlanlijstDocs.PointToClient(Cursor.Position));
        }

        private void psbMultiPlaatsing_Click(object sender, EventArgs e)
        {
            PlanlijstAccomModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstAccomModel;
            // The placement menu opens only when a row has focus. With an empty grid a click does
            // nothing.
            if (model != null) psbMultiPlaatsing.ContextMenu.Show(psbMultiPlaatsing, psbMultiPlaatsing.PointToClient(Cursor.Position));
        }

        private async void mniUzkAccomMultiEdit_edit_Click(object sender, EventArgs e)
        {
            await PlanlijstAccomActions.UzkAccomEdit(grdMain, grvMain, mniUzkAccomMultiEdit_edit.Text, null);
        }

        private async void mniUzkAccomMultiEdit_insert_Click(object sender, EventArgs e)
        {
            await PlanlijstAccomActions.UzkAccomInsert(grdMain, grvMain, mniUzkAccomMultiEdit_insert.Text);
        }

        private async void mniUzkAccomMultiEdit_insertAndCopy_Click(object sender, EventArgs e)
        {
            await PlanlijstAccomActions.UzkAccomInsertAndCopy(grdMain, grvMain, mniUzkAccomMultiEdit_insertAndCopy.Text);
        }

        private async void mniDeletePlaatsing_Click(object sender, EventArgs e)
        {
            await PlanlijstAccomActions.UzkAccomDelete(grdMain, grvMain, repo, mniDeletePlaatsing.Text);
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            AcceptSelection();
        }

        /// <summary>
        /// A double choose on a row opens FormUzkEdit when se_placcomclickuzk is set. Otherwise it
        /// opens the multi-edit, but only when that menu item is enabled, so the permission check
        /// above also applies here.
        /// </summary>
        private void grdMain_OurChoose(object sender, EventArgs e)
        {
            if (AppClass.Instance.AppSet.se_placcomclickuzk)
            {
                psbEdit.PerformClick();
            }
            else
            {
                if (mniUzkAccomMultiEdit_edit.Enabled) mniUzkAccomMultiEdit_edit.PerformClick();
            }
        }

        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            // Enter goes through psbSearch so that doValidate runs before loading.
            if (e.KeyCode == Keys.Return) psbSearch.PerformClick();
        }

        /// <summary>
        /// A new layout can change both the fields and the sort order, so the columns are rebuilt
        /// from scratch and the data is reloaded.
        /// </summary>
        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            grvMain.Columns.Clear();
            CreateColumns();
            await GetData();
            Application.DoEvents();
        }

        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            // uzkstatus text starting with "Act" is drawn in the active colour. Any other text
            // gets the passive colour.
            if (e.Column.FieldName == "uzkstatus")
            {
                PlanlijstAccomModel mod = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle) as PlanlijstAccomModel;

                if (mod != null)
                {
                    if (mod.uzkstatus.StartsWith("Act"))
                        e.Appearance.ForeColor = AppClass.Instance.UzkActiveColor;
                    else
                        e.Appearance.ForeColor = AppClass.Instance.UzkPassiveColor;
                }
            }
            else if (e.Column.FieldName == "niveau")
            {
                PlanlijstAccomModel mod = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle) as PlanlijstAccomModel;
                // un_forecolor is an ARGB int. When it has no value, the level cell keeps its
                // default colour.
                if (mod != null && mod.un_forecolor.HasValue)
                    e.Appearance.ForeColor = System.Drawing.Color.FromArgb(mod.un_forecolor.Value);
            }
        }

        private void psbEmail_Click(object sender, EventArgs e)
        {
            PlanlijstAccomActions.Email(grdMain, grvMain);
        }

        /// <summary>
        /// Shows the photo for the focused row's ua_uk_id, or clears the photo when no row object
        /// has focus.
        /// </summary>
        private async void grvMain_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            PlanlijstAccomModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstAccomModel;

            if (model != null)
                await ctrlFoto.ShowFoto(model.ua_uk_id);
            else
                ctrlFoto.Clear();
        }

        private void psbHelp_Click(object sender, EventArgs e)
        {
            OF.ShowHelp(HelpTopic);
        }

        private void grvMain_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // Stays -1 for cells that are not row indicators and for rows without a model. That
            // value is passed on to DrawRowIndicatorRegelConnect.
            int status = -1;

            if (e.Info.IsRowIndicator)
            {
                PlanlijstAccomModel model = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle) as PlanlijstAccomModel;
                if (model != null) status = model.connectstatus;
            }

            ConnectHelpers.DrawRowIndicatorRegelConnect(status, e);
        }

        private async void grdMain_OurIndicatorClick(object sender, EventArgs e)
        {
            await RegelConnect();
        }

        private async void grdMain_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView grdview = (DevExpress.XtraGrid.Views.Grid.GridView)grvMain;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = grdview.CalcHitInfo(grdview.GridControl.PointToClient(Control.MousePosition));
            // Only a click on the grid's column button, in the corner left of the headers, starts
            // a connect. Clicks on cells are ignored.
            if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.ColumnButton) await RegelConnect();
        }

        private async Task RegelConnect()
        {
            // One id is taken per selected row with no de-duplication. Two selected rows with the
            // same ua_uk_id send that id twice.
            var list = grdMain.GetSelectedObjects<PlanlijstAccomModel>(grvMain);
            var uk_idList = list.Select(m => m.ua_uk_id).ToList();

            await ConnectHelpers.Connect(uk_idList, CurrentScreen);
        }

        /// <summary>
        /// Remember the last indicator row and its tooltip. Repeated tooltip requests over the same
        /// indicator reuse toolTipControllerInfo instead of fetching again.
        /// </summary>
        private int toolTipController_lastRowHandle = -1;
        private bool toolTipController_lastWasIndicator = false;
        private ToolTipControlInfo toolTipControllerInfo = null;

        private async void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            if (e.Info == null && e.SelectedControl == this.grdMain)
            {
                if (AppClass.Instance.RegelConnectEnabledForUser)
                {
                    DevExpress.XtraGrid.Views.Grid.GridView view = grdMain.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);

                    // Only row indicators get a tooltip. Hovering other parts of the grid leaves
                    // e.Info unset.
                    if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                    {
                        if (toolTipController_lastRowHandle != hitInfo.RowHandle || toolTipController_lastWasIndicator == false)
                        {
                            toolTipController_lastRowHandle = hitInfo.RowHandle;
                            toolTipController_lastWasIndicator = true;

                            PlanlijstAccomModel model = view.GetRow(hitInfo.RowHandle) as PlanlijstAccomModel;

                            // A tooltip is fetched only when connectstatus is 10. For other rows
                            // the cached info is cleared, so no stale tooltip from another row is
                            // shown.
                            if (model != null && model.connectstatus == 10)
                            {
                                int uk_id = model.ua_uk_id;
                                var toolTipInfo = await ConnectHelpers.ConnectToolTip(uk_id);

                                toolTipControllerInfo = new ToolTipControlInfo(new DevExpress.XtraGrid.GridToolTipInfo(view, new DevExpress.XtraGrid.Views.Base.CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")), toolTipInfo.Text);
                                toolTipControllerInfo.Title = toolTipInfo.Title;
                            }
                            else
                            {
                                toolTipControllerInfo = null;
                            }
                        }

                        e.Info = toolTipControllerInfo;
                    }
                }
            }
        }

        private void HandleRefreshMessage(OurRefreshMessage msg)
        {
            // UzkId is checked before AccomId, so a message carrying both updates only uk_acties.
            // Rows are updated only when their column is in the current layout.
            if (msg.Token.Equals("ACTIE"))
            {
                if (msg.Info is ActieRefreshNotifyModel)
                {
                    ActieRefreshNotifyModel data = (ActieRefreshNotifyModel)(msg.Info);

                    if (data != null && data.UzkId.HasValue)
                    {
                        if (((DevExpress.XtraGrid.Views.Base.ColumnView)grvMain).Columns.Any(m => m.FieldName == "uk_acties"))
                        {
                            bool updated = false;

                            // Every row with a matching ua_uk_id is updated, not just the first.
                            // Example: two placements of the same id both get the new ActieCount.
                            // RefreshData runs once, and only when at least one row changed.
                            foreach (var item in mainList)
                                if (item.ua_uk_id.Equals(data.UzkId))
                                {
                                    item.uk_acties = data.ActieCount;
                                    updated = true;
                                }

                            if (updated) grvMain.RefreshData();
                        }
                    }
                    else if (data != null && data.AccomId.HasValue)
                    {
                        if (((DevExpress.XtraGrid.Views.Base.ColumnView)grvMain).Columns.Any(m => m.FieldName == "ac_acties"))
                        {
                            bool updated = false;

                            foreach (var item in mainList)
                                if (item.ua_ac_id.Equals(data.AccomId))
                                {
                                    item.ac_acties = data.ActieCount;
                                    updated = true;
                                }

                            if (updated) grvMain.RefreshData();
                        }
                    }
                }
            }
        }

        private void grvMain_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            // Handles the unbound kenmerk columns. Each column's rf_custom text is searched for in
            // the row's uk_kenmerken.
            if (e.Column.FieldName.StartsWith(UnboundRepField.UzkKenmerk))
            {
                string kenmerkOms = (e.Column.Tag as RepFieldModel)?.rf_custom;

                if (kenmerkOms.IsNotNullOrWhiteSpace())
                {
                    PlanlijstAccomModel model = mainList[e.ListSourceRowIndex];

                    if (model != null && model.uk_kenmerken.IsNotNullOrWhiteSpace())
                        if (model.uk_kenmerken.Contains(kenmerkOms, StringComparison.OrdinalIgnoreCase)) e.Value = kenmerkOms;
                }
            }
        }
    }
}
