/*
 * Lists PlanlijstVoorstelModel rows from IAanvraagRepo in a grid, filtered by the checked branches
 * in CtrlFiliaal, two inactive flags, a latest-status flag and an optional status date range.
 * BeforeShow prepares the form in a fixed order: it fills the filters, builds rep, creates the
 * grid columns from rep's field list, and only then loads data, because both CreateColumns and
 * GetData read rep. mainList stays bound as the grid's DataSource, and each reload passes it to
 * RefreshFromNewList together with the fresh result. Buttons and grid events act on the focused or
 * selected rows: they open edit forms, export to Excel, or run the RegelConnect actions when that
 * feature is enabled for the user.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegelneefShared;
using Regelneef.Controls;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Dynamic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormPlanlijstVoorstel : FormAppBase2
    {
        /// <summary>
        /// Bound once as grdMain.DataSource in BeforeShow and never reassigned afterwards; GetData
        /// hands it to RefreshFromNewList together with each newly fetched list.
        /// </summary>
        private List<PlanlijstVoorstelModel> mainList;
        private IAanvraagRepo repo;
        /// <summary>
        /// Created in BeforeShow before CreateColumns and GetData run; both read its field list and
        /// sort order, so neither may be called while it is still null.
        /// </summary>
        private Rep rep;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private WelveVio.OurButton psbEditUzk;
        private WelveVio.OurButton psbClose;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private SearchButton psbSearch;
        private CtrlFiliaal CtrlFiliaal;
        private DevExpress.XtraEditors.LabelControl lblFilialen;
        private DevExpress.XtraGrid.Columns.GridColumn colDummy;
        private WelveVio.OurButton psbEditAanvraag;
        private WelveVio.OurButton psbEditAanvraagUzk;
        private WelveVio.OurCheckBox chbInclInactiefAanvraag;
        private WelveVio.OurCheckBox chbInclInactiefVoorstel;
        private WelveVio.OurCheckBox chbLaatsteStatus;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label2;
        private WelveVio.OurDateEdit sleEindDatumVoorstelStatus;
        private WelveVio.OurDateEdit sleStartDatumVoorstelStatus;
        private WelveVio.ctrlRepController ctrlRepController;
        private System.Windows.Forms.Panel pnlFoto;
        private Regelneef.Controls.CtrlFoto ctrlFoto;
        private WelveVio.OurButton psbEditKlant;
        private WelveVio.OurButton psbConnect;
        private DevExpress.Utils.ToolTipController toolTipController;
        private WelveVio.ctrlRepExcel ctrlRepExcel;
        /// <summary>
        /// Written by GetData from the checked branch names and passed to PlanlijstExcel by the
        /// Excel click handler.
        /// </summary>
        private string selCritlist = "";
        /// <summary>
        /// Holds the FORMUZK view-or-edit right read in BeforeShow; psbEdit_Click checks it for
        /// both the button and the grid's OurChoose event.
        /// </summary>
        private bool uzkViewOrEdit = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Only wires services and grid settings; no data is loaded until BeforeShow runs.
        /// </summary>
        public FormPlanlijstVoorstel()
        {
            InitializeComponent();
            mainList = new List<PlanlijstVoorstelModel>();
            repo = AppRoot.Get<IAanvraagRepo>();
            AppClass.Instance.SetGridDefaults(grvMain);
            AppClass.Instance.SetGridSelectionTransparent(grvMain);
            base.GridViewForSelection = grvMain;
        }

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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlanlijstVoorstel));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDummy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.psbEditUzk = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.pnlFoto = new System.Windows.Forms.Panel();
            this.ctrlFoto = new Regelneef.Controls.CtrlFoto();
            this.ctrlRepController = new WelveVio.ctrlRepController();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.sleEindDatumVoorstelStatus = new WelveVio.OurDateEdit();
            this.sleStartDatumVoorstelStatus = new WelveVio.OurDateEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.chbLaatsteStatus = new WelveVio.OurCheckBox();
            this.chbInclInactiefAanvraag = new WelveVio.OurCheckBox();
            this.chbInclInactiefVoorstel = new WelveVio.OurCheckBox();
            this.CtrlFiliaal = new CtrlFiliaal();
            this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
            this.psbSearch = new SearchButton();
            this.psbEditAanvraag = new WelveVio.OurButton();
            this.psbEditAanvraagUzk = new WelveVio.OurButton();
            this.psbEditKlant = new WelveVio.OurButton();
            this.psbConnect = new WelveVio.OurButton();
            this.ctrlRepExcel = new WelveVio.ctrlRepExcel();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditUzk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.pnlFoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatumVoorstelStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatumVoorstelStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatumVoorstelStatus.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatumVoorstelStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatumVoorstelStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatumVoorstelStatus.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbLaatsteStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclInactiefAanvraag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclInactiefVoorstel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditAanvraag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditAanvraagUzk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditKlant)).BeginInit();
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
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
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
            this.grvMain.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.gridView1_FocusedRowObjectChanged);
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
            this.psbEditUzk.Click += new System.EventHandler(this.psbEdit_Click);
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
            this.groupBox1.Controls.Add(this.pnlFoto);
            this.groupBox1.Controls.Add(this.ctrlRepController);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.sleEindDatumVoorstelStatus);
            this.groupBox1.Controls.Add(this.sleStartDatumVoorstelStatus);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.chbLaatsteStatus);
            this.groupBox1.Controls.Add(this.chbInclInactiefAanvraag);
            this.groupBox1.Controls.Add(this.chbInclInactiefVoorstel);
            this.groupBox1.Controls.Add(this.CtrlFiliaal);
            this.groupBox1.Controls.Add(this.lblFilialen);
            this.groupBox1.Controls.Add(this.psbSearch);
            this.groupBox1.Name = "groupBox1";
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
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // sleEindDatumVoorstelStatus
            // 
            this.sleEindDatumVoorstelStatus.BindByName = true;
            resources.ApplyResources(this.sleEindDatumVoorstelStatus, "sleEindDatumVoorstelStatus");
            this.sleEindDatumVoorstelStatus.Name = "sleEindDatumVoorstelStatus";
            this.sleEindDatumVoorstelStatus.OurReadOnly = false;
            this.sleEindDatumVoorstelStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleEindDatumVoorstelStatus.Properties.Buttons"))))});
            this.sleEindDatumVoorstelStatus.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleEindDatumVoorstelStatus.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleEindDatumVoorstelStatus.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleEindDatumVoorstelStatus.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleEindDatumVoorstelStatus.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleEindDatumVoorstelStatus.Properties.Mask.EditMask = resources.GetString("sleEindDatumVoorstelStatus.Properties.Mask.EditMask");
            this.sleEindDatumVoorstelStatus.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleEindDatumVoorstelStatus.Properties.Mask.MaskType")));
            this.sleEindDatumVoorstelStatus.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleEindDatumVoorstelStatus.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleEindDatumVoorstelStatus.Properties.ShowWeekNumbers = true;
            this.sleEindDatumVoorstelStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // sleStartDatumVoorstelStatus
            // 
            this.sleStartDatumVoorstelStatus.BindByName = true;
            resources.ApplyResources(this.sleStartDatumVoorstelStatus, "sleStartDatumVoorstelStatus");
            this.sleStartDatumVoorstelStatus.Name = "sleStartDatumVoorstelStatus";
            this.sleStartDatumVoorstelStatus.OurReadOnly = false;
            this.sleStartDatumVoorstelStatus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleStartDatumVoorstelStatus.Properties.Buttons"))))});
            this.sleStartDatumVoorstelStatus.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleStartDatumVoorstelStatus.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleStartDatumVoorstelStatus.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleStartDatumVoorstelStatus.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleStartDatumVoorstelStatus.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleStartDatumVoorstelStatus.Properties.Mask.EditMask = resources.GetString("sleStartDatumVoorstelStatus.Properties.Mask.EditMask");
            this.sleStartDatumVoorstelStatus.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleStartDatumVoorstelStatus.Properties.Mask.MaskType")));
            this.sleStartDatumVoorstelStatus.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleStartDatumVoorstelStatus.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleStartDatumVoorstelStatus.Properties.ShowWeekNumbers = true;
            this.sleStartDatumVoorstelStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // chbLaatsteStatus
            // 
            this.chbLaatsteStatus.BindByName = false;
            resources.ApplyResources(this.chbLaatsteStatus, "chbLaatsteStatus");
            this.chbLaatsteStatus.Name = "chbLaatsteStatus";
            this.chbLaatsteStatus.Properties.Caption = resources.GetString("chbLaatsteStatus.Properties.Caption");
            this.chbLaatsteStatus.CheckedChanged += new System.EventHandler(this.CheckedChangedHandler);
            this.chbLaatsteStatus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbInclInactiefAanvraag
            // 
            this.chbInclInactiefAanvraag.BindByName = true;
            resources.ApplyResources(this.chbInclInactiefAanvraag, "chbInclInactiefAanvraag");
            this.chbInclInactiefAanvraag.Name = "chbInclInactiefAanvraag";
            this.chbInclInactiefAanvraag.Properties.Caption = resources.GetString("chbInclInactiefAanvraag.Properties.Caption");
            this.chbInclInactiefAanvraag.CheckedChanged += new System.EventHandler(this.CheckedChangedHandler);
            this.chbInclInactiefAanvraag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbInclInactiefVoorstel
            // 
            this.chbInclInactiefVoorstel.BindByName = true;
            resources.ApplyResources(this.chbInclInactiefVoorstel, "chbInclInactiefVoorstel");
            this.chbInclInactiefVoorstel.Name = "chbInclInactiefVoorstel";
            this.chbInclInactiefVoorstel.Properties.Caption = resources.GetString("chbInclInactiefVoorstel.Properties.Caption");
            this.chbInclInactiefVoorstel.CheckedChanged += new System.EventHandler(this.CheckedChangedHandler);
            this.chbInclInactiefVoorstel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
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
            // psbSearch
            // 
            resources.ApplyResources(this.psbSearch, "psbSearch");
            this.psbSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbSearch.ImageOptions.SvgImage")));
            this.psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.psbSearch.Name = "psbSearch";
            this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
            // 
            // psbEditAanvraag
            // 
            resources.ApplyResources(this.psbEditAanvraag, "psbEditAanvraag");
            this.psbEditAanvraag.Name = "psbEditAanvraag";
            this.psbEditAanvraag.Click += new System.EventHandler(this.psbEditAanvraag_ClickAsync);
            // 
            // psbEditAanvraagUzk
            // 
            resources.ApplyResources(this.psbEditAanvraagUzk, "psbEditAanvraagUzk");
            this.psbEditAanvraagUzk.Name = "psbEditAanvraagUzk";
            this.psbEditAanvraagUzk.Click += new System.EventHandler(this.psbEditAanvraagUzk_ClickAsync);
            // 
            // psbEditKlant
            // 
            resources.ApplyResources(this.psbEditKlant, "psbEditKlant");
            this.psbEditKlant.Name = "psbEditKlant";
            this.psbEditKlant.Click += new System.EventHandler(this.psbEditKlant_ClickAsync);
            // 
            // psbConnect
            // 
            resources.ApplyResources(this.psbConnect, "psbConnect");
            this.psbConnect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbConnect.ImageOptions.SvgImage = Regelneef.Properties.Resources.RN32_rc_small;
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
            // FormPlanlijstVoorstel
            // 
            this.AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ctrlRepExcel);
            this.Controls.Add(this.psbConnect);
            this.Controls.Add(this.psbEditKlant);
            this.Controls.Add(this.psbEditAanvraag);
            this.Controls.Add(this.psbEditAanvraagUzk);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbEditUzk);
            this.Controls.Add(this.grdMain);
            this.Name = "FormPlanlijstVoorstel";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditUzk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.pnlFoto.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatumVoorstelStatus.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatumVoorstelStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEindDatumVoorstelStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatumVoorstelStatus.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatumVoorstelStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStartDatumVoorstelStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbLaatsteStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclInactiefAanvraag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbInclInactiefVoorstel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditAanvraag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditAanvraagUzk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditKlant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).EndInit();
            this.ResumeLayout(false);
        }

        private async Task BeforeShow(Object sender, EventArgs e)
        {
            // Awaits the branch list with read-write rights before anything else, so the later
            // GetData call reads a filled CtrlFiliaal.
            CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());
            // Null dates leave Datum1 and Datum2 unset in GetData, so the first load has no date
            // filter.
            sleStartDatumVoorstelStatus.EditValue = null;
            sleEindDatumVoorstelStatus.EditValue = null;
            // Setting Checked raises CheckedChangedHandler, but that handler only searches when
            // the box has focus, so restoring the saved settings here starts no extra query.
            chbInclInactiefVoorstel.Checked = AppClass.Instance.AppSet.se_plvinclinactiefvoorstel;
            chbInclInactiefAanvraag.Checked = AppClass.Instance.AppSet.se_plvinclinactiefaanvraag;
            chbLaatsteStatus.Checked = AppClass.Instance.AppSet.se_plvlaatstestatus;
            grdMain.RegisterForRefreshMessage("UZK");
            grdMain.RegisterForRefreshMessage("AANVRAAGUZK");
            grdMain.RegisterForRefreshMessage("AANVRAAGUZKSTAP");
            grdMain.DataSource = mainList;
            Text = StringFactory.Overzicht(SoltaZaStrings.Voorstellen);
            WelveVio.UserPerm up = new WelveVio.UserPerm();
            UserPermItem upi = up.GetItem("FORMUZK");
            uzkViewOrEdit = upi.ViewOrEdit;
            // Without view or edit rights on the UZK form, the edit button is disabled.
            // Double-clicking a row goes to the same handler through OurChoose, which checks the
            // same right.
            if (!upi.ViewOrEdit)
            {
                psbEditUzk.Enabled = false;
            }
            if (!AppClass.Instance.ExcelEnabled) ctrlRepExcel.Enabled = false;
            // rep must exist before CreateColumns and GetData below; SetControl ties it to the
            // report controller and Excel controls used later.
            rep = new Rep(14, RepTypeEnum.Screen, false);
            rep.SetControl(ctrlRepController, ctrlRepExcel);
            AppFunctions.SetRepLanguage(rep);

            // The psbConnect click handler is wired in InitializeComponent regardless of this
            // flag; hiding the button is what keeps it unused when the feature is off.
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
        }

        /// <summary>
        /// Rebuilds the criteria from the current filter controls on every call, so a refresh
        /// always reflects what is on screen, and asks the repo for rows ordered by rep.SortOrder.
        /// </summary>
        private async Task GetData()
        {
            string filiaalNameString = CtrlFiliaal.CheckedTextInList;
            // For example, with only one branch checked, the result is the Filialen string, ": ",
            // that branch's name and three trailing spaces.
            selCritlist = SoltaZaStrings.Filialen + ": " + filiaalNameString + "   ";
            AanvraagRepoGetPlanlijstVoorstelCriteria crit = new AanvraagRepoGetPlanlijstVoorstelCriteria();
            crit.FiliaalIds = CtrlFiliaal.CheckedValueList;
            crit.InclInactiefVoorstel = chbInclInactiefVoorstel.Checked;
            crit.InclInactiefAanvraag = chbInclInactiefAanvraag.Checked;
            crit.LaatsteStatus = chbLaatsteStatus.Checked;
            // A date is only copied when its editor has a value; a cleared editor leaves the
            // criterion at its default.
            if (sleStartDatumVoorstelStatus.EditValue != null) crit.Datum1 = (DateTime?)sleStartDatumVoorstelStatus.EditValue;
            if (sleEindDatumVoorstelStatus.EditValue != null) crit.Datum2 = (DateTime?)sleEindDatumVoorstelStatus.EditValue;
            List<PlanlijstVoorstelModel> newList = await repo.GetPlanlijstVoorstel(crit, rep.SortOrder);
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        private async void psbEdit_Click(object sender, EventArgs e)
        {
            // Returning before the try keeps the finally from re-enabling a button that BeforeShow
            // disabled for lack of rights.
            if (!uzkViewOrEdit) return;
            try
            {
                // The button stays disabled while the edit form is awaited, so a second click
                // cannot start another one; finally re-enables it even when StartForm throws.
                psbEditUzk.Enabled = false;
                PlanlijstVoorstelModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstVoorstelModel;
                if (model != null) await FormUzkEdit.StartForm(model.au_uk_id, CurrentScreen);
            }
            finally
            {
                psbEditUzk.Enabled = true;
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private async void psbSearch_Click(object sender, EventArgs e)
        {
            // GetData only runs when doValidate returns true.
            if (doValidate())
            {
                await GetData();
            }
        }

        private bool doValidate()
        {
            bool result = true;
            return result;
        }

        private void ctrlRepExcel_OurClick(object sender, EventArgs e)
        {
            // A separate Excel-type Rep is built on each click; the export only runs when
            // CancelledByUser is false after construction and language setup.
            Rep repExcel = new Rep(14, RepTypeEnum.Excel, true);
            AppFunctions.SetRepLanguage(repExcel);
            if (!repExcel.CancelledByUser)
            {
                PlanlijstExcel(selCritlist, repExcel);
            }
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// Adds one column per RepFieldList entry, with VisibleIndex following list order (0, 1, 2,
        /// …). It appends to the existing columns, so a rebuild must clear them first, as
        /// ctrlRepController_OurRepChanged does.
        /// </summary>
        private void CreateColumns()
        {
            int visibleIndex = 0;
            foreach (RepFieldModel fieldModel in rep.RepFieldList)
            {
                DevExpress.XtraGrid.Columns.GridColumn gc = rep.RepGridColumn(fieldModel);
                gc.VisibleIndex = visibleIndex++;
                grvMain.Columns.Add(gc);
            }
        }

        private void PlanlijstExcel(string selDesc, Rep repExcel)
        {

            int colCnt = 0;
            int rowCnt = 0;
            int startRow = 2;
            string xlsFile = "";
            bool saveOk = true;
            string excelCaption = StringFactory.OverzichtExcel(SoltaZaStrings.Voorstellen);
            // The file goes into the user's temp folder under a unique name derived from
            // RepNameXls.
            xlsFile = LibClass.Instance.TempPathUser + OF.GetUniqueFileName(LibClass.Instance.TempPathUser, repExcel.RepNameXls);
            using (new HourGlass())
            {
                List<PlanlijstVoorstelModel> lst;
                // Depending on the report's export setting, takes either only the selected grid
                // rows or all rows the grid view returns.
                if (repExcel.ExcelExportRecords == RepExcelExportRecords.SelectedRecords) lst = grdMain.GetSelectedObjects<PlanlijstVoorstelModel>(grvMain);
                else lst = grdMain.GetObjects<PlanlijstVoorstelModel>(grvMain);
                // This OrderBy overload comes from System.Linq.Dynamic and parses the SortOrder
                // string at runtime, so the export sorts by the Excel report's order and not the
                // grid's.
                lst = lst.AsQueryable().OrderBy(repExcel.SortOrder).ToList();
                DataTable dt = DataHelper.ConvertToDataTable(lst);
                repExcel.RegisterGrouping(dt);
                Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
                Syncfusion.XlsIO.IWorkbook excelWb = repExcel.CreateWorkbook(1, repExcel.RepModel);
                excelWb.Version = Syncfusion.XlsIO.ExcelVersion.Excel2007;

                Syncfusion.XlsIO.IWorksheet excelWs = excelWb.Worksheets[0];
                rowCnt = dt.Rows.Count;
                // Fields whose type is not listed hit continue and get no column, and colCnt
                // counts only exported columns: types VARCHAR, something else, then INT produce
                // columns 1 and 2.
                foreach (RepFieldModel fieldModel in repExcel.RepFieldList)
                {
                    string prefix = fieldModel.bf_fieldname;
                    switch (fieldModel.bf_fieldtype)
                    {
                        case "VARCHAR":
                            break;
                        case "VARCHARMULTI":
                            break;
                        case "DATETIME":
                            break;
                        case "DECIMAL":
                            break;
                        case "INT":
                            break;
                        default:
                            continue;
                    }
                    colCnt++;
                    repExcel.RepExcelColumn(fieldModel, excelWs, colCnt, dt, startRow, rowCnt, prefix);
                }
                repExcel.SetPageSettings(excelWs, repExcel.RepModel, this.Text, "");
                // If saving fails, an error box is shown and saveOk is cleared; the workbook is
                // closed in finally either way, and only a saved file is made read-only and
                // launched.
                try
                {
                    excelWb.SaveAs(xlsFile);
                }
                catch (System.Exception)
                {
                    OF.ErrorBox(excelCaption, string.Format(SoltaZaStrings.Bestand_0_NietGeschrevenWellichtGeopend, xlsFile));
                    saveOk = false;
                }
                finally
                {
                    excelWb.Close();
                    Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
                }
                if (saveOk)
                {
                    OF.MakeFileReadOnly(xlsFile);
                    OF.LaunchFile(xlsFile);
                }
            }
        }

        /// <summary>
        /// Opens FormAanvraagUzkEdit for the focused row's au_id; does nothing when no row is
        /// focused.
        /// </summary>
        private async void psbEditAanvraagUzk_ClickAsync(object sender, EventArgs e)
        {
            PlanlijstVoorstelModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstVoorstelModel;
            if (model != null)
            {
                FormAanvraagUzkEdit newForm = new FormAanvraagUzkEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.MainId = model.au_id;
                await newForm.Show();
            }
        }

        /// <summary>
        /// Same as the handler above, but opens FormAanvraagEdit with the row's av_id.
        /// </summary>
        private async void psbEditAanvraag_ClickAsync(object sender, EventArgs e)
        {
            PlanlijstVoorstelModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstVoorstelModel;
            if (model != null)
            {
                FormAanvraagEdit newForm = new FormAanvraagEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.MainId = model.av_id;
                await newForm.Show();
            }
        }

        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            // Clearing first also removes colDummy, so the grid then holds only the columns of the
            // newly chosen report.
            grvMain.Columns.Clear();
            CreateColumns();
            await GetData();
            Application.DoEvents();
        }

        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            // Enter in any filter control goes through psbSearch, so it takes the same doValidate
            // path as a button click.
            if (e.KeyCode == Keys.Return) psbSearch.PerformClick();
        }

        /// <summary>
        /// Colours the as_oms and vs_oms cells with the row's own ARGB integer, so an as_forecolor
        /// of -65536 (0xFFFF0000) draws opaque red text. Empty cells keep the default colour.
        /// </summary>
        private void gridView1_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
        {
            if (e.Column.FieldName == "as_oms")
            {
                if (Convert.ToString(e.CellValue).Length > 0)
                {
                    PlanlijstVoorstelModel m = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle) as PlanlijstVoorstelModel;
                    if (m != null) e.Appearance.ForeColor = Color.FromArgb(m.as_forecolor);
                }
            }
            else if (e.Column.FieldName == "vs_oms")
            {
                if (Convert.ToString(e.CellValue).Length > 0)
                {
                    PlanlijstVoorstelModel m = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle) as PlanlijstVoorstelModel;
                    if (m != null) e.Appearance.ForeColor = Color.FromArgb(m.vs_forecolor);
                }
            }
        }

        /// <summary>
        /// Shows the photo for the focused row's au_uk_id, or clears the photo control when no
        /// model row is focused.
        /// </summary>
        private async void gridView1_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            PlanlijstVoorstelModel m = grdMain.GetFocusedObject(grvMain) as PlanlijstVoorstelModel;
            if (m != null) await ctrlFoto.ShowFoto(m.au_uk_id);
            else ctrlFoto.Clear();
        }

        /// <summary>
        /// Same enable/disable pattern as psbEdit_Click, but there is no permission check and it
        /// opens the customer form for kl_id.
        /// </summary>
        private async void psbEditKlant_ClickAsync(object sender, EventArgs e)
        {
            try
            {
                psbEditKlant.Enabled = false;
                PlanlijstVoorstelModel model = grdMain.GetFocusedObject(grvMain) as PlanlijstVoorstelModel;
                if (model != null) await FormKlantEdit.StartForm(model.kl_id, CurrentScreen);
            }
            finally
            {
                psbEditKlant.Enabled = true;
            }
        }

        private void grvMain_CustomDrawRowIndicator(object sender, DevExpress.XtraGrid.Views.Grid.RowIndicatorCustomDrawEventArgs e)
        {
            // -1 is passed on for cells that are not row indicators or rows without a model, so
            // the helper still gets a status for every indicator it draws.
            int connectStatus = -1;
            if (e.Info.IsRowIndicator)
            {
                PlanlijstVoorstelModel m = ((DevExpress.XtraGrid.Views.Grid.GridView)sender).GetRow(e.RowHandle) as PlanlijstVoorstelModel;
                if (m != null)
                    connectStatus = m.connectstatus;
            }
            ConnectHelpers.DrawRowIndicatorRegelConnect(connectStatus, e);
        }

        private async void grdMain_OurIndicatorClick(object sender, EventArgs e)
        {
            await RegelConnect();
        }

        private async void grdMain_MouseClick(object sender, MouseEventArgs e)
        {
            var grdview = grvMain;
            var hi = grdview.CalcHitInfo(grdview.GridControl.PointToClient(Control.MousePosition));
            // Only a click on the grid's column button, where the indicator column meets the
            // header row, runs the connect action; other clicks do nothing here.
            if (hi.HitTest == GridHitTest.ColumnButton) await RegelConnect();
        }

        /// <summary>
        /// Takes au_uk_id from every selected row without removing duplicates, so two selected rows
        /// sharing one au_uk_id put it in the list twice.
        /// </summary>
        private async Task RegelConnect()
        {
            List<PlanlijstVoorstelModel> list = grdMain.GetSelectedObjects<PlanlijstVoorstelModel>(grvMain);
            List<int> uk_idList = list.Select(m => m.au_uk_id).ToList();
            await ConnectHelpers.Connect(uk_idList, CurrentScreen);
        }

        /// <summary>
        /// These fields cache the last hovered row handle and its tooltip, so ConnectToolTip is
        /// awaited only when the pointer reaches a different row indicator.
        /// </summary>
        private int toolTipController_lastRowHandle = -1;
        private bool toolTipController_lastWasIndicator = false;
        private DevExpress.Utils.ToolTipControlInfo toolTipControllerInfo = null;
        private async void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Acts only when no other tooltip has been supplied, the pointer is over grdMain and
            // the RegelConnect feature is enabled.
            if (e.Info == null && e.SelectedControl == grdMain && AppClass.Instance.RegelConnectEnabledForUser)
            {
                var view = grdMain.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                var hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                if (hitInfo.HitTest == GridHitTest.RowIndicator)
                {
                    if (toolTipController_lastRowHandle != hitInfo.RowHandle || !toolTipController_lastWasIndicator)
                    {
                        toolTipController_lastRowHandle = hitInfo.RowHandle;
                        toolTipController_lastWasIndicator = true;
                        PlanlijstVoorstelModel model = view.GetRow(hitInfo.RowHandle) as PlanlijstVoorstelModel;
                        // A tooltip is fetched only when connectstatus equals 10; for any other
                        // row the cache is set to null and no tooltip appears.
                        if (model != null && model.connectstatus == 10)

                        {
                            int uk_id = model.au_uk_id;
                            ToolTipInfo toolTipInfo = await ConnectHelpers.ConnectToolTip(uk_id);
                            toolTipControllerInfo = new DevExpress.Utils.ToolTipControlInfo(
                            new DevExpress.XtraGrid.GridToolTipInfo(view,
                                new DevExpress.XtraGrid.Views.Base.CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")), toolTipInfo.Text);
                            toolTipControllerInfo.Title = toolTipInfo.Title;
                        }
                        else
                            toolTipControllerInfo = null;
                    }
                    // On a repeat hover over the same row this reuses the cached info and makes no
                    // new ConnectToolTip call.
                    e.Info = toolTipControllerInfo;
                }
            }
        }

        private void CheckedChangedHandler(object sender, EventArgs e)
        {
            // Reacts only when the checkbox has focus, so user clicks start a search but changes
            // made in code, as in BeforeShow, do not.
            if (((OurCheckBox)sender).Focused) psbSearch.PerformClick();
        }

    }
}
