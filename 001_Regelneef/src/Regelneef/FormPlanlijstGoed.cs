/*
 * Shows a filterable, sortable grid of planned loan goods per branch and date range, and lets the
 * user act on the selected rows. BeforeShow prepares everything in a fixed order: branch list,
 * default dates, permissions, the report definition `rep`, grid columns built from `rep`, the
 * first data load, and finally the message subscription. GetData reads the three date editors and
 * the checked branches, asks the repository for a new list, and merges it into `mainList`, which
 * stays the grid's data source for the form's lifetime. Buttons and menu items pass ids from the
 * focused or selected rows to edit, document, SMS, e-mail, delete and connect actions. An Excel
 * export builds its own report and workbook from the rows shown in the grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Dynamic;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using WelveVio;
using SoltaZa;
using RegelneefShared;
using Syncfusion.XlsIO;

namespace Regelneef
{
    public class FormPlanlijstGoed : FormAppBase2
    {
        #region declarations
        /// <summary>
        /// The grid's data source, bound once in BeforeShow and later refreshed in place by
        /// RefreshFromNewList. The unbound column handler and HandleRefreshMessage index into and
        /// mutate this same instance, so it must not be replaced by a new list.
        /// </summary>
        List<PlanlijstGoedModel> mainList;
        /// <summary>
        /// Resolved once in the constructor. Serves the plan list, the e-mail lookups and the
        /// deletes.
        /// </summary>
        IUzkGoedRepo repo;
        /// <summary>
        /// Created in BeforeShow and null before then. CreateColumns reads its field list and
        /// GetData reads its SortOrder, so neither may run before BeforeShow has assigned it.
        /// </summary>
        Rep rep;
        /// <summary>
        /// Tooltip cache: the row handle last hovered in the indicator area. The starting value -1
        /// means no row has been hovered yet.
        /// </summary>
        int toolTipController_lastRowHandle = -1;
        bool toolTipController_lastWasIndicator = false;
        /// <summary>
        /// The tooltip info last built for a row indicator. It is reused while the mouse stays on
        /// the same row, and it is null when that row gets no tooltip.
        /// </summary>
        DevExpress.Utils.ToolTipControlInfo toolTipControllerInfo = null;
        #endregion

        public FormPlanlijstGoed()
        {
            InitializeComponent();

            mainList = new List<PlanlijstGoedModel>();
            // The grid needs multi-select because most actions below work on GetSelectedObjects
            // rather than only on the focused row.
            repo = AppRoot.Get<IUzkGoedRepo>();

            AppClass.Instance.SetGridDefaults(this.grvMain);
            this.grvMain.OptionsSelection.MultiSelect = true;
        }

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                    // Removes the Messenger registration made at the end of BeforeShow, so no
                    // ACTIE messages reach the disposed form.
                    Messenger.Default.Unregister(this);
                }
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlanlijstGoed));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDummy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.psbEditUzk = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sleDatumOverig = new WelveVio.OurDateEdit();
            this.pnlFoto = new System.Windows.Forms.Panel();
            this.ctrlFoto = new Regelneef.Controls.CtrlFoto();
            this.ctrlRepController = new WelveVio.ctrlRepController();
            this.ctrlPeriodController = new Regelneef.Controls.CtrlPeriodController();
            this.sleEindDatum = new WelveVio.OurDateEdit();
            this.sleStartDatum = new WelveVio.OurDateEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbGoedSoort = new WelveVio.OurLookUpEdit();
            this.CtrlFiliaal = new CtrlFiliaal();
            this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.psbSearch = new SearchButton();
            this.psbSms = new WelveVio.OurButton();
            this.mnuDocs = new System.Windows.Forms.ContextMenu();
            this.mnuDocsUzkGoed = new System.Windows.Forms.MenuItem();
            this.mnuDocsUzkAlg = new System.Windows.Forms.MenuItem();
            this.psbPlanlijstDocs = new WelveVio.OurButton();
            this.mnuPlaatsing = new System.Windows.Forms.ContextMenu();
            this.mniUzkGoedMultiEdit_edit = new System.Windows.Forms.MenuItem();
            this.menuItem1 = new System.Windows.Forms.MenuItem();
            this.mniUzkGoedMultiEdit_insert = new System.Windows.Forms.MenuItem();
            this.menuItem2 = new System.Windows.Forms.MenuItem();
            this.mniDeletePlaatsing = new System.Windows.Forms.MenuItem();
            this.psbMultiPlaatsing = new WelveVio.OurButton();
            this.psbEmail = new WelveVio.OurButton();
            this.psbConnect = new WelveVio.OurButton();
            this.ctrlRepExcel = new WelveVio.ctrlRepExcel();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditUzk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDatumOverig)).BeginInit();
            this.pnlFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoedSoort.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoedSoort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlanlijstDocs)).BeginInit();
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
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEditUzk_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDummy});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridView1_RowCellStyle);
            this.grvMain.FocusedRowObjectChanged += new FocusedRowObjectChangedEventHandler(this.gridView1_FocusedRowObjectChanged);
            this.grvMain.CustomUnboundColumnData += new CustomColumnDataEventHandler(this.grvMain_CustomUnboundColumnData);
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
            // psbEditUzk
            // 
            resources.ApplyResources(this.psbEditUzk, "psbEditUzk");
            this.psbEditUzk.Name = "psbEditUzk";
            this.psbEditUzk.Click += new System.EventHandler(this.psbEditUzk_Click);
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
            this.groupBox1.Controls.Add(this.ctrlPeriodController);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.cmbGoedSoort);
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
            // 
            // 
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
            // 
            // 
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
            // 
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
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmbGoedSoort
            // 
            resources.ApplyResources(this.cmbGoedSoort, "cmbGoedSoort");
            this.cmbGoedSoort.Name = "cmbGoedSoort";
            this.cmbGoedSoort.OurReadOnly = false;
            this.cmbGoedSoort.PopupWidthSameAsControlWidth = true;
            // 
            // 
            // 
            this.cmbGoedSoort.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbGoedSoort.Properties.Buttons"))))});
            this.cmbGoedSoort.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbGoedSoort.Properties.PopupWidth = 100;
            this.cmbGoedSoort.Properties.ShowHeader = false;
            this.cmbGoedSoort.EditValueChanged += new System.EventHandler(this.cmbGoedSoort_EditValueChanged);
            this.cmbGoedSoort.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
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
            this.psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CurrentColor;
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
            this.mnuDocsUzkGoed,
            this.mnuDocsUzkAlg});
            // 
            // mnuDocsUzkGoed
            // 
            this.mnuDocsUzkGoed.Index = 0;
            resources.ApplyResources(this.mnuDocsUzkGoed, "mnuDocsUzkGoed");
            this.mnuDocsUzkGoed.Click += new System.EventHandler(this.mnuDocsUzkGoed_Click);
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
            // mnuPlaatsing
            // 
            this.mnuPlaatsing.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniUzkGoedMultiEdit_edit,
            this.menuItem1,
            this.mniUzkGoedMultiEdit_insert,
            this.menuItem2,
            this.mniDeletePlaatsing});
            // 
            // mniUzkGoedMultiEdit_edit
            // 
            this.mniUzkGoedMultiEdit_edit.Index = 0;
            resources.ApplyResources(this.mniUzkGoedMultiEdit_edit, "mniUzkGoedMultiEdit_edit");
            this.mniUzkGoedMultiEdit_edit.Click += new System.EventHandler(this.mniUzkGoedMultiEdit_edit_Click);
            // 
            // menuItem1
            // 
            this.menuItem1.Index = 1;
            resources.ApplyResources(this.menuItem1, "menuItem1");
            // 
            // mniUzkGoedMultiEdit_insert
            // 
            this.mniUzkGoedMultiEdit_insert.Index = 2;
            resources.ApplyResources(this.mniUzkGoedMultiEdit_insert, "mniUzkGoedMultiEdit_insert");
            this.mniUzkGoedMultiEdit_insert.Click += new System.EventHandler(this.mniUzkGoedMultiEdit_insert_Click);
            // 
            // menuItem2
            // 
            this.menuItem2.Index = 3;
            resources.ApplyResources(this.menuItem2, "menuItem2");
            // 
            // mniDeletePlaatsing
            // 
            this.mniDeletePlaatsing.Index = 4;
            resources.ApplyResources(this.mniDeletePlaatsing, "mniDeletePlaatsing");
            this.mniDeletePlaatsing.Click += new System.EventHandler(this.mniDeletePlaatsing_Click);
            // 
            // psbMultiPlaatsing
            // 
            resources.ApplyResources(this.psbMultiPlaatsing, "psbMultiPlaatsing");
            this.psbMultiPlaatsing.ContextMenu = this.mnuPlaatsing;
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
            this.psbConnect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.AfterText;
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
            // FormPlanlijstGoed
            // 
            this.AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ctrlRepExcel);
            this.Controls.Add(this.psbConnect);
            this.Controls.Add(this.psbEmail);
            this.Controls.Add(this.psbMultiPlaatsing);
            this.Controls.Add(this.psbPlanlijstDocs);
            this.Controls.Add(this.psbSms);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbEditUzk);
            this.Controls.Add(this.grdMain);
            this.Name = "FormPlanlijstGoed";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditUzk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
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
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoedSoort.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGoedSoort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlanlijstDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMultiPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private WelveVio.OurButton psbEditUzk;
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
        private WelveVio.OurButton psbSms;
        private System.Windows.Forms.ContextMenu mnuDocs;
        private System.Windows.Forms.MenuItem mnuDocsUzkGoed;
        private System.Windows.Forms.MenuItem mnuDocsUzkAlg;
        private DevExpress.XtraEditors.LabelControl label3;
        private WelveVio.OurLookUpEdit cmbGoedSoort;
        private WelveVio.OurButton psbPlanlijstDocs;
        private Regelneef.Controls.CtrlPeriodController ctrlPeriodController;
        private WelveVio.ctrlRepController ctrlRepController;
        private System.Windows.Forms.Panel pnlFoto;
        private Regelneef.Controls.CtrlFoto ctrlFoto;
        private System.Windows.Forms.ContextMenu mnuPlaatsing;
        private System.Windows.Forms.MenuItem mniUzkGoedMultiEdit_edit;
        private System.Windows.Forms.MenuItem menuItem1;
        private System.Windows.Forms.MenuItem mniUzkGoedMultiEdit_insert;
        private System.Windows.Forms.MenuItem menuItem2;
        private System.Windows.Forms.MenuItem mniDeletePlaatsing;
        private WelveVio.OurButton psbMultiPlaatsing;
        private WelveVio.OurButton psbEmail;
        private WelveVio.OurButton psbConnect;
        private DevExpress.Utils.ToolTipController toolTipController;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private WelveVio.OurDateEdit sleDatumOverig;
        private WelveVio.ctrlRepExcel ctrlRepExcel;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Form Events

        /// <summary>
        /// Runs before the form is shown. Later steps depend on earlier ones: CreateColumns needs
        /// `rep`, GetData needs `rep` and filled date editors, and the ACTIE subscription is added
        /// only after the first load has filled `mainList`.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            // vullen filiaalbox voor toegang uzk
            CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());

            // The start and end dates are only defaulted when empty, so values set earlier through
            // the StartDatum or EindDatum setters survive. The other-date editor is always reset
            // to today.
            if (this.sleStartDatum.IsEmpty)
                sleStartDatum.DateTime = DateTime.Today;
            if (sleEindDatum.IsEmpty)
                sleEindDatum.DateTime = DateTime.Today;
            sleDatumOverig.DateTime = DateTime.Today;

            // Subscribes the grid to refresh broadcasts for both tokens. mniDeletePlaatsing_Click
            // sends the UZKGOED token after deleting.
            this.grdMain.RegisterForRefreshMessage("UZK");
            this.grdMain.RegisterForRefreshMessage("UZKGOED");

            // Bound once here. Every later load merges into this same list instead of rebinding
            // the grid.
            grdMain.DataSource = mainList;

            this.Text = StringFactory.Planlijst(SoltaZaStrings.Bruikleengoederen);
            cmbGoedSoort.Properties.DisplayMember = "gs_oms";
            cmbGoedSoort.Properties.ValueMember = "gs_id";
            cmbGoedSoort.Properties.DataSource = await AppClass.Instance.AppLists.GetGoedSoortList();
            cmbGoedSoort.AddLookUpColumnInfo(true);
            cmbGoedSoort.ItemIndex = 0;

            // users permissions
            UserPerm up = new UserPerm();
            // FORMUZK view-or-edit rights gate opening a record. The FORMUZKGOED rights below gate
            // the edit, insert and delete items of the placement menu separately.
            UserPermItem upi = up.GetItem("FORMUZK");
            if (!upi.ViewOrEdit)
            {
                psbEditUzk.Enabled = false;
            }

            upi = up.GetItem("FORMUZKGOED");
            if (!upi.Edit)
                mniUzkGoedMultiEdit_edit.Enabled = false;
            if (!upi.Insert)
                mniUzkGoedMultiEdit_insert.Enabled = false;
            if (!upi.Delete)
                mniDeletePlaatsing.Enabled = false;

            // SMS needs both the licence and the FORMSMS permission. Missing either one disables
            // the button.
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

            if (!AppClass.Instance.ExcelEnabled)
                ctrlRepExcel.Enabled = false;

            // A plan-type report definition for this list. It supplies the grid's columns and sort
            // order, and SetControl links it to the report and Excel controllers.
            rep = new Rep((int)AppBaseRep.PlanlijstGoed, RepTypeEnum.Plan, false);
            rep.SetControl(ctrlRepController, ctrlRepExcel);
            AppFunctions.SetRepLanguage(rep);

            rep.RequestCustomListAsync = RepHelper.RequestCustomListAsync;

            // The connect handlers are attached only for users with RegelConnect enabled. For
            // other users the connect button is hidden, because its designer Click handler would
            // otherwise still be reachable.
            if (AppClass.Instance.RegelConnectEnabledForUser)
            {
                grvMain.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(grvMain_CustomDrawRowIndicator);
                grdMain.OurIndicatorClick += new OurXtraGrid.OurIndicatorClickEventHandler(grdMain_OurIndicatorClick);
                grdMain.MouseClick += new System.Windows.Forms.MouseEventHandler(grdMain_MouseClick);
            }
            else
                psbConnect.Visible = false;

            // create columns
            CreateColumns();

            // fill data
            await GetData();

            Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", HandleRefreshMessage);

        }

        /// <summary>
        /// Precondition: all three date editors hold a DateTime, because the casts throw otherwise.
        /// Callers guarantee this through doValidate, the `is DateTime` check in
        /// grdMain_OurDataRefresh, or the defaults set in BeforeShow.
        /// </summary>
        async Task GetData()
        {
            UzkGoedRepoGetPlanlijstCriteria crit = new UzkGoedRepoGetPlanlijstCriteria();
            crit.Datum1 = (DateTime)sleStartDatum.EditValue;
            crit.Datum2 = (DateTime)sleEindDatum.EditValue;
            crit.DatumOverig = (DateTime)sleDatumOverig.EditValue;
            crit.FiliaalIds = CtrlFiliaal.CheckedValueList;
            crit.LangCode = LangCode.Current;
            List<PlanlijstGoedModel> newList = await repo.GetPlanlijst(crit, rep.SortOrder);
            // Merges the fresh rows into mainList and refreshes grvMain, rather than swapping the
            // data source.
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        /// <summary>
        /// Write-only setters for callers that open the form for a given period. BeforeShow keeps
        /// these values because it only fills empty editors.
        /// </summary>
        public DateTime StartDatum { set { sleStartDatum.DateTime = value; } }

        public DateTime EindDatum { set { sleEindDatum.DateTime = value; } }

        /// <summary>
        /// Also wired to the grid's OurChoose event. The Enabled guard skips both a
        /// permission-disabled button and a click that arrives while a previous edit form is still
        /// opening. Because of that guard, the finally only runs when the button was enabled, so it
        /// never re-enables a button disabled by permission.
        /// </summary>
        async void psbEditUzk_Click(object sender, EventArgs e)
        {
            if (!psbEditUzk.Enabled)
                return;
            try
            {
                psbEditUzk.Enabled = false;
                // Opens the record identified by ug_uk_id of the focused row. Nothing happens if
                // no row is focused.
                PlanlijstGoedModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstGoedModel;
                if (model is not null)
                    await FormUzkEdit.StartForm(model.ug_uk_id, base.CurrentScreen);
            }
            finally
            {
                psbEditUzk.Enabled = true;
            }
        }

        void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        async void psbSearch_Click(object sender, EventArgs e)
        {
            if (doValidate())
            {
                await GetData();
            }
        }

        /// <summary>
        /// Checks the fields in order and stops at the first failure, so the user gets one message
        /// with focus on that editor. The start and end dates are tested by their text, the other
        /// date by a null EditValue.
        /// </summary>
        bool doValidate()
        {
            bool result = true;

            if (sleStartDatum.Text == "")
            {
                OF.InfoBox(Text, FieldRequiredMsg(SoltaZaStrings.Startdatum));
                result = false;
                this.sleStartDatum.Focus();
            }
            if (result && sleEindDatum.Text == "")
            {
                OF.InfoBox(Text, FieldRequiredMsg(SoltaZaStrings.Einddatum));
                result = false;
                this.sleEindDatum.Focus();
            }
            if (result && sleDatumOverig.EditValue == null)
            {
                OF.InfoBox(Text, FieldRequiredMsg(labelControl1.Text));
                result = false;
                this.sleDatumOverig.Focus();
            }

            return result;
        }

        void ctrlRepExcel_OurClick(object sender, EventArgs e)
        {
            // Builds a separate Excel-type report definition for each export. Its sort order and
            // field list are independent of the grid's `rep`.
            Rep repExcel = new Rep((int)AppBaseRep.PlanlijstGoed, RepTypeEnum.Excel, true, true);
            AppFunctions.SetRepLanguage(repExcel);
            if (!repExcel.CancelledByUser)
            {
                PlanlijstGoedExcel(sleStartDatum.DateTime, sleEindDatum.DateTime, repExcel);
            }

        }

        /// <summary>
        /// Triggered by refresh broadcasts. It checks the editor values directly instead of calling
        /// doValidate, so an incomplete filter skips the reload without showing message boxes.
        /// </summary>
        async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            if (sleStartDatum.EditValue is DateTime && sleEindDatum.EditValue is DateTime && sleDatumOverig.EditValue is DateTime)
                await GetData();
        }

        /// <summary>
        /// Adds one grid column per report field, with VisibleIndex following the RepFieldList
        /// order. Tag keeps the RepFieldModel for grvMain_CustomUnboundColumnData. It does not
        /// remove existing columns; ctrlRepController_OurRepChanged clears them first.
        /// </summary>
        void CreateColumns()
        {
            int indx = 0;
            foreach (RepFieldModel rfm in rep.RepFieldList)
            {
                GridColumn gc = rep.RepGridColumn(rfm);
                gc.VisibleIndex = indx++;
                gc.Tag = rfm;
                grvMain.Columns.Add(gc);
            }

        }

        /// <summary>
        /// Exports either the selected rows or all rows in the grid, sorted by the export report's
        /// SortOrder, into a workbook. Header texts go on row 2 (headerRow) and data starts
        /// directly below it. The workbook is always closed after HandleExport, even if the export
        /// throws.
        /// </summary>
        async void PlanlijstGoedExcel(DateTime startDate, DateTime endDate, Rep repExcel)
        {
            int curCol = 0;
            int rowCount = 0;
            int headerRow = 2;

            string caption = StringFactory.PlanlijstExcel(SoltaZaStrings.Bruikleengoederen);

            using (new HourGlass())
            {
                List<PlanlijstGoedModel> excelList;
                if (repExcel.ExcelExportRecords == RepExcelExportRecords.Selected)
                    excelList = grdMain.GetSelectedObjects<PlanlijstGoedModel>(grvMain);
                else
                    excelList = grdMain.GetObjects<PlanlijstGoedModel>(grvMain);
                // OrderBy here is Dynamic LINQ, taking SortOrder as a sort expression string.
                excelList = excelList.AsQueryable().OrderBy(repExcel.SortOrder).ToList();

                // create tabledata
                DataTable dataTable = excelList.ConvertToDataTable<PlanlijstGoedModel>();
                repExcel.RegisterGrouping(dataTable);
                // Subscribed on this export's own Rep object, which supplies the e-mail recipients
                // if the export is sent by mail.
                repExcel.EmailItemsRequest += PlanlijstUzkGoedExcel_EmailItems;
                ExcelUtils.ThrowNotSavedOnDestroy = false;
                IWorkbook oWB = repExcel.CreateWorkbook(1, repExcel.RepModel);
                oWB.Version = ExcelVersion.Excel2007;
                IWorksheet oSheet = oWB.Worksheets[0];

                rowCount = dataTable.Rows.Count;
                // curCol advances only for fields of the four listed types that get a column.
                // Bound fields and unbound fields of other kinds are skipped without leaving a
                // gap.
                foreach (RepFieldModel repField in repExcel.RepFieldList)
                {
                    string fieldName = repField.bf_fieldname;
                    switch (repField.bf_fieldtype)
                    {
                        case "VARCHAR":
                        case "DATETIME":
                        case "DECIMAL":
                        case "INT":
                            // Bound fields are written by RepExcelColumn. Of the unbound fields,
                            // only the UzkKenmerk kind produces a column, filled by hand below.
                            if (!repField.bf_code.StartsWith(UnboundRepField.Unb_Prefix))
                                repExcel.RepExcelColumn(repField, oSheet, ++curCol, dataTable, headerRow, rowCount, fieldName);
                            else
                            {
                                if (repField.bf_code == UnboundRepField.UzkKenmerk)
                                {
                                    ++curCol;
                                    // The caption switches to rf_caption2 when the application
                                    // runs in English.
                                    oSheet.Range[headerRow, curCol].Text = AppClass.Instance.IsEnglish ? repField.rf_caption2 : repField.rf_caption;
                                    string kenmerkFilter = repField.rf_custom;
                                    if (kenmerkFilter.IsNotNullOrWhiteSpace())
                                    {
                                        // rowIndex is 1-based, so data row 0 lands on sheet row
                                        // headerRow + 1 = 3. A cell gets the filter text when the
                                        // record's uk_kenmerken contains that text, ignoring case;
                                        // otherwise it stays empty. This matches the grid's
                                        // unbound column.
                                        for (int rowIndex = 1; rowIndex <= rowCount; rowIndex++)
                                        {
                                            string km = dataTable.Rows[rowIndex - 1]["uk_kenmerken"].ToString();
                                            if (km.Contains(kenmerkFilter, StringComparison.OrdinalIgnoreCase))
                                                oSheet.Range[headerRow + rowIndex, curCol].Text = kenmerkFilter;
                                        }
                                    }
                                    // Column width is set through row 1, but the setting applies
                                    // to the whole column.
                                    IRange rng = oSheet.Range[1, curCol];
                                    rng.ColumnWidth = repField.rf_width;
                                }
                            }
                            break;
                    }
                }

                // With equal start and end dates the title shows one date. Otherwise it shows
                // both, joined by "t/m".
                string periodString = startDate.ToString("dd-MM-yyyy");
                if (endDate != startDate)
                    periodString += " t/m " + endDate.ToString("dd-MM-yyyy");
                string titelText = String.Format(StringFactory.Planlijst(SoltaZaStrings.Bruikleengoederen) + " ({0})", periodString);
                repExcel.SetPageSettings(oSheet, repExcel.RepModel, titelText, "");


                try
                {
                    await repExcel.HandleExport(oWB, caption);
                }
                finally
                {
                    oWB.Close();
                    ExcelUtils.ThrowNotSavedOnDestroy = false; ;
                }

            }
        }

        /// <summary>
        /// Collects recipients for the exported rows: the ug_id values of the export's TableData go
        /// to the repository, and each returned address becomes one entry in rep.EmailList.
        /// </summary>
        public async Task PlanlijstUzkGoedExcel_EmailItems(Rep rep)
        {
            List<int> intList = rep.TableData.MakeIntList("ug_id");
            List<RepEmailModel> emailList = await repo.GetRepEmail(intList);
            foreach (RepEmailModel emailModel in emailList)
            {
                SBListItem li = new SBListItem(emailModel.EmailDisplay, -1, emailModel.Email);
                rep.EmailList.Add(li);
            }
        }

        async void psbSms_Click(object sender, EventArgs e)
        {
            List<PlanlijstGoedModel> list = grdMain.GetSelectedObjects<PlanlijstGoedModel>(grvMain);
            if (list.Count > 0)
            {
                // One id per selected row. If several rows share a ug_uk_id, that id appears more
                // than once.
                List<int> idList = list.Select(m => m.ug_uk_id).ToList();
                await AppFunctions.SMSUzkList(idList, base.CurrentScreen);
            }
        }

        void psbPlanlijstDocs_Click(object sender, EventArgs e)
        {
            // A left click opens the button's context menu at the cursor, so both menu items are
            // reachable without a right click.
            psbPlanlijstDocs.ContextMenu.Show(psbPlanlijstDocs, psbPlanlijstDocs.PointToClient(System.Windows.Forms.Cursor.Position));
        }

        /// <summary>
        /// Needs a focused row. The layout gets the ug_id of every selected row plus the focused
        /// row's ug_id, while mnuDocsUzkAlg_Click passes ug_uk_id values instead.
        /// </summary>
        async void mnuDocsUzkGoed_Click(object sender, EventArgs e)
        {
            PlanlijstGoedModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstGoedModel;
            if (model is not null)
            {
                List<PlanlijstGoedModel> list = grdMain.GetSelectedObjects<PlanlijstGoedModel>(grvMain);
                var idList = (from m in list
                              select m.ug_id).ToList();
                UzkGoedLayout layout = new UzkGoedLayout();
                await layout.Start(idList, model.ug_id, base.CurrentScreen);
            }
        }

        async void mnuDocsUzkAlg_Click(object sender, EventArgs e)
        {
            PlanlijstGoedModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstGoedModel;
            if (model is not null)
            {
                List<PlanlijstGoedModel> list = grdMain.GetSelectedObjects<PlanlijstGoedModel>(grvMain);
                List<int> idList = list.Select(m => m.ug_uk_id).ToList();
                UzkAlgemeenLayout layout = new UzkAlgemeenLayout();
                await layout.Start(idList, model.ug_uk_id, base.CurrentScreen);
            }
        }

        /// <summary>
        /// Attached to the date editors, the goods-type lookup and the branch control, so Enter in
        /// any of them runs the same validated search as the button.
        /// </summary>
        void KeyDownSearch(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
                psbSearch.PerformClick();
        }

        /// <summary>
        /// Filters the grid client-side on the gs_oms column without reloading. Single quotes are
        /// doubled to keep the filter string valid, so the text a'b becomes [gs_oms] = 'a''b'. A
        /// value of -1 or lower clears the filter. Nothing happens if the current report has no
        /// gs_oms column.
        /// </summary>
        void cmbGoedSoort_EditValueChanged(object sender, EventArgs e)
        {
            GridColumn gc = grvMain.Columns["gs_oms"];
            if (gc is not null)
            {
                if ((int)cmbGoedSoort.EditValue > -1)
                    gc.FilterInfo = new ColumnFilterInfo("[gs_oms] = '" + cmbGoedSoort.Text.Replace("'", "''") + "'");
                else
                    gc.ClearFilter();
            }
        }

        /// <summary>
        /// A new report layout rebuilds all columns, then reloads only if the filter fields pass
        /// validation. DoEvents then lets pending UI messages run.
        /// </summary>
        async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            grvMain.Columns.Clear();
            CreateColumns();
            if (doValidate()) await GetData();
            Application.DoEvents();
        }

        /// <summary>
        /// Shows the photo belonging to the focused row's ug_uk_id, or clears the photo when no row
        /// is focused.
        /// </summary>
        async void gridView1_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            PlanlijstGoedModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstGoedModel;
            if (model is not null)
                await ctrlFoto.ShowFoto(model.ug_uk_id);
            else
                ctrlFoto.Clear();
        }

        /// <summary>
        /// Colours two columns per row. uzkstatus text starting with "Act" gets the active colour
        /// and any other text the passive colour. un_code uses the row's un_forecolor as an ARGB
        /// value, when it has one.
        /// </summary>
        void gridView1_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "uzkstatus")
            {
                PlanlijstGoedModel model = ((GridView)sender).GetRow(e.RowHandle) as PlanlijstGoedModel;
                if (model is not null)
                {
                    if (model.uzkstatus.StartsWith("Act"))
                        e.Appearance.ForeColor = AppClass.Instance.UzkActiveColor;
                    else
                        e.Appearance.ForeColor = AppClass.Instance.UzkPassiveColor;
                }
            }
            else if (e.Column.FieldName == "un_code")
            {
                PlanlijstGoedModel model = ((GridView)sender).GetRow(e.RowHandle) as PlanlijstGoedModel;
                if (model is not null)
                {
                    if (model.un_forecolor.HasValue)
                        e.Appearance.ForeColor = Color.FromArgb(model.un_forecolor.Value);
                }
            }

        }

        /// <summary>
        /// Opens the multi-edit form, non-modal, for the focused row's ug_uk_id, with the ug_id of
        /// every selected row as the records to edit.
        /// </summary>
        async void mniUzkGoedMultiEdit_edit_Click(object sender, EventArgs e)
        {
            PlanlijstGoedModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstGoedModel;
            if (model is not null)
            {
                List<PlanlijstGoedModel> list = grdMain.GetSelectedObjects<PlanlijstGoedModel>(grvMain);
                var idList = (from m in list
                              select m.ug_id).ToList();
                FormUzkGoedMultiEdit newForm = new FormUzkGoedMultiEdit();
                await newForm.SetUzkGoed(model.ug_uk_id, idList);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
                newForm.Show();
            }
        }

        /// <summary>
        /// Insert only needs the focused row's ug_uk_id. The selection is ignored.
        /// </summary>
        async void mniUzkGoedMultiEdit_insert_Click(object sender, EventArgs e)
        {
            PlanlijstGoedModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstGoedModel;
            if (model is not null)
            {
                FormUzkGoedMultiEdit newForm = new FormUzkGoedMultiEdit();
                await newForm.SetUzk(model.ug_uk_id);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, base.CurrentScreen);
                newForm.Show();
            }
        }

        /// <summary>
        /// After one confirmation, deletes the selected placements one at a time by ug_id. One
        /// UZKGOED refresh message is sent only after the loop, so the grid reloads once rather
        /// than once per row.
        /// </summary>
        async void mniDeletePlaatsing_Click(object sender, EventArgs e)
        {
            List<PlanlijstGoedModel> list = grdMain.GetSelectedObjects<PlanlijstGoedModel>(grvMain);
            if (list.Count > 0)
            {
                string msg = RegelneefStrings.PlanlijstGoed_PlaatsingVerwDoorgaan;
                if (OF.YesNoWarningBox(mniDeletePlaatsing.Text, msg, false))
                {
                    foreach (var model in list)
                        await repo.Delete(model.ug_id);
                    MessengerHelper.SendOurRefreshMessage("UZKGOED");
                }
            }
        }
        /// <summary>
        /// The placement menu opens only when a row is focused, because every item in it reads the
        /// focused row.
        /// </summary>
        void psbMultiPlaatsing_Click(object sender, EventArgs e)
        {
            PlanlijstGoedModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstGoedModel;
            if (model is not null)
                mnuPlaatsing.Show(psbMultiPlaatsing, psbMultiPlaatsing.PointToClient(System.Windows.Forms.Cursor.Position));
        }

        async void psbEmail_Click(object sender, EventArgs e)
        {
            List<PlanlijstGoedModel> list = grdMain.GetSelectedObjects<PlanlijstGoedModel>(grvMain);
            if (list.Count > 0)
            {
                List<int> idList = list.Select(m => m.ug_uk_id).ToList();
                await AppFunctions.EmailUzkList(idList);
            }
        }

        #endregion

        #region regel connect

        /// <summary>
        /// connectstatus stays -1 for cells that are not row indicators and for rows without a
        /// model. ConnectHelpers draws the indicator from this value.
        /// </summary>
        void grvMain_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int connectstatus = -1;
            if (e.Info.IsRowIndicator)
            {
                PlanlijstGoedModel model = ((GridView)sender).GetRow(((RowObjectCustomDrawEventArgs)e).RowHandle) as PlanlijstGoedModel;
                if (model is not null)
                    connectstatus = model.connectstatus;
            }
            ConnectHelpers.DrawRowIndicatorRegelConnect(connectstatus, e);
        }

        async void grdMain_OurIndicatorClick(object sender, EventArgs e)
        {
            await RegelConnect();
        }

        /// <summary>
        /// Only a click on the grid's column button area starts a connect. Clicks elsewhere on the
        /// grid are ignored.
        /// </summary>
        async void grdMain_MouseClick(object sender, MouseEventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.GridView grdview = grvMain;
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi;
            hi = grdview.CalcHitInfo(grdview.GridControl.PointToClient(Control.MousePosition));
            if (hi.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.ColumnButton)
                await RegelConnect();
        }

        /// <summary>
        /// Sends the ug_uk_id of every selected row, with duplicates kept, to the connect helper.
        /// </summary>
        async Task RegelConnect()
        {
            List<PlanlijstGoedModel> list = grdMain.GetSelectedObjects<PlanlijstGoedModel>(grvMain);
            List<int> uk_idList = list.Select(m => m.ug_uk_id).ToList();
            await ConnectHelpers.Connect(uk_idList, base.CurrentScreen);
        }

        /// <summary>
        /// Gives row indicators a tooltip only when connect is enabled and no other tooltip info is
        /// set. The info is rebuilt only when the hovered row handle differs from the cached one,
        /// or when the last-was-indicator flag is false. Otherwise the cached info is returned.
        /// Only rows whose connectstatus equals 10 get a tooltip; any other row caches null.
        /// </summary>
        async void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Use the GridView's CalcHitInfo method to get information about an item pointed to by the mouse cursor.
            if ((e.Info == null) && (e.SelectedControl == grdMain) && AppClass.Instance.RegelConnectEnabledForUser)
            {
                DevExpress.XtraGrid.Views.Grid.GridView view = grdMain.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                // Invoke the tooltip only for row indicators.
                if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                {
                    if (toolTipController_lastRowHandle != hitInfo.RowHandle || !toolTipController_lastWasIndicator)
                    {
                        toolTipController_lastRowHandle = hitInfo.RowHandle;
                        toolTipController_lastWasIndicator = true;
                        PlanlijstGoedModel model = view.GetRow(hitInfo.RowHandle) as PlanlijstGoedModel;
                        if (model is not null && model.connectstatus == 10)
                        {
                            int uk_id = model.ug_uk_id;
                            ToolTipInfo toolTipInfo = await ConnectHelpers.ConnectToolTip(uk_id);
                            toolTipControllerInfo = new DevExpress.Utils.ToolTipControlInfo(new DevExpress.XtraGrid.GridToolTipInfo(view, new DevExpress.XtraGrid.Views.Base.CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")), toolTipInfo.Text);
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
        #endregion

        /// <summary>
        /// Handles ACTIE broadcasts without reloading: it copies ActieCount into uk_acties of every
        /// row whose ug_uk_id matches UzkId. This only happens when the grid shows a uk_acties
        /// column, and the view is refreshed once if any row matched.
        /// </summary>
        private void HandleRefreshMessage(OurRefreshMessage msg)
        {
            if (msg.Token.Equals("ACTIE"))
            {
                if (msg.Info is ActieRefreshNotifyModel model)
                {
                    if (model?.UzkId != null)
                    {
                        if (grvMain.Columns.Any(m => m.FieldName == "uk_acties"))
                        {
                            bool found = false;
                            foreach (PlanlijstGoedModel m in mainList)
                            {
                                if (m.ug_uk_id.Equals(model.UzkId))
                                {
                                    m.uk_acties = model.ActieCount;
                                    found = true;
                                }
                            }
                            if (found)
                                grvMain.RefreshData();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Supplies values for unbound UzkKenmerk columns. e.ListSourceRowIndex indexes mainList
        /// directly, which holds because mainList is the grid's data source. The cell shows the
        /// column's rf_custom text when the row's uk_kenmerken contains it, ignoring case.
        /// Otherwise the value stays unset.
        /// </summary>
        void grvMain_CustomUnboundColumnData(object Sender, CustomColumnDataEventArgs e)
        {
            if (e.Column.FieldName.StartsWith(UnboundRepField.UzkKenmerk))
            {
                RepFieldModel rfm = e.Column.Tag as RepFieldModel;
                string kenmerkFilter = rfm?.rf_custom;
                if (kenmerkFilter.IsNotNullOrWhiteSpace())
                {
                    PlanlijstGoedModel model = this.mainList[e.ListSourceRowIndex];
                    if (model is not null && model.uk_kenmerken.IsNotNullOrWhiteSpace())
                        if (model.uk_kenmerken.Contains(kenmerkFilter, StringComparison.OrdinalIgnoreCase))
                            e.Value = kenmerkFilter;
                }
            }
        }
    }
}
