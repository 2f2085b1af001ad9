using DevExpress.Utils;
using DevExpress.Utils.Svg;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Regelneef.Controls;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    /// <summary>
    /// Lists werkbrief records in a multi-select grid and starts follow-up actions on the focused
    /// or selected rows. The filters are branch checkboxes, a date range, client and uzk name text,
    /// and an optional fixed uzk or client id. Set StartDatum, EindDatum, CheckAllFiliaal, SetUzk
    /// or SetKlant before the form is shown, because BeforeShow reads them once through
    /// LoadPlanlijst.
    /// </summary>
    public class FormWerkBrief : FormAppBase2
    {
        /// <summary>
        /// The grid is bound to this one list instance in LoadPlanlijst, and GetData merges new
        /// results into it through RefreshFromNewList instead of replacing it, so the grid binding
        /// stays valid.
        /// </summary>
        private List<WerkbriefExtModel> mainList;
        private IUrenRepo repo;
        /// <summary>
        /// Created in LoadPlanlijst and used by CreateColumns for the column set and by GetData for
        /// SortOrder, so neither may run before LoadPlanlijst has built it.
        /// </summary>
        private Rep rep;
        
        /// <summary>
        /// When StartDatum is still DateTime.MinValue at load, LoadPlanlijst ignores both
        /// properties and fills in a default range.
        /// </summary>
        public DateTime StartDatum { get; set; }
        public DateTime EindDatum { get; set; }
        /// <summary>
        /// Read only once, in LoadPlanlijst after the branch list is filled; changing it after the
        /// form is shown has no effect.
        /// </summary>
        public bool CheckAllFiliaal { get { return checkAllFiliaal; } set { checkAllFiliaal = value; } }
        private bool checkAllFiliaal = false;
        /// <summary>
        /// Stays -1 unless SetUzk or SetKlant is called, and is passed unchanged into every GetData
        /// criteria object.
        /// </summary>
        private int filter_uk_id = -1;
        private int filter_kl_id = -1;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private System.Windows.Forms.Panel pnlFoto;
        private Regelneef.Controls.CtrlFoto ctrlFoto;
        private WelveVio.ctrlRepController ctrlRepController;
        private Regelneef.Controls.CtrlPeriodController ctrlPeriodController;
        private WelveVio.OurDateEdit sleEindDatum;
        private WelveVio.OurDateEdit sleStartDatum;
        private WelveVio.OurTextEdit sleKlantnaam;
        private DevExpress.XtraEditors.LabelControl label3;
        private Regelneef.CtrlFiliaal CtrlFiliaal;
        private DevExpress.XtraEditors.LabelControl lblFilialen;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label1;
        private SearchButton psbSearch;
        private WelveVio.OurButton psbDocs;
        private WelveVio.OurButton psbDelete;
        private WelveVio.OurButton psbExport;
        private WelveVio.OurButton psbUzkEdit;
        private WelveVio.OurButton psbKlantEdit;
        private WelveVio.OurButton psbSelect;
        private WelveVio.OurButton psbClose;
        private WelveVio.OurXtraGrid grdMain;
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private DevExpress.XtraGrid.Columns.GridColumn colDummy;

        private WelveVio.OurTextEdit sleUzknaam;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.DropDownButton psbEditPlaatsing;
        private System.Windows.Forms.ContextMenu mnuPsbPlaatsingEdit;
        private System.Windows.Forms.MenuItem mniPlaatsingLoon;
        private System.Windows.Forms.MenuItem mniPlaatsingOverwerk;
        private System.Windows.Forms.MenuItem mniPlaatsingLooncomp;
        private WelveVio.ctrlRepExcel ctrlRepExcel;
        private OurButton psbFinDoc;
        private OurButton psbConnect;
        private DropDownButton psbEdit;
        private ContextMenu mnuWerkbrief;
        private MenuItem mniWerkBriefEditMulti;

        private IContainer components = null;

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

        /// <summary>
        /// Wires the Enter key of every filter editor and the branch control to KeyDownSearch, the
        /// grid's OurChoose to psbEdit_Click, psbConnect to the same handler as an indicator click,
        /// and OurBeforeShow to BeforeShow. It also links ctrlPeriodController to the two date
        /// editors.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWerkBrief));
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.sleUzknaam = new WelveVio.OurTextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.pnlFoto = new System.Windows.Forms.Panel();
            this.ctrlFoto = new Regelneef.Controls.CtrlFoto();
            this.ctrlRepController = new WelveVio.ctrlRepController();
            this.ctrlPeriodController = new Regelneef.Controls.CtrlPeriodController();
            this.sleEindDatum = new WelveVio.OurDateEdit();
            this.sleStartDatum = new WelveVio.OurDateEdit();
            this.sleKlantnaam = new WelveVio.OurTextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlFiliaal = new Regelneef.CtrlFiliaal();
            this.lblFilialen = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.psbSearch = new Regelneef.SearchButton();
            this.psbDocs = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbExport = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDummy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbUzkEdit = new WelveVio.OurButton();
            this.psbKlantEdit = new WelveVio.OurButton();
            this.psbEditPlaatsing = new DevExpress.XtraEditors.DropDownButton();
            this.mnuPsbPlaatsingEdit = new System.Windows.Forms.ContextMenu();
            this.mniPlaatsingLoon = new System.Windows.Forms.MenuItem();
            this.mniPlaatsingOverwerk = new System.Windows.Forms.MenuItem();
            this.mniPlaatsingLooncomp = new System.Windows.Forms.MenuItem();
            this.psbFinDoc = new WelveVio.OurButton();
            this.psbConnect = new WelveVio.OurButton();
            this.psbEdit = new DevExpress.XtraEditors.DropDownButton();
            this.mnuWerkbrief = new System.Windows.Forms.ContextMenu();
            this.mniWerkBriefEditMulti = new System.Windows.Forms.MenuItem();
            this.ctrlRepExcel = new WelveVio.ctrlRepExcel();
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
            ((System.ComponentModel.ISupportInitialize)(this.psbDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbKlantEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFinDoc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupBox1.Controls.Add(this.sleUzknaam);
            this.groupBox1.Controls.Add(this.label4);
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
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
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
            this.psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Colorize;
            this.psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.psbSearch.Name = "psbSearch";
            this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
            // 
            // psbDocs
            // 
            resources.ApplyResources(this.psbDocs, "psbDocs");
            this.psbDocs.Appearance.Options.UseTextOptions = true;
            this.psbDocs.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.psbDocs.Name = "psbDocs";
            this.psbDocs.Click += new System.EventHandler(this.psbDocs_Click);
            // 
            // psbDelete
            // 
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
            // 
            // psbExport
            // 
            resources.ApplyResources(this.psbExport, "psbExport");
            this.psbExport.Name = "psbExport";
            this.psbExport.Click += new System.EventHandler(this.psbExport_Click);
            // 
            // psbSelect
            // 
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click_1);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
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
            this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvMain_RowCellStyle);
            this.grvMain.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvMain_FocusedRowObjectChanged);
            // 
            // colDummy
            // 
            this.colDummy.Name = "colDummy";
            // 
            // psbUzkEdit
            // 
            resources.ApplyResources(this.psbUzkEdit, "psbUzkEdit");
            this.psbUzkEdit.Name = "psbUzkEdit";
            this.psbUzkEdit.Click += new System.EventHandler(this.psbUzkEdit_Click);
            // 
            // psbKlantEdit
            // 
            resources.ApplyResources(this.psbKlantEdit, "psbKlantEdit");
            this.psbKlantEdit.Name = "psbKlantEdit";
            this.psbKlantEdit.Click += new System.EventHandler(this.psbEditKlant_Click);
            // 
            // psbEditPlaatsing
            // 
            resources.ApplyResources(this.psbEditPlaatsing, "psbEditPlaatsing");
            this.psbEditPlaatsing.Name = "psbEditPlaatsing";
            this.psbEditPlaatsing.ArrowButtonClick += new System.EventHandler(this.psbEditPlaatsing_ArrowButtonClick);
            this.psbEditPlaatsing.Click += new System.EventHandler(this.psbEditPlaatsing_Click);
            // 
            // mnuPsbPlaatsingEdit
            // 
            this.mnuPsbPlaatsingEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniPlaatsingLoon,
            this.mniPlaatsingOverwerk,
            this.mniPlaatsingLooncomp});
            // 
            // mniPlaatsingLoon
            // 
            this.mniPlaatsingLoon.Index = 0;
            resources.ApplyResources(this.mniPlaatsingLoon, "mniPlaatsingLoon");
            this.mniPlaatsingLoon.Click += new System.EventHandler(this.mniPlaatsingLoon_Click);
            // 
            // mniPlaatsingOverwerk
            // 
            this.mniPlaatsingOverwerk.Index = 1;
            resources.ApplyResources(this.mniPlaatsingOverwerk, "mniPlaatsingOverwerk");
            this.mniPlaatsingOverwerk.Click += new System.EventHandler(this.mniPlaatsingOverwerk_Click);
            // 
            // mniPlaatsingLooncomp
            // 
            this.mniPlaatsingLooncomp.Index = 2;
            resources.ApplyResources(this.mniPlaatsingLooncomp, "mniPlaatsingLooncomp");
            this.mniPlaatsingLooncomp.Click += new System.EventHandler(this.mniPlaatsingLooncomp_Click);
            // 
            // psbFinDoc
            // 
            resources.ApplyResources(this.psbFinDoc, "psbFinDoc");
            this.psbFinDoc.Appearance.Options.UseTextOptions = true;
            this.psbFinDoc.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.psbFinDoc.Name = "psbFinDoc";
            this.psbFinDoc.Click += new System.EventHandler(this.psbFinDoc_Click);
            // 
            // psbConnect
            // 
            resources.ApplyResources(this.psbConnect, "psbConnect");
            this.psbConnect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.psbConnect.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN32_rc_small;
            this.psbConnect.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbConnect.Name = "psbConnect";
            this.psbConnect.Click += new System.EventHandler(this.grdMain_OurIndicatorClick);
            // 
            // psbEdit
            // 
            resources.ApplyResources(this.psbEdit, "psbEdit");
            this.psbEdit.Name = "psbEdit";
            this.psbEdit.ArrowButtonClick += new System.EventHandler(this.psbEdit_ArrowButtonClick);
            this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click);
            // 
            // mnuWerkbrief
            // 
            this.mnuWerkbrief.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniWerkBriefEditMulti});
            // 
            // mniWerkBriefEditMulti
            // 
            this.mniWerkBriefEditMulti.Index = 0;
            resources.ApplyResources(this.mniWerkBriefEditMulti, "mniWerkBriefEditMulti");
            this.mniWerkBriefEditMulti.Click += new System.EventHandler(this.mniWerkBriefEditMulti_Click);
            // 
            // ctrlRepExcel
            // 
            resources.ApplyResources(this.ctrlRepExcel, "ctrlRepExcel");
            this.ctrlRepExcel.Name = "ctrlRepExcel";
            this.ctrlRepExcel.Rep = null;
            this.ctrlRepExcel.OurClick += new WelveVio.ctrlRepExcel.OurClickEventHandler(this.psbExcel_Click);
            // 
            // FormWerkBrief
            // 
            this.AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ctrlRepExcel);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.psbConnect);
            this.Controls.Add(this.psbFinDoc);
            this.Controls.Add(this.psbEditPlaatsing);
            this.Controls.Add(this.psbKlantEdit);
            this.Controls.Add(this.psbUzkEdit);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbDocs);
            this.Controls.Add(this.psbExport);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.grdMain);
            this.Name = "FormWerkBrief";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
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
            ((System.ComponentModel.ISupportInitialize)(this.psbDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbKlantEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFinDoc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// InitializeComponent must run first because the grid view it creates is configured here.
        /// MultiSelect is required because docs, export, connect and multi-edit all act on the
        /// selected rows.
        /// </summary>
        public FormWerkBrief()
        {
            InitializeComponent();
            this.mainList = new List<WerkbriefExtModel>();
            this.repo = AppRoot.Get<IUrenRepo>();
            AppClass.Instance.SetGridDefaults(this.grvMain);
            this.grvMain.OptionsSelection.MultiSelect = true;
            this.GridViewForSelection = this.grvMain;
            this.UserPermString = "FORMPLAATSINGWEEK";
        }

        /// <summary>
        /// Permissions are applied after LoadPlanlijst has set visibility for select mode. This
        /// code only hides or disables controls and never shows them again, so buttons hidden for
        /// select mode stay hidden.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            await LoadPlanlijst();
            if (!this.UserPermItem.Delete) this.psbDelete.Visible = false;
            if (this.UserPermItem.View) this.psbEdit.Text = SoltaZa.SoltaZaStrings.Raadplegen;
            if (!AppClass.Instance.ExcelEnabled) this.ctrlRepExcel.Enabled = false;
            if (!AppClass.Instance.ExportEnabled) this.psbExport.Enabled = false;
            // Editing a placement is checked against its own permission key, separate from this
            // form's UserPermString.
            WelveVio.UserPerm userPerm = new UserPerm();
            SoltaZa.UserPermItem userPermItem = userPerm.GetItem("FORMUZKPLAATSING");
            if (!userPermItem.Edit) psbEditPlaatsing.Enabled = false;
        }

        /// <summary>
        /// The uzk id is stored, not applied. It takes effect in the next GetData call, so call
        /// this before the form loads.
        /// </summary>
        public void SetUzk(int uk_id, string uk_naam)
        {
            filter_uk_id = uk_id;
            this.Text = this.Text + "  [" + uk_naam + "]";
        }

        public void SetKlant(int kl_id, string kl_naam)
        {
            filter_kl_id = kl_id;
            this.Text = this.Text + "  [" + kl_naam + "]";
        }

        /// <summary>
        /// The order of steps matters. The grid is bound before the data arrives, the branch
        /// control is filled before CheckAll, the date editors are set before GetData casts their
        /// values, and rep is created before CreateColumns and GetData use it.
        /// </summary>
        private async Task LoadPlanlijst()
        {
            // Registers this grid for these five refresh message names; psbDelete_Click sends one
            // of them.
            this.grdMain.RegisterForRefreshMessage("UZK");
            this.grdMain.RegisterForRefreshMessage("PLAATSING");
            this.grdMain.RegisterForRefreshMessage("UZKAUTO");
            this.grdMain.RegisterForRefreshMessage("UZKABSENT");
            this.grdMain.RegisterForRefreshMessage("PLAATSINGWEEK");

            this.grdMain.DataSource = this.mainList;                             // GridControl vullen
            // The same setting decides which branch list is loaded, which suffix lblFilialen gets,
            // and the FiliaalKlant flag in GetData's criteria.
            if (AppClass.Instance.AppSet.se_planlijstfiliaalklant)
                this.CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalKlant_LezenSchrijven());
            else
                this.CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());


            if (this.StartDatum == DateTime.MinValue)
            {
                // The default range runs from the Monday that PreviousDayOfWeek finds from the
                // date 14 days back to the Sunday it finds from today.
                var date1 = DateTime.Today.AddDays(-14).PreviousDayOfWeek(DayOfWeek.Monday);
                var date2 = DateTime.Today.PreviousDayOfWeek(DayOfWeek.Sunday);
                this.sleStartDatum.DateTime = date1; this.sleEindDatum.DateTime = date2;
            }
            else
            {
                // EindDatum is applied only when it was set, so a start date passed without an end
                // date leaves the end editor at its designer value.
                if (this.StartDatum != DateTime.MinValue) this.sleStartDatum.DateTime = this.StartDatum;
                if (this.EindDatum != DateTime.MinValue) this.sleEindDatum.DateTime = this.EindDatum;
            }

            if (checkAllFiliaal) this.CtrlFiliaal.CheckAll();
            // In select mode every action button is hidden, leaving psbSelect to return the chosen
            // row. In overview mode only psbSelect is hidden.
            if (IsSelectForm)
            {
                this.Text = SoltaZa.StringFactory.Selecteren(SoltaZa.SoltaZaStrings.Werkbrief);
                this.psbEdit.Visible = false;
                this.psbDelete.Visible = false;
                this.psbUzkEdit.Visible = false;
                this.psbKlantEdit.Visible = false;
                this.psbEditPlaatsing.Visible = false;
                this.ctrlRepExcel.Visible = false;
                this.psbDocs.Visible = false;
                this.psbFinDoc.Visible = false;
                this.psbExport.Visible = false;
                this.psbConnect.Visible = false;
            }
            else
            {
                this.Text = SoltaZa.StringFactory.Overzicht(SoltaZa.SoltaZaStrings.Werkbrieven);
                this.psbSelect.Visible = false;
            }

            if (AppClass.Instance.AppSet.se_planlijstfiliaalklant)
                this.lblFilialen.Text = this.lblFilialen.Text + " (" + SoltaZa.SoltaZaStrings.Klant + ")";
            else
                this.lblFilialen.Text = this.lblFilialen.Text + " (" + SoltaZa.SoltaZaStrings.Uzk + ")";

            this.rep = new Rep(24, RepTypeEnum.Print, false);
            this.rep.SetControl(this.ctrlRepController, this.ctrlRepExcel);
            AppFunctions.SetRepLanguage(this.rep);
            // Indicator drawing and the two indicator click routes are attached only for users
            // with connect enabled; otherwise the connect button is hidden as well.
            if (AppClass.Instance.RegelConnectEnabledForUser)
            {
                this.grvMain.CustomDrawRowIndicator += new RowIndicatorCustomDrawEventHandler(this.grvMain_CustomDrawRowIndicator);
                this.grdMain.OurIndicatorClick += new WelveVio.OurXtraGrid.OurIndicatorClickEventHandler(this.grdMain_OurIndicatorClick);
                this.grdMain.MouseClick += this.grdMain_MouseClick;
            }
            else
            {
                this.psbConnect.Visible = false;
            }

            this.CreateColumns();
            await GetData();
        }

        /// <summary>
        /// Builds the criteria from the current filter controls and the fixed uzk or client id. It
        /// fetches the list sorted by rep.SortOrder and merges it into mainList.
        /// </summary>
        private async Task GetData()
        {
            UrenRepoGetWerkBriefExtCriteria crit = new UrenRepoGetWerkBriefExtCriteria();
            crit.FiliaalIds = this.CtrlFiliaal.CheckedValueList;
            crit.FiliaalKlant = AppClass.Instance.AppSet.se_planlijstfiliaalklant;
            crit.FiliaalKlantPlusEigen = AppClass.Instance.AppSet.se_planlijstfiliaalklantpluseigen;
            // Casts EditValue straight to DateTime, so an empty date editor would throw here.
            // Searches therefore go through doValidate first, and a refresh skips the load while
            // a date is empty.
            crit.StartDat = (DateTime)this.sleStartDatum.EditValue;
            crit.EindDat = (DateTime)this.sleEindDatum.EditValue;
            crit.KlantNaam = this.sleKlantnaam.Text.Trim();
            crit.UzkNaam = this.sleUzknaam.Text.Trim();
            crit.KlantId = this.filter_kl_id;
            crit.UzkId = this.filter_uk_id;
            crit.LangCode = LangCode.Current;
            List<WerkbriefExtModel> newList = await this.repo.GetWerkbriefExtList(crit, this.rep.SortOrder);
            this.grdMain.RefreshFromNewList<WerkbriefExtModel>(this.grvMain, this.mainList, newList);  // De grid verversen
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Loads only after doValidate passes, so an empty date field shows a message instead of
        /// reaching the DateTime cast in GetData.
        /// </summary>
        private async void psbSearch_Click(object sender, EventArgs e)
        {
            if (this.doValidate())
            {
                await GetData();
            }
        }

        /// <summary>
        /// Checks the start date before the end date and stops at the first empty one, so at most
        /// one InfoBox appears and focus moves to the field that is missing.
        /// </summary>
        private bool doValidate()
        {
            bool ok = true;
            if (this.sleStartDatum.Text == "")
            {
                OF.InfoBox(this.Text, SoltaZaStrings.Startdatum);
                ok = false;
                this.sleStartDatum.Focus();
            }

            if (ok == true && this.sleEindDatum.Text == "")
            {
                OF.InfoBox(this.Text, SoltaZaStrings.Einddatum);
                ok = false;
                this.sleEindDatum.Focus();
            }

            return ok;
        }

        /// <summary>
        /// Columns are added in RepFieldList order with VisibleIndex 0, 1, 2 and so on. It does not
        /// clear existing columns, so a rebuild must clear grvMain.Columns first, as
        /// ctrlRepController_OurRepChanged does.
        /// </summary>
        private void CreateColumns()
        {
            int Index = 0;
            foreach (RepFieldModel m in this.rep.RepFieldList)
            {
                GridColumn gc = this.rep.RepGridColumn(m);        // Maak een grid kolom 
                gc.VisibleIndex = Index;
                Index++;
                this.grvMain.Columns.Add(gc);                           // Voeg de kolom toe
            }
        }

        /// <summary>
        /// Uses a type test instead of doValidate, so a refresh with an empty date editor skips the
        /// load silently, with no message box.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            if (this.sleStartDatum.EditValue is DateTime && this.sleEindDatum.EditValue is DateTime)
                await GetData();
        }

        /// <summary>
        /// Acts on the focused row only; with no focused row nothing opens.
        /// </summary>
        private async void psbEditKlant_Click(object sender, EventArgs e)
        {
            WerkbriefExtModel model = this.grdMain.GetFocusedObject(this.grvMain) as WerkbriefExtModel;
            if (model != null)
                await FormKlantEdit.StartForm(model.pl_kl_id, this.CurrentScreen);
        }

        /// <summary>
        /// Writes the chosen rows to a new uniquely named workbook in the user's temp path and
        /// saves it. On success it makes the file read-only and opens it.
        /// </summary>
        private void NaarExcel(string selDesc, DateTime startDate, DateTime endDate, Rep repExcel)
        {
            int co = 0;
            int headerrow = 0;
            // Row 1 is left above the data, so values start on row 2.
            int datarow = 2; // 1 based
            string f = "";
            bool success = true;
            string saveTitle = SoltaZa.StringFactory.OverzichtExcel(SoltaZa.SoltaZaStrings.Werkbrief);
            f = LibClass.Instance.TempPathUser + OF.GetUniqueFileName(LibClass.Instance.TempPathUser, repExcel.RepNameXls);

            using (HourGlass hg = new HourGlass())
            {
                List<WerkbriefExtModel> list;
                // The export dialog's record choice decides between the selected rows and all rows
                // of the grid view.
                if (repExcel.ExcelExportRecords == RepExcelExportRecords.SelectedRecords)
                    list = this.grdMain.GetSelectedObjects<WerkbriefExtModel>(this.grvMain);
                else
                    list = this.grdMain.GetObjects<WerkbriefExtModel>(this.grvMain);

                // Re-sorts with Dynamic LINQ on the SortOrder string of the export rep, so the
                // file order can differ from the order on screen.
                list = System.Linq.Dynamic.DynamicQueryable.OrderBy(list.AsQueryable(), repExcel.SortOrder).ToList();
                DataTable dt = WelveVio.DataHelper.ConvertToDataTable(list);   // Convert temp list to a datatable 
                repExcel.RegisterGrouping(dt);                                  // Register grouped columns

                Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;    // No exception if workbook is closed
                Syncfusion.XlsIO.IWorkbook workbook = repExcel.CreateWorkbook(1, repExcel.RepModel);
                workbook.Version = Syncfusion.XlsIO.ExcelVersion.Excel2007;
                Syncfusion.XlsIO.IWorksheet worksheet = workbook.Worksheets[0];
                // This holds the number of data rows, despite its name, and is passed on as the
                // row count for every column.
                int repFieldCount = dt.Rows.Count;

                // Only fields of the five listed types get a column, and co counts only those. For
                // example, fields of type VARCHAR, an unlisted type, then INT land in worksheet
                // columns 1 and 2 with no gap.
                foreach (SoltaZa.RepFieldModel rm in repExcel.RepFieldList)
                {
                    string c = rm.bf_fieldname;
                    switch (rm.bf_fieldtype)
                    {
                        case "VARCHAR":
                        case "VARCHARMULTI":
                        case "DATETIME":
                        case "DECIMAL":
                        case "INT":
                            co++;
                            repExcel.RepExcelColumn(rm, worksheet, co, dt, datarow, repFieldCount, c); break;
                        default:
                            break;
                    }
                }

                // Set titles and selection description in setpup
                string sdatum = startDate.ToString("dd-MM-yyyy");
                // When both dates are equal the title shows one date; otherwise it shows both
                // dates joined by the tm string.
                if (endDate != startDate) sdatum += " " + SoltaZa.SoltaZaStrings.tm + " " + endDate.ToString("dd-MM-yyyy");
                string repTitle = string.Format(SoltaZa.SoltaZaStrings.Werkbrieven + " ({0})", sdatum);
                repExcel.SetPageSettings(worksheet, repExcel.RepModel, repTitle, selDesc);

                try
                {
                    // A failed save, for example when the file is already open, shows an error and
                    // sets success to false so the file is not launched. The workbook is closed in
                    // both cases.
                    workbook.SaveAs(f);
                }
                catch (Exception)
                {
                    OF.ErrorBox(saveTitle, string.Format(SoltaZaStrings.Bestand_0_NietGeschrevenWellichtGeopend, f));
                    success = false;
                }
                finally
                {
                    workbook.Close();
                    Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
                }
            }

            // The file is made read-only only after a successful save and before it is opened.
            if (success)
            {
                OF.MakeFileReadOnly(f);
                OF.LaunchFile(f);
            }
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            this.AcceptSelection();
        }

        /// <summary>
        /// The button is disabled while the form opens so a second click cannot start it twice. The
        /// finally block re-enables it even if opening throws.
        /// </summary>
        private async void psbUzkEdit_Click(object sender, EventArgs e)
        {
            try
            {
                this.psbUzkEdit.Enabled = false;
                WerkbriefExtModel model = this.grdMain.GetFocusedObject(this.grvMain) as WerkbriefExtModel;
                if (model != null)
                    await FormUzkEdit.StartForm(model.pl_uk_id, this.CurrentScreen);
            }
            finally
            {
                this.psbUzkEdit.Enabled = true;
            }
        }

        /// <summary>
        /// Enter in any filter field goes through psbSearch, so it takes the same validation path
        /// as a click.
        /// </summary>
        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) this.psbSearch.PerformClick();
        }

        /// <summary>
        /// A changed report layout can change the field list, so the columns are cleared and
        /// rebuilt before the data is reloaded.
        /// </summary>
        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            this.grvMain.Columns.Clear();
            this.CreateColumns();
            await GetData();
            Application.DoEvents();
        }

        /// <summary>
        /// Shows the photo for the focused row's uzk id, or clears it when no row is focused.
        /// </summary>
        private async void grvMain_FocusedRowObjectChanged(object sender, FocusedRowObjectChangedEventArgs e)
        {
            WerkbriefExtModel model = this.grdMain.GetFocusedObject(this.grvMain) as WerkbriefExtModel;
            if (model != null) await this.ctrlFoto.ShowFoto(model.pl_uk_id); else this.ctrlFoto.Clear();
        }

        /// <summary>
        /// Deletes only the focused werkbrief, even when several rows are selected. No GetData call
        /// follows here; instead it broadcasts PLAATSINGWEEK, one of the names this grid registered
        /// for in LoadPlanlijst.
        /// </summary>
        private async void psbDelete_Click(object sender, EventArgs e)
        {
            WerkbriefExtModel model = this.grdMain.GetFocusedObject(this.grvMain) as WerkbriefExtModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(RegelneefStrings.FormWerkbrief_WbVerw, RegelneefStrings.FormWerkbrief_WbVerwDoorgaan, true))
                {
                    await this.repo.DeleteWerkBrief(model.pw_id);
                    MessengerHelper.SendOurRefreshMessage("PLAATSINGWEEK");
                }
            }
        }

        /// <summary>
        /// Also runs when the grid raises OurChoose. It opens the editor from the focused row's
        /// pl_id and pw_start.
        /// </summary>
        private async void psbEdit_Click(object sender, EventArgs e)
        {
            WerkbriefExtModel model = this.grdMain.GetFocusedObject(this.grvMain) as WerkbriefExtModel;
            if (model != null)
            {
                FormWerkbriefEdit newForm = new FormWerkbriefEdit(model.pl_id, model.pw_start);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.MainId = -1;    // Voor FormPlanningDagEdit
                await newForm.Show();
            }
        }

        /// <summary>
        /// Needs a focused row, then passes every selected werkbrief id along with the focused id
        /// to the layout.
        /// </summary>
        private async void psbDocs_Click(object sender, EventArgs e)
        {
            WerkbriefExtModel model = this.grdMain.GetFocusedObject(this.grvMain) as WerkbriefExtModel;
            if (model != null)
            {
                List<WerkbriefExtModel> list = this.grdMain.GetSelectedObjects<WerkbriefExtModel>(this.grvMain);
                List<int> idList = list.Select(m => m.pw_id).ToList();
                WerkbriefLayout layout = new WerkbriefLayout();
                await layout.Start(idList, model.pw_id, this.CurrentScreen);
            }
        }

        /// <summary>
        /// Needs a focused row, but passes every selected werkbrief id to the new form.
        /// </summary>
        private async void psbFinDoc_Click(object sender, EventArgs e)
        {
            WerkbriefExtModel model = this.grdMain.GetFocusedObject(this.grvMain) as WerkbriefExtModel;
            if (model != null)
            {
                List<WerkbriefExtModel> list = this.grdMain.GetSelectedObjects<WerkbriefExtModel>(this.grvMain);
                List<int> idList = list.Select(m => m.pw_id).ToList();
                FormFinDoc newForm = new FormFinDoc();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.WerkbriefIds = idList;
                await newForm.Show();
            }
        }

        /// <summary>
        /// Works from the selection alone; with no selected rows it does nothing.
        /// </summary>
        private async void psbExport_Click(object sender, EventArgs e)
        {
            List<WerkbriefExtModel> list = this.grdMain.GetSelectedObjects<WerkbriefExtModel>(this.grvMain);
            if (list.Count > 0)
            {
                List<int> idList = list.Select(m => m.pw_id).ToList();
                FormExportWerkbrief newForm = new FormExportWerkbrief();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                await newForm.AddWerkBrieven(idList);
                await newForm.Show();
            }
        }

        /// <summary>
        /// Builds a separate Rep of type ExcelRecords so the print rep that drives the grid is left
        /// unchanged. The checked branch names become the selection description in the sheet.
        /// </summary>
        private void psbExcel_Click(object sender, EventArgs e)
        {
            WelveVio.Rep repExcel = new Rep(24, RepTypeEnum.ExcelRecords, true);
            AppFunctions.SetRepLanguage(repExcel);

            if (repExcel.CancelledByUser == false)
            {
                string filialen = this.CtrlFiliaal.CheckedTextInList;
                this.NaarExcel(filialen, this.sleStartDatum.DateTime, this.sleEindDatum.DateTime, repExcel);
            }
        }

        /// <summary>
        /// A plain click opens the placement on the Dag tab, while the arrow menu items open the
        /// same placement on the Loon, OverWerk or Looncomp tab.
        /// </summary>
        private async void psbEditPlaatsing_Click(object sender, EventArgs e)
        {
            WerkbriefExtModel model = this.grdMain.GetFocusedObject(this.grvMain) as WerkbriefExtModel;
            if (model != null)
                await PlanningHelper.EditPlaatsing(new List<int> { model.pl_id }, PlaatsingTab.Dag, this.CurrentScreen);
        }

        /// <summary>
        /// The menu opens at the cursor only when a row is focused.
        /// </summary>
        private void psbEditPlaatsing_ArrowButtonClick(object sender, EventArgs e)
        {
            WerkbriefExtModel model = this.grdMain.GetFocusedObject(this.grvMain) as WerkbriefExtModel;
            if (model != null)
            {
                mnuPsbPlaatsingEdit.Show(this.psbEditPlaatsing, this.psbEditPlaatsing.PointToClient(Cursor.Position));
            }
        }

        private async void mniPlaatsingLoon_Click(object sender, EventArgs e)
        {
            WerkbriefExtModel model = this.grdMain.GetFocusedObject(this.grvMain) as WerkbriefExtModel;
            if (model != null)
                await PlanningHelper.EditPlaatsing(new List<int> { model.pl_id }, PlaatsingTab.Loon, this.CurrentScreen);
        }

        private async void mniPlaatsingOverwerk_Click(object sender, EventArgs e)
        {
            WerkbriefExtModel model = this.grdMain.GetFocusedObject(this.grvMain) as WerkbriefExtModel;
            if (model != null)
                await PlanningHelper.EditPlaatsing(new List<int> { model.pl_id }, PlaatsingTab.OverWerk, this.CurrentScreen);
        }

        private async void mniPlaatsingLooncomp_Click(object sender, EventArgs e)
        {
            WerkbriefExtModel model = this.grdMain.GetFocusedObject(this.grvMain) as WerkbriefExtModel;
            if (model != null)
                await PlanningHelper.EditPlaatsing(new List<int> { model.pl_id }, PlaatsingTab.Looncomp, this.CurrentScreen);
        }


        /// <summary>
        /// Compares the cell's text form, so only values whose ToString gives exactly 0,00 turn
        /// light gray, and that check runs first. In columns whose field name contains verschil,
        /// 1,50 turns dark green, while -2,00 or any value not above zero turns dark red.
        /// </summary>
        private void grvMain_RowCellStyle(object sender, RowCellStyleEventArgs e)   // Kleur maken indien geen waarde
        {
            if (e.CellValue != null)
            {
                if (e.CellValue.ToString().Equals("0,00"))
                {
                    e.Appearance.ForeColor = System.Drawing.Color.LightGray;
                }
                else if (e.Column.FieldName.Contains("verschil"))
                {
                    if (OF.ConvertToDecimal(e.CellValue) > 0) e.Appearance.ForeColor = System.Drawing.Color.DarkGreen;
                    else e.Appearance.ForeColor = System.Drawing.Color.DarkRed;
                }
            }
        }

        private void psbSelect_Click_1(object sender, EventArgs e)
        {
            this.AcceptSelection();
        }

        /// <summary>
        /// The status stays -1 for non-indicator cells and for rows that are not a
        /// WerkbriefExtModel; the drawing helper receives that value too.
        /// </summary>
        private void grvMain_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            int status = -1;

            if (e.Info.IsRowIndicator)
            {
                var model = ((GridView)sender).GetRow(e.RowHandle) as WerkbriefExtModel;
                if (model != null) status = model.connectstatus;
            }

            ConnectHelpers.DrawRowIndicatorRegelConnect(status, e);
        }

        private async void grdMain_OurIndicatorClick(object sender, EventArgs e)
        {
            await RegelConnect();
        }

        /// <summary>
        /// Hit-tests the current cursor position, not e.Location, and starts connect only when it
        /// lands on the row indicator.
        /// </summary>
        private async void grdMain_MouseClick(object sender, MouseEventArgs e)
        {
            GridView grdview = this.grvMain;
            GridHitInfo hi = grdview.CalcHitInfo(grdview.GridControl.PointToClient(Control.MousePosition));
            if (GridHitTest.RowIndicator == hi.HitTest)
            {
                await RegelConnect();
            }
        }

        /// <summary>
        /// Sends the uzk id of every selected row. Select does not remove duplicates, so two
        /// werkbrieven of the same uzk give that id twice.
        /// </summary>
        private async Task RegelConnect()
        {
            // Record ophalen en doorgeven aan de static ConnectHelper klasse
            // NB Dit doen wij niet met MessengerHelper omdat wij de Screen moeten doorgeven zodat het Formulier gesloten kan worden
            var listSelected = grdMain.GetSelectedObjects<WerkbriefExtModel>(grvMain); 
            List<int> uk_idList = listSelected.Select(m => m.pl_uk_id).ToList();
            await ConnectHelpers.Connect(uk_idList, CurrentScreen);
        }

        /// <summary>
        /// The menu opens only when the grid has a focused object.
        /// </summary>
        private void psbEdit_ArrowButtonClick(object sender, EventArgs e)
        {
            if (grdMain.HasFocusedObject(grvMain))
                this.mnuWerkbrief.Show(this.psbEdit, this.psbEdit.PointToClient(Cursor.Position));
        }

        /// <summary>
        /// Returns early when nothing is selected. The target screen comes from the form found from
        /// the grid, not from this form's CurrentScreen property.
        /// </summary>
        private async void mniWerkBriefEditMulti_Click(object sender, EventArgs e)
        {
            var listSelected = grdMain.GetSelectedObjects<WerkbriefExtModel>(grvMain); if (listSelected.Count == 0) return;
            var werkbriefIds = listSelected.Select(m => m.pw_id).ToList(); if (werkbriefIds.Count == 0) return;
            var form = WelveVio.OF.FindForm(grdMain);
            FormWerkbriefEditMulti newForm = new FormWerkbriefEditMulti();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, form.CurrentScreen);
            newForm.WerkbriefIds = werkbriefIds;
            await newForm.Show();
        }
    }
}
