/*
 * Lets the user pick stored layouts of one base layout (report, Word or Excel) and run them
 * against a DataSet supplied by the caller, with output to screen, printer, file, e-mail or a sign
 * request. Layout bytes live in the repository resolved from LibClass. Before use they are copied
 * to a per-layout cache file in the user temp folder, and that file's last-write time is stamped
 * with the layout's la_changed, so later runs reuse it while the two still match. The export-type
 * and format radio groups feed the IsXxx properties, and psbStart_Click and the Start*Layout
 * methods branch on those. Maintenance buttons import, export, copy, delete, convert and design
 * layouts, then broadcast a LAYOUT refresh that reloads mainList through GetData. Callers set
 * IdBaseLayout, LayoutContactList and the Default* properties before showing the form, because
 * BeforeShow reads them, and set DsReport before a layout is run.
 */
using Aspose.Words;
using DevExpress.Data;
using DevExpress.Data.Filtering;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports;
using DevExpress.XtraReports.UI;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PetaPoco;
using SoltaZa;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;


namespace WelveVio
{
    /// <summary>
    /// Form that lists the layouts of one base layout in grvMain and runs the selected ones. The
    /// form instance is handed to each WordMerge as its third constructor argument. SetStatus
    /// updates the read-only status box during long steps.
    /// </summary>
    public class FormLayout : FormBase2, ILayoutStatus
    {
        /// <summary>
        /// Id of the report layout currently open in OurDesignForm. psbEditLayout_Click sets it
        /// before the designer opens, and SaveReportStreamToBlobEventHandler reads it on every
        /// save, so a save is written to that layout. It is -1 until a designer has been opened.
        /// </summary>
        private int idLayoutInDesigner = -1;
        /// <summary>
        /// Base layout whose layouts are listed. GetData, new layouts, the _merge lookup and the
        /// stored collapsed flag are all keyed on it, so it must be set before the form is shown.
        /// </summary>
        public int IdBaseLayout { get; set; }
        /// <summary>
        /// List bound to grdMain in BeforeShow. GetData merges fresh repository results into this
        /// same instance through RefreshFromNewList, and CheckCachedReport and HandleRefreshMessage
        /// search it by la_id.
        /// </summary>
        private List<LayoutModel> mainList;
        /// <summary>
        /// Contacts offered in chbEmailItems. BeforeShow reads this list once, so later changes do
        /// not reach the checklist. When the list holds exactly one contact, that contact is
        /// pre-checked.
        /// </summary>
        public List<LayoutContactModel> LayoutContactList = new List<LayoutContactModel>();
        /// <summary>
        /// Layout repository resolved in the constructor; every database read and write on this
        /// form goes through it.
        /// </summary>
        private ILibLayoutRepo repo;

        /// <summary>
        /// Data merged into layouts. It is set only through the DsReport setter, which also
        /// refreshes the record count label. It is passed to the designer, WordMerge,
        /// LayoutExcelWriter, MergeCodeFile and DatasetToExcel.
        /// </summary>
        private DataSet dsReport;
        /// <summary>
        /// When true, which is the constructor default, output written to the temp folder without a
        /// save dialog is passed to OF.MakeFileReadOnly before it is launched. Files chosen through
        /// a save dialog are not passed to it.
        /// </summary>
        public bool ProduceReadOnlyFiles { get; set; }

        /// <summary>
        /// Export type preselected for report layouts by SetOutputControls. Only Screen, Printer
        /// and File are applied; any other value leaves rbgExportType as it was.
        /// </summary>
        public LayoutExportType DefaultReportExportType { get; set; }
        /// <summary>
        /// Report file format preselected in rbgReportExportFormat when a report layout is
        /// selected; its integer value is written as the radio group's EditValue.
        /// </summary>
        public LayoutReportExportFileType DefaultReportExportFileType { get; set; }
        /// <summary>
        /// Suggested name for report exports. Every report export to file, e-mail or sign request
        /// rebuilds it from the layout name plus an extension, so after a run it holds the last
        /// name used.
        /// </summary>
        public string DefaultExportFileName { get; set; }
        /// <summary>
        /// Initial folder for every save dialog in the Start*Layout methods. It is applied only
        /// when its length is above zero.
        /// </summary>
        public string DefaultExportPath { get; set; }
        /// <summary>
        /// Passed to FormLayoutEdit for new and edited layouts. It also gates
        /// psbSamenvoegcodes_Click, which does nothing while this is false. The constructor sets it
        /// to true.
        /// </summary>
        public bool AllowWord { get; set; }
        /// <summary>
        /// Passed to FormLayoutEdit for new, edited and copied layouts. The constructor leaves it
        /// at false.
        /// </summary>
        public bool AllowExcel { get; set; }

        /// <summary>
        /// Raised by CreateSignRequest with the produced file and the chosen contact. Whether any
        /// handler is attached also decides, in SetOutputControls, whether the SignRequest export
        /// option is enabled.
        /// </summary>
        public event SignRequestEventHandler SignRequest;

        /// <summary>
        /// Grouped by lg_naam, with multi-select switched on in the constructor. The selection
        /// feeds psbStart_Click and CheckOutputControls, while the focused row feeds the buttons
        /// that act on one layout.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbClose;
        private OurButton psbStart;
        private DevExpress.XtraGrid.Columns.GridColumn colla_naam;
        private DevExpress.XtraGrid.Columns.GridColumn colimagesize;
        private OurButton psbExportLayout;
        private OurButton psbCopy;
        private OurButton psbDelete;
        private OurButton psbEditLayout;
        private OurButton psbEdit;
        private OurButton psbNew;
        /// <summary>
        /// Shows or hides grpOnderhoud and the date and size columns. BeforeShow makes it visible
        /// for users with the form's permission, or with the design licence plus DESIGNREPORTS.
        /// </summary>
        private OurCheckBox chbShowOnderhoud;
        private DevExpress.XtraGrid.Columns.GridColumn colla_changed;
        private DevExpress.XtraGrid.Columns.GridColumn colla_lt_id;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.TextEdit sleStatus;
        /// <summary>
        /// When checked, exports ask for a target through a SaveFileDialog. When unchecked, they go
        /// to a unique name in the user temp folder and are launched at once.
        /// </summary>
        private OurCheckBox chbUseSaveAs;
        private DevExpress.XtraGrid.Columns.GridColumn lg_naam;
        /// <summary>
        /// Office or PDF choice for Word and Excel layouts; its EditValue is compared with
        /// LayoutOfficeExportFileType values.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rbgOfficeExportFormat;
        /// <summary>
        /// Export target. IsScreenExport and the related properties compare its EditValue with
        /// LayoutExportType values, so its items must carry those integers.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rbgExportType;
        /// <summary>
        /// Report output format. The IsXxxFileType properties compare its EditValue with
        /// LayoutReportExportFileType values.
        /// </summary>
        private DevExpress.XtraEditors.RadioGroup rbgReportExportFormat;
        private DevExpress.XtraEditors.GroupControl grpLayouts;
        private DevExpress.XtraEditors.GroupControl grpOnderhoud;
        private DevExpress.XtraEditors.GroupControl grpExportType;
        private DevExpress.XtraEditors.GroupControl grpExportFormat;
        private OurButton psbSamenvoegcodes;
        /// <summary>
        /// Shows the row count of the first DsReport table, as set by CheckAantalRecords.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl lblAantalRecords;
        /// <summary>
        /// Collapses or expands all groups. A change is saved back to the base layout only while
        /// this box has focus.
        /// </summary>
        private OurCheckBox chbCollapsed;
        private DevExpress.XtraGrid.Columns.GridColumn colopties;
        /// <summary>
        /// Checklist whose item values are LayoutContactModel objects. CreateEmail addresses every
        /// checked item, while CreateSignRequest accepts at most one.
        /// </summary>
        private OurCheckedComboBoxEdit chbEmailItems;
        /// <summary>
        /// Icons that the la_lt_id column shows through repositoryItemImageComboBox1.
        /// </summary>
        private DevExpress.Utils.ImageCollection imagesLayoutType;
        private OurButton psbImportLayout;
        private OurButton psbDocx;
        private OurButton psbExportData;

        /// <summary>
        /// Values of the rbgExportType items, counting from 1: Screen 1, Printer 2, File 3, Email
        /// 4, SignRequest 5.
        /// </summary>
        public enum LayoutExportType
        {
            Screen = 1,
            Printer,
            File,
            Email,
            SignRequest
        }

        /// <summary>
        /// Values of the rbgOfficeExportFormat items: Office 0, PDF 1. StartWordLayout and
        /// StartExcelLayout test the two values in separate if statements.
        /// </summary>
        public enum LayoutOfficeExportFileType
        {
            Office = 0,
            PDF
        }

        /// <summary>
        /// Values of the rbgReportExportFormat items: PDF 0, RTF 1, XLS 2, HTM 3, matched by the
        /// IsXxxFileType properties.
        /// </summary>
        public enum LayoutReportExportFileType
        {
            PDF = 0,
            RTF,
            XLS,
            HTM            
        }

        /// <summary>
        /// Signature for SignRequest handlers. The args carry the file plus the chosen contact's
        /// Email, Name, TableName and TableId.
        /// </summary>
        public delegate void SignRequestEventHandler(object sender, SignRequestEventArgs e);

        /// <summary>
        /// Sets defaults that callers may override before showing the form: read-only temp outputs,
        /// Word allowed, report output to screen as PDF, and an empty export name and path. The
        /// layout repository must already be registered with LibClass. Multi-select on the grid is
        /// what lets several Word layouts be merged in one run.
        /// </summary>
        public FormLayout()
        {
            InitializeComponent();
            ProduceReadOnlyFiles = true;
            mainList = new List<LayoutModel>();
            repo = LibClass.Instance.AppRootGet<ILibLayoutRepo>();
            LibClass.Instance.SetGridDefaults(grvMain);
            grvMain.OptionsSelection.MultiSelect = true;
            grvMain.OptionsBehavior.AutoExpandAllGroups = true;
            GridViewForSelection = grvMain;
            UserPermString = "MAINTREPORTS";
            AllowWord = true;
            DefaultReportExportFileType = LayoutReportExportFileType.PDF;
            DefaultReportExportType = LayoutExportType.Screen;
            DefaultExportFileName = "";
            DefaultExportPath = "";
        }

        /// <summary>
        /// Besides disposing the components, removes the Messenger registration that BeforeShow
        /// makes for LAYOUTNEW, so the form stops receiving those messages.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
                Messenger.Default.Unregister(this);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The grid groups by lg_naam, through
        /// GroupCount 1 with an ascending sort on that column. imagesize is displayed with N0 digit
        /// grouping and la_changed as day-month-year hours:minutes. OurBeforeShow and OurAfterShow
        /// are routed to BeforeShow and FormLayout_OurAfterShow.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLayout));
            grdMain = new OurXtraGrid();
            grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            colla_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            colimagesize = new DevExpress.XtraGrid.Columns.GridColumn();
            colla_changed = new DevExpress.XtraGrid.Columns.GridColumn();
            colla_lt_id = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            imagesLayoutType = new DevExpress.Utils.ImageCollection(components);
            lg_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            colopties = new DevExpress.XtraGrid.Columns.GridColumn();
            psbClose = new OurButton();
            psbStart = new OurButton();
            psbExportLayout = new OurButton();
            psbCopy = new OurButton();
            psbDelete = new OurButton();
            psbEditLayout = new OurButton();
            psbEdit = new OurButton();
            psbNew = new OurButton();
            chbShowOnderhoud = new OurCheckBox();
            sleStatus = new DevExpress.XtraEditors.TextEdit();
            chbUseSaveAs = new OurCheckBox();
            rbgOfficeExportFormat = new DevExpress.XtraEditors.RadioGroup();
            rbgExportType = new DevExpress.XtraEditors.RadioGroup();
            rbgReportExportFormat = new DevExpress.XtraEditors.RadioGroup();
            grpLayouts = new DevExpress.XtraEditors.GroupControl();
            grpOnderhoud = new DevExpress.XtraEditors.GroupControl();
            psbDocx = new OurButton();
            psbExportData = new OurButton();
            chbCollapsed = new OurCheckBox();
            psbSamenvoegcodes = new OurButton();
            psbImportLayout = new OurButton();
            grpExportType = new DevExpress.XtraEditors.GroupControl();
            chbEmailItems = new OurCheckedComboBoxEdit();
            grpExportFormat = new DevExpress.XtraEditors.GroupControl();
            lblAantalRecords = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(imagesLayoutType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbExportLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbCopy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbEditLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chbShowOnderhoud.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chbUseSaveAs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rbgOfficeExportFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rbgExportType.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(rbgReportExportFormat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpLayouts)).BeginInit();
            grpLayouts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(grpOnderhoud)).BeginInit();
            grpOnderhoud.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(psbDocx)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbExportData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chbCollapsed.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbSamenvoegcodes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbImportLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpExportType)).BeginInit();
            grpExportType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(chbEmailItems)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chbEmailItems.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grpExportFormat)).BeginInit();
            grpExportFormat.SuspendLayout();
            SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(grdMain, "grdMain");
            grdMain.CustomSortColumnNames = null;
            grdMain.MainView = grvMain;
            grdMain.Name = "grdMain";
            grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                repositoryItemImageComboBox1});
            grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                grvMain});
            grdMain.OurChoose += new OurXtraGrid.OurChooseEventHandler(grdMain_OurChoose);
            grdMain.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                colla_naam,
                colimagesize,
                colla_changed,
                colla_lt_id,
                lg_naam,
                colopties});
            grvMain.GridControl = grdMain;
            grvMain.GroupCount = 1;
            resources.ApplyResources(grvMain, "grvMain");
            grvMain.Name = "grvMain";
            grvMain.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
                new DevExpress.XtraGrid.Columns.GridColumnSortInfo(lg_naam, DevExpress.Data.ColumnSortOrder.Ascending)});
            grvMain.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(grvMain_SelectionChanged);
            grvMain.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(grvMain_FocusedRowChanged);
            // 
            // colla_naam
            // 
            resources.ApplyResources(colla_naam, "colla_naam");
            colla_naam.FieldName = "la_naam";
            colla_naam.Name = "colla_naam";
            colla_naam.OptionsFilter.AllowFilter = false;
            // 
            // colimagesize
            // 
            colimagesize.AppearanceHeader.BackColor = System.Drawing.SystemColors.Control;
            colimagesize.AppearanceHeader.BackColor2 = ((System.Drawing.Color)(resources.GetObject("colimagesize.AppearanceHeader.BackColor2")));
            colimagesize.AppearanceHeader.Options.UseBackColor = true;
            colimagesize.AppearanceHeader.Options.UseTextOptions = true;
            colimagesize.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(colimagesize, "colimagesize");
            colimagesize.DisplayFormat.FormatString = "N0";
            colimagesize.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            colimagesize.FieldName = "imagesize";
            colimagesize.MinWidth = 58;
            colimagesize.Name = "colimagesize";
            colimagesize.OptionsColumn.FixedWidth = true;
            colimagesize.OptionsFilter.AllowFilter = false;
            // 
            // colla_changed
            // 
            resources.ApplyResources(colla_changed, "colla_changed");
            colla_changed.DisplayFormat.FormatString = "dd-MM-yyyy HH:mm";
            colla_changed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colla_changed.FieldName = "la_changed";
            colla_changed.MinWidth = 94;
            colla_changed.Name = "colla_changed";
            colla_changed.OptionsColumn.FixedWidth = true;
            colla_changed.OptionsFilter.AllowFilter = false;
            // 
            // colla_lt_id
            // 
            resources.ApplyResources(colla_lt_id, "colla_lt_id");
            colla_lt_id.ColumnEdit = repositoryItemImageComboBox1;
            colla_lt_id.FieldName = "la_lt_id";
            colla_lt_id.MinWidth = 17;
            colla_lt_id.Name = "colla_lt_id";
            colla_lt_id.OptionsColumn.FixedWidth = true;
            colla_lt_id.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))))});
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items"), resources.GetObject("repositoryItemImageComboBox1.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items2")))),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items3"), resources.GetObject("repositoryItemImageComboBox1.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items5")))),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items6"), resources.GetObject("repositoryItemImageComboBox1.Items7"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items8"))))});
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            repositoryItemImageComboBox1.SmallImages = imagesLayoutType;
            // 
            // imagesLayoutType
            // 
            imagesLayoutType.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("imagesLayoutType.ImageStream")));
            imagesLayoutType.Images.SetKeyName(0, "ShowTestReport_16x16.png");
            imagesLayoutType.Images.SetKeyName(1, "Word_01.png");
            imagesLayoutType.Images.SetKeyName(2, "Microsoft-Excel-2013-02.png");
            // 
            // lg_naam
            // 
            resources.ApplyResources(lg_naam, "lg_naam");
            lg_naam.FieldName = "lg_naam";
            lg_naam.Name = "lg_naam";
            lg_naam.OptionsFilter.AllowFilter = false;
            // 
            // colopties
            // 
            resources.ApplyResources(colopties, "colopties");
            colopties.FieldName = "opties";
            colopties.Name = "colopties";
            colopties.OptionsColumn.FixedWidth = true;
            colopties.OptionsFilter.AllowFilter = false;
            // 
            // psbClose
            // 
            resources.ApplyResources(psbClose, "psbClose");
            psbClose.Name = "psbClose";
            psbClose.Click += new System.EventHandler(psbClose_Click);
            // 
            // psbStart
            // 
            resources.ApplyResources(psbStart, "psbStart");
            psbStart.Name = "psbStart";
            psbStart.Click += new System.EventHandler(psbStart_Click);
            // 
            // psbExportLayout
            // 
            resources.ApplyResources(psbExportLayout, "psbExportLayout");
            psbExportLayout.Name = "psbExportLayout";
            psbExportLayout.Click += new System.EventHandler(psbExportLayout_Click);
            // 
            // psbCopy
            // 
            resources.ApplyResources(psbCopy, "psbCopy");
            psbCopy.Name = "psbCopy";
            psbCopy.Click += new System.EventHandler(psbCopy_Click);
            // 
            // psbDelete
            // 
            resources.ApplyResources(psbDelete, "psbDelete");
            psbDelete.Name = "psbDelete";
            psbDelete.Click += new System.EventHandler(psbDelete_Click);
            // 
            // psbEditLayout
            // 
            resources.ApplyResources(psbEditLayout, "psbEditLayout");
            psbEditLayout.Name = "psbEditLayout";
            psbEditLayout.Click += new System.EventHandler(psbEditLayout_Click);
            // 
            // psbEdit
            // 
            resources.ApplyResources(psbEdit, "psbEdit");
            psbEdit.Name = "psbEdit";
            psbEdit.Click += new System.EventHandler(psbEdit_Click);
            // 
            // psbNew
            // 
            resources.ApplyResources(psbNew, "psbNew");
            psbNew.Name = "psbNew";
            psbNew.Click += new System.EventHandler(psbNew_Click);
            // 
            // chbShowOnderhoud
            // 
            resources.ApplyResources(chbShowOnderhoud, "chbShowOnderhoud");
            chbShowOnderhoud.BindByName = true;
            chbShowOnderhoud.Name = "chbShowOnderhoud";
            chbShowOnderhoud.Properties.Caption = resources.GetString("chbShowOnderhoud.Properties.Caption");
            chbShowOnderhoud.CheckedChanged += new System.EventHandler(chbShowOnderhoud_CheckedChanged);
            // 
            // sleStatus
            // 
            resources.ApplyResources(sleStatus, "sleStatus");
            sleStatus.Name = "sleStatus";
            sleStatus.Properties.Mask.EditMask = resources.GetString("sleStatus.Properties.Mask.EditMask");
            sleStatus.Properties.NullValuePrompt = resources.GetString("sleStatus.Properties.NullValuePrompt");
            sleStatus.Properties.ReadOnly = true;
            // 
            // chbUseSaveAs
            // 
            resources.ApplyResources(chbUseSaveAs, "chbUseSaveAs");
            chbUseSaveAs.BindByName = true;
            chbUseSaveAs.Name = "chbUseSaveAs";
            chbUseSaveAs.Properties.Caption = resources.GetString("chbUseSaveAs.Properties.Caption");
            // 
            // rbgOfficeExportFormat
            // 
            resources.ApplyResources(rbgOfficeExportFormat, "rbgOfficeExportFormat");
            rbgOfficeExportFormat.Name = "rbgOfficeExportFormat";
            rbgOfficeExportFormat.Properties.Columns = 1;
            rbgOfficeExportFormat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rbgOfficeExportFormat.Properties.Items"), resources.GetString("rbgOfficeExportFormat.Properties.Items1")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rbgOfficeExportFormat.Properties.Items2"), resources.GetString("rbgOfficeExportFormat.Properties.Items3"))});
            // 
            // rbgExportType
            // 
            resources.ApplyResources(rbgExportType, "rbgExportType");
            rbgExportType.Name = "rbgExportType";
            rbgExportType.Properties.Columns = 3;
            rbgExportType.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rbgExportType.Properties.Items"), resources.GetString("rbgExportType.Properties.Items1")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rbgExportType.Properties.Items2"), resources.GetString("rbgExportType.Properties.Items3")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rbgExportType.Properties.Items4"), resources.GetString("rbgExportType.Properties.Items5")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rbgExportType.Properties.Items6"), resources.GetString("rbgExportType.Properties.Items7")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rbgExportType.Properties.Items8"), resources.GetString("rbgExportType.Properties.Items9"))});
            rbgExportType.SelectedIndexChanged += new System.EventHandler(rbgExportType_SelectedIndexChanged);
            // 
            // rbgReportExportFormat
            // 
            resources.ApplyResources(rbgReportExportFormat, "rbgReportExportFormat");
            rbgReportExportFormat.Name = "rbgReportExportFormat";
            rbgReportExportFormat.Properties.Columns = 2;
            rbgReportExportFormat.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rbgReportExportFormat.Properties.Items"), resources.GetString("rbgReportExportFormat.Properties.Items1")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rbgReportExportFormat.Properties.Items2"), resources.GetString("rbgReportExportFormat.Properties.Items3")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rbgReportExportFormat.Properties.Items4"), resources.GetString("rbgReportExportFormat.Properties.Items5")),
                new DevExpress.XtraEditors.Controls.RadioGroupItem(resources.GetObject("rbgReportExportFormat.Properties.Items6"), resources.GetString("rbgReportExportFormat.Properties.Items7"))});
            // 
            // grpLayouts
            // 
            resources.ApplyResources(grpLayouts, "grpLayouts");
            grpLayouts.Controls.Add(grdMain);
            grpLayouts.Controls.Add(grpOnderhoud);
            grpLayouts.Name = "grpLayouts";
            // 
            // grpOnderhoud
            // 
            resources.ApplyResources(grpOnderhoud, "grpOnderhoud");
            grpOnderhoud.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            grpOnderhoud.Controls.Add(psbDocx);
            grpOnderhoud.Controls.Add(psbExportData);
            grpOnderhoud.Controls.Add(chbCollapsed);
            grpOnderhoud.Controls.Add(psbSamenvoegcodes);
            grpOnderhoud.Controls.Add(psbDelete);
            grpOnderhoud.Controls.Add(psbCopy);
            grpOnderhoud.Controls.Add(psbExportLayout);
            grpOnderhoud.Controls.Add(psbImportLayout);
            grpOnderhoud.Controls.Add(psbNew);
            grpOnderhoud.Controls.Add(psbEdit);
            grpOnderhoud.Controls.Add(psbEditLayout);
            grpOnderhoud.Name = "grpOnderhoud";
            grpOnderhoud.ShowCaption = false;
            // 
            // psbDocx
            // 
            resources.ApplyResources(psbDocx, "psbDocx");
            psbDocx.Name = "psbDocx";
            psbDocx.Click += new System.EventHandler(psbDocx_Click);
            // 
            // psbExportData
            // 
            resources.ApplyResources(psbExportData, "psbExportData");
            psbExportData.Name = "psbExportData";
            psbExportData.Click += new System.EventHandler(psbExportData_Click);
            // 
            // chbCollapsed
            // 
            chbCollapsed.BindByName = false;
            resources.ApplyResources(chbCollapsed, "chbCollapsed");
            chbCollapsed.Name = "chbCollapsed";
            chbCollapsed.Properties.Caption = resources.GetString("chbCollapsed.Properties.Caption");
            chbCollapsed.CheckedChanged += new System.EventHandler(chbCollapsed_CheckedChanged);
            // 
            // psbSamenvoegcodes
            // 
            resources.ApplyResources(psbSamenvoegcodes, "psbSamenvoegcodes");
            psbSamenvoegcodes.Name = "psbSamenvoegcodes";
            psbSamenvoegcodes.Click += new System.EventHandler(psbSamenvoegcodes_Click);
            // 
            // psbImportLayout
            // 
            resources.ApplyResources(psbImportLayout, "psbImportLayout");
            psbImportLayout.Name = "psbImportLayout";
            psbImportLayout.Click += new System.EventHandler(psbImportLayout_Click);
            // 
            // grpExportType
            // 
            resources.ApplyResources(grpExportType, "grpExportType");
            grpExportType.Controls.Add(chbEmailItems);
            grpExportType.Controls.Add(rbgExportType);
            grpExportType.Name = "grpExportType";
            // 
            // chbEmailItems
            // 
            chbEmailItems.IsChanged = false;
            resources.ApplyResources(chbEmailItems, "chbEmailItems");
            chbEmailItems.Name = "chbEmailItems";
            chbEmailItems.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("chbEmailItems.Properties.Buttons"))))});
            chbEmailItems.Properties.Mask.EditMask = resources.GetString("chbEmailItems.Properties.Mask.EditMask");
            chbEmailItems.Properties.NullValuePrompt = resources.GetString("chbEmailItems.Properties.NullValuePrompt");
            chbEmailItems.Properties.PopupFormSize = new System.Drawing.Size(500, 0);
            chbEmailItems.Properties.ShowToolTipForTrimmedText = DevExpress.Utils.DefaultBoolean.True;
            // 
            // grpExportFormat
            // 
            resources.ApplyResources(grpExportFormat, "grpExportFormat");
            grpExportFormat.Controls.Add(rbgReportExportFormat);
            grpExportFormat.Controls.Add(rbgOfficeExportFormat);
            grpExportFormat.Controls.Add(chbUseSaveAs);
            grpExportFormat.Name = "grpExportFormat";
            // 
            // lblAantalRecords
            // 
            resources.ApplyResources(lblAantalRecords, "lblAantalRecords");
            lblAantalRecords.Appearance.Options.UseTextOptions = true;
            lblAantalRecords.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            lblAantalRecords.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            lblAantalRecords.Name = "lblAantalRecords";
            // 
            // FormLayout
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(lblAantalRecords);
            Controls.Add(grpExportFormat);
            Controls.Add(grpExportType);
            Controls.Add(grpLayouts);
            Controls.Add(sleStatus);
            Controls.Add(chbShowOnderhoud);
            Controls.Add(psbStart);
            Controls.Add(psbClose);
            Name = "FormLayout";
            OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(BeforeShow);
            OurAfterShow += new FormBase2.OurAfterShowEventHandler(FormLayout_OurAfterShow);
            ((System.ComponentModel.ISupportInitialize)(grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemImageComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(imagesLayoutType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbExportLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbCopy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbEditLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chbShowOnderhoud.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chbUseSaveAs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rbgOfficeExportFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rbgExportType.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(rbgReportExportFormat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpLayouts)).EndInit();
            grpLayouts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(grpOnderhoud)).EndInit();
            grpOnderhoud.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(psbDocx)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbExportData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chbCollapsed.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbSamenvoegcodes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbImportLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpExportType)).EndInit();
            grpExportType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(chbEmailItems.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chbEmailItems)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grpExportFormat)).EndInit();
            grpExportFormat.ResumeLayout(false);
            ResumeLayout(false);
        }

        /// <summary>
        /// Does nothing when no handler is attached to SignRequest. Otherwise it counts the checked
        /// contacts. More than one shows FormLayout_MeerdereEmailsKiesEen and stops. Exactly one
        /// copies the trimmed Email plus Name, TableName and TableId into the args. With contacts
        /// present but none checked, it continues only if OF.YesNoBox with
        /// FormLayout_GeenEmailSelectDoorgaan returns true. Example: two of three contacts checked
        /// stops at the count, and one checked raises SignRequest with that contact.
        /// </summary>
        protected virtual void CreateSignRequest(string file)
        {
            if (SignRequest != null)
            {
                string Caption = WelveVioStrings.FormLayout_Ondertekeningsverzoek;
                bool OkToProceed = true;
                SignRequestEventArgs e = new SignRequestEventArgs();
                e.File = file;

                //email 
                int CheckCount = 0;
                // The counting pass runs first, so a multi-selection is rejected before any
                // contact data is copied into the args.
                foreach (CheckedListBoxItem item in chbEmailItems.Properties.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        CheckCount++;
                    }
                }
                if (CheckCount > 1)
                {
                    OF.InfoBox(Caption, WelveVioStrings.FormLayout_MeerdereEmailsKiesEen);
                    OkToProceed = false;
                }

                if (OkToProceed)
                {
                    //get the chosen item
                    foreach (CheckedListBoxItem item in chbEmailItems.Properties.Items)
                    {
                        if (item.CheckState == CheckState.Checked)
                        {
                            // Every item was added in BeforeShow with a LayoutContactModel as its
                            // value, which is what this cast relies on.
                            LayoutContactModel itemModel = (LayoutContactModel)item.Value;
                            e.Email = itemModel.Email.Trim();
                            e.Name = itemModel.Name;
                            e.TableName = itemModel.TableName;
                            e.TableId = itemModel.TableId;
                            break;
                        }
                    }
                    // The prompt appears only when contacts exist but none is checked. With an
                    // empty contact list the request is raised with no contact and no question.
                    if (e.Email.IsNullOrWhiteSpace() && chbEmailItems.Properties.Items.Count > 0 && !OF.YesNoBox(Caption, WelveVioStrings.FormLayout_GeenEmailSelectDoorgaan, false))
                    {
                        OkToProceed = false;
                    }
                }
                if (OkToProceed)
                {
                    SignRequest(this, e);
                }
            }
        }

        /// <summary>
        /// Passed unchanged to every WordMerge that StartWordLayout creates.
        /// </summary>
        public IFieldMergingCallback_FormLayout FieldMergingCallback { get; set; }

        /// <summary>
        /// Write-only. Assigning it stores the DataSet and recomputes the record count label, which
        /// can also disable psbStart.
        /// </summary>
        public DataSet DsReport
        {
            set
            {
                dsReport = value;
                CheckAantalRecords();
            }
        }

        /// <summary>
        /// Counts the rows of the first table only. A null set, a set with no tables, or an empty
        /// first table shows FormLayout_GeenRecordsGeselecteerd in dark red and disables psbStart.
        /// A positive count writes the FormLayout_AantalRecords text plus the number; for example,
        /// 25 rows give that text followed by ': 25'. The positive branch leaves the label colour
        /// and psbStart as they are.
        /// </summary>
        private void CheckAantalRecords()
        {
            int intAantal = 0;
            if (dsReport != null && dsReport.Tables.Count > 0)
            {
                intAantal = dsReport.Tables[0].Rows.Count;
            }
            if (intAantal > 0)
            {
                lblAantalRecords.Text = string.Format("{0}: {1}", WelveVioStrings.FormLayout_AantalRecords, intAantal);
            }
            else
            {
                lblAantalRecords.Text = WelveVioStrings.FormLayout_GeenRecordsGeselecteerd;
                lblAantalRecords.ForeColor = System.Drawing.Color.DarkRed;
                psbStart.Enabled = false;
            }
        }

        /// <summary>
        /// Runs before the form appears. The grid is subscribed to LAYOUT refreshes and bound to
        /// mainList before GetData fills it, so the first load goes through the same merge as later
        /// refreshes. The read-only licence disables psbStart with a status text. The method then
        /// applies the stored collapse state, registers for LAYOUTNEW, and fills chbEmailItems from
        /// LayoutContactList.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            grdMain.RegisterForRefreshMessage("LAYOUT");
            grdMain.DataSource = mainList;
            await GetData();
            // UserPermItem.Enabled gates the maintenance buttons; psbEditLayout has its own test
            // below.
            if (UserPermItem.Enabled)
            {
                psbNew.Enabled = true;
                psbEdit.Enabled = true;
                psbDelete.Enabled = true;
                psbCopy.Enabled = true;
                psbExportLayout.Enabled = true;                
                psbImportLayout.Enabled = true;
                psbExportData.Enabled = true;                
            }

            UserPerm userPerm = new UserPerm();
            UserPermItem designPermItem = userPerm.GetItem("DESIGNREPORTS");
            // Designing needs both the LicDesign flag and the DESIGNREPORTS permission.
            if (LibClass.Instance.LicDesign && designPermItem.Enabled)
            {
                psbEditLayout.Enabled = true;                
            }
            if (UserPermItem.Enabled || (LibClass.Instance.LicDesign && designPermItem.Enabled))
            {
                chbShowOnderhoud.Visible = true;
            }

            if (LibClass.Instance.LicReadOnly)
            {
                psbStart.Enabled = false;
                SetStatus(WelveVioStrings.FormLayout_SamenvoegenNietBeschikbaar);
            }

            //evt window icon initializeren
            this.Icon = LibClass.Instance.FormAppShellInstance.Icon;

            CheckShowOnderhoud();
            CheckOutputControls();
            if (LibClass.Instance.HelpFile.Length > 0)
            {
                HelpButton = true;
                CheckHelpTopic();
            }

            //expand or collapse all groups
            bool collapse = false;
            // The collapse flag belongs to the base layout, so it is read from the first listed
            // layout. An empty list leaves the groups expanded.
            if (mainList.Count > 0 && mainList[0].bl_collapsed)
            {
                collapse = true;
            }

            if (collapse)
            {
                // Setting Checked fires chbCollapsed_CheckedChanged, which collapses the groups
                // but saves nothing, because the box has no focus at this point.
                chbCollapsed.Checked = true;
                grvMain.CollapseAllGroups();
            }

            // LAYOUTNEW messages reach HandleRefreshMessage, which starts an import for a freshly
            // created, still empty layout.
            Messenger.Default.Register<OurRefreshMessage>(this, "LAYOUTNEW", HandleRefreshMessage);

            //determine email list
            if (!LayoutContactList.IsNullOrEmpty())
            {
                CheckState State = CheckState.Unchecked;
                // A single contact is pre-checked, so CreateEmail and CreateSignRequest use it
                // without the user opening the list.
                if (LayoutContactList.Count == 1)
                {
                    State = CheckState.Checked;
                }
                foreach (LayoutContactModel m in LayoutContactList)
                {
                    chbEmailItems.Properties.Items.Add(m, m.DisplayName, State, true);
                }
            }
        }

        /// <summary>
        /// Picks the help page for the current mode: Layouts_onderhouden.htm while chbShowOnderhoud
        /// is checked, otherwise Layouts_starten.htm.
        /// </summary>
        private void CheckHelpTopic()
        {
            if (chbShowOnderhoud.Checked)
            {
                HelpTopic = "Layouts_onderhouden.htm";
            }
            else
            {
                HelpTopic = "Layouts_starten.htm";
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Loads the layouts of IdBaseLayout and merges them into mainList through
        /// RefreshFromNewList on the grid. It runs when the form is shown and whenever the grid
        /// raises OurDataRefresh.
        /// </summary>
        public async Task GetData()
        {
            List<LayoutModel> result = await repo.GetList(IdBaseLayout);
            grdMain.RefreshFromNewList(grvMain, mainList, result);
        }

        /// <summary>
        /// Reads the whole file into memory, stores it as the layout's bytes, then updates
        /// la_sourcefilename from the file name. The update model lists only la_sourcefilename in
        /// ChangedProperties, because the model is otherwise empty apart from la_id. The file is
        /// opened read-only, and a missing file throws before anything is stored.
        /// </summary>
        public async Task LayoutFileToDB(int idLayout, string fileName)
        {
            //create binaryreader
            FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read);
            BinaryReader br = new BinaryReader(fs);
            // ReadBytes with the full stream length loads the file in a single call.
            byte[] imgbyte = br.ReadBytes((int)fs.Length);
            br.Close();
            fs.Close();

            //save file to db, save shortFilename
            await repo.SaveLayoutBytes(idLayout, imgbyte);
            LayoutModel updateModel = new LayoutModel();
            updateModel.la_id = idLayout;
            // Drops the folder and passes the bare name through Right(150); for example,
            // C:\work\offer.docx becomes offer.docx first.
            updateModel.la_sourcefilename = Path.GetFileName(fileName).Right(150);
            updateModel.ChangedProperties = new HashSet<string>() { "la_sourcefilename" };

            await repo.Update(updateModel);
        }

        /// <summary>
        /// Replaces fileName with the stored bytes of the layout. Any existing file is deleted
        /// first, and nothing is written when the stored array is empty. An empty layout therefore
        /// leaves no file behind, and CheckCachedReport then reports failure. The status text is
        /// cleared in finally even if reading fails.
        /// </summary>
        private async Task LayoutDBToFile(int idLayout, string fileName)
        {
            SetStatus(WelveVioStrings.FormLayout_BezigLadenLayoutDb);

            try
            {
                if (File.Exists(fileName))
                    File.Delete(fileName);

                byte[] BinaryData = await repo.GetLayoutBytes(idLayout);
                if (BinaryData.Length > 0)
                {
                    OF.ByteArrayToFile(BinaryData, fileName);
                }
            }
            finally
            {
                SetStatus("");
            }
        }

        /// <summary>
        /// Imports a file into the focused layout. The open-dialog filter follows the layout type.
        /// The user is warned when the file is locked and must confirm overwriting when the layout
        /// already has content. After writing, a LAYOUT refresh reloads the list and a taskbar
        /// notice confirms the import.
        /// </summary>
        private async void psbImportLayout_Click(object sender, EventArgs e)
        {
            string caption = psbImportLayout.Text;
            LayoutModel layout = grdMain.GetFocusedObject(grvMain) as LayoutModel;
            if (layout != null)
            {
                OpenFileDialog dlg = new OpenFileDialog();
                if (layout.IsWord)
                {
                    dlg.Filter = SoltaZaStrings.WordLayoutBestanden + "|*.docx;*.docm;*.doc";
                }
                else if (layout.IsExcel)
                {
                    dlg.Filter = SoltaZaStrings.ExcelBestanden + "|*.xls;*.xlsx;*.xlsm";
                }
                else if (layout.IsReport)
                {
                    dlg.Filter = SoltaZaStrings.RapportLayoutBestanden + " (*.repx)|*.repx";
                }
                // The friendly type name and la_naam fill the two placeholders of the dialog
                // title.
                string layoutTypeFriendly = LayoutHelper.LayoutTypeName(layout);
                dlg.FilterIndex = 1;
                dlg.RestoreDirectory = true;
                dlg.Title = string.Format(WelveVioStrings.FormLayout_Open_0_LayoutVoor_1, layoutTypeFriendly, layout.la_naam);
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string fileName = dlg.FileName;

                    bool doImport = true;
                    // The import stops here only if the file is locked and the user declines.
                    // Otherwise the overwrite question below decides.
                    if (SoltaZa.FileUtils.IsFileLocked(new FileInfo(fileName)) && !OF.YesNoWarningBox(caption, WelveVioStrings.FormLayout_BestandInGebruikDoorgaan, false))
                    {
                        doImport = false;
                    }
                    if (doImport)
                    {
                        // A layout with imagesize 0 is filled without asking; only existing
                        // content triggers the overwrite question with both names in upper case.
                        if (layout.imagesize > 0)
                        {
                            string Message = string.Format(WelveVioStrings.FormLayout_Layout_0_OverschrijvenMet_1, layout.la_naam.ToUpper(), Path.GetFileName(fileName).ToUpper());
                            doImport = OF.YesNoWarningBox(caption, Message, true);
                        }
                    }
                    if (doImport)
                    {
                        SetStatus(WelveVioStrings.FormLayout_BezigSchrijvenDb);
                        try
                        {
                            await LayoutFileToDB(layout.la_id, fileName);
                        }
                        finally
                        {
                            SetStatus("");
                        }
                        MessengerHelper.SendOurRefreshMessage("LAYOUT");
                        OF.TaskbarNotifier(caption, WelveVioStrings.FormLayout_LayoutGeimporteerd);
                    }
                }
            }
        }

        /// <summary>
        /// Writes the focused layout's stored bytes to a file chosen by the user. The suggested
        /// name is 'Layout ' plus the trimmed name and an extension taken from the type: .repx for
        /// reports, .docx or .doc for Word depending on IsDocx, and .xlsx for Excel. For example, a
        /// Word docx layout named ' Offer ' suggests 'Layout Offer.docx'. Word and Excel files can
        /// be opened right after writing; reports cannot.
        /// </summary>
        private async void psbExportLayout_Click(object sender, EventArgs e)
        {
            LayoutModel layout = grdMain.GetFocusedObject(grvMain) as LayoutModel;
            if (layout != null)
            {
                SaveFileDialog dlg = new SaveFileDialog();
                string layoutName = layout.la_naam.Trim();
                if (layout.IsReport)
                {
                    dlg.FileName = "Layout " + layoutName + ".repx";
                    dlg.Filter = SoltaZaStrings.RapportLayoutBestanden + " (*.repx)|*.repx";
                }
                else if (layout.IsWord)
                {
                    if (layout.IsDocx)
                    {
                        dlg.FileName = "Layout " + layoutName + ".docx";
                        dlg.Filter = SoltaZaStrings.WordLayoutBestanden + " (*.docx)|*.docx";
                    }
                    else
                    {
                        dlg.FileName = "Layout " + layoutName + ".doc";
                        dlg.Filter = SoltaZaStrings.WordLayoutBestanden + " (*.doc)|*.doc";
                    }

                }
                else if (layout.IsExcel)
                {
                    dlg.FileName = "Layout " + layoutName + ".xlsx";
                    dlg.Filter = SoltaZaStrings.ExcelBestanden + " (*.xlsx)|*.xlsx";
                }

                dlg.FilterIndex = 1;
                dlg.RestoreDirectory = true;
                dlg.Title = WelveVioStrings.FormLayout_LayoutExporteren;
                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    // The chosen path is lowercased, so the file is written and opened under a
                    // lowercase name.
                    string path = dlg.FileName.ToLower();
                    await LayoutDBToFile(layout.la_id, path);
                    if (layout.IsWord || layout.IsExcel)
                    {
                        string message = string.Format(WelveVioStrings.FormLayout_Bestand_0_GeschrevenOpenen, path);
                        if (OF.YesNoBox(dlg.Title, message, true))
                        {
                            OF.LaunchFile(path);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Handles a save in OurDesignForm. The designer's report is serialized to XML in memory
        /// and stored as the bytes of idLayoutInDesigner. Repository errors are caught and passed
        /// to OF.ErrorBox, because an exception left in an async void handler would go to the
        /// message loop.
        /// </summary>
        private async void SaveReportStreamToBlobEventHandler(object sender, EventArgs e)
        {
            //save layout               
            XtraReport report = ((OurDesignForm)sender).Report;
            MemoryStream saveStream = new MemoryStream();
            report.SaveLayoutToXml(saveStream);
            Byte[] bytes = saveStream.ToArray();
            try
            {
                await repo.SaveLayoutBytes(idLayoutInDesigner, bytes);
            }
            catch (Exception ex)
            {
                OF.ErrorBox(SoltaZaStrings.Foutmelding, ex.Message);
            }
        }

        /// <summary>
        /// Writes the status box, then pumps pending window messages with Application.DoEvents so
        /// the text paints before a long synchronous step. Passing an empty string clears it.
        /// </summary>
        public void SetStatus(string txt)
        {
            sleStatus.Text = txt;
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Opens report layouts in OurDesignForm; for Word and Excel layouts it offers the export
        /// button instead. The cache file is refreshed first, and the designer opens when that
        /// succeeded or the layout is new. For an existing layout the cached file length must equal
        /// imagesize: 10240 against a 10240-byte file opens, any other length does nothing. A
        /// LAYOUT refresh follows after the designer closes.
        /// </summary>
        private async void psbEditLayout_Click(object sender, EventArgs e)
        {
            LayoutModel layout = grdMain.GetFocusedObject(grvMain) as LayoutModel;
            if (layout != null)
            {
                if (layout.IsReport)
                {
                    // Must be set before the designer opens, because the save handler reads this
                    // field and not the layout object.
                    idLayoutInDesigner = layout.la_id;
                    string tempFileName = GetCachedFilename(layout.la_id);
                    // A new layout has no stored bytes, so its cache check fails, yet the designer
                    // still opens with an empty report.
                    bool reportNew = layout.imagesize == 0;
                    bool result = await CheckCachedReport(layout.la_id, tempFileName);

                    if (result | reportNew)
                    {
                        bool headerOk = true;
                        if (!reportNew && new System.IO.FileInfo(tempFileName).Length != layout.imagesize)
                        {
                            headerOk = false;
                        }

                        if (headerOk)
                        {
                            //use subdataset
                            DataSet dsSub = null;
                            // Single-document layouts are designed against the reduced set from
                            // MakeSingleDocumentDataSet for MainId, so the designer sees the same
                            // tables a run will get.
                            if (layout.la_singledocument)
                            {
                                dsSub = MakeSingleDocumentDataSet(dsReport, this.MainId);
                            }
                            else
                            {
                                dsSub = dsReport;
                            }
                            XtraReport designReport = new XtraReport();

                            using (OurDesignForm dlg = new OurDesignForm())
                            {
                                try
                                {
                                    SetStatus(WelveVioStrings.FormLayout_BezigStartDesigner);
                                    using (new HourGlass())
                                    {
                                        // Only a layout with content is loaded from the cache
                                        // file; a new one starts blank.
                                        if (layout.imagesize > 0)
                                        {
                                            designReport.LoadLayout(tempFileName);
                                        }
                                        designReport.DataSource = dsSub;
                                        dlg.SaveReportStreamToBlob += new OurDesignForm.SaveReportStreamToBlobEventHandler(SaveReportStreamToBlobEventHandler);
                                        dlg.OpenReport(designReport);
                                        dlg.layoutName = layout.la_naam;
                                        dlg.ShowInTaskbar = false;
                                    }
                                    // Shown modally over the app shell. The using block disposes
                                    // the designer once it closes.
                                    dlg.ShowDialog(LibClass.Instance.FormAppShellInstance);
                                }
                                catch (Exception ex)
                                {
                                    OF.ErrorBox(SoltaZaStrings.Foutmelding, ex.Message);
                                }
                                finally
                                {
                                    SetStatus("");
                                }
                            }
                            designReport = null;
                            MessengerHelper.SendOurRefreshMessage("LAYOUT");
                        }
                    }
                    tempFileName = null;
                }
                else
                {
                    // For the message text, any non-report layout that is not Word counts as
                    // Excel.
                    string layoutType = (layout.IsWord) ? "Word" : "Excel";
                    string message = string.Format(WelveVioStrings.FormLayout_Een_0_LayoutEditDoorExportImportExporteren, layoutType);
                    if (OF.YesNoBox(psbEditLayout.Text, message, true))
                    {
                        // PerformClick runs psbExportLayout_Click, so the user edits the exported
                        // file and imports it again afterwards.
                        psbExportLayout.PerformClick();
                    }
                }
            }
        }

        /// <summary>
        /// Opens FormLayoutEdit for a new layout (MainId -1) under IdBaseLayout, passing the Word
        /// and Excel switches and the report data. When the focused row has a group id, the new
        /// layout starts in that group.
        /// </summary>
        private async void psbNew_Click(object sender, EventArgs e)
        {
            FormLayoutEdit layoutEdit = new FormLayoutEdit();
            layoutEdit.SetTarget(LibClass.Instance.FormAppShellInstance, CurrentScreen);
            layoutEdit.MainId = -1;
            layoutEdit.la_bl_id = IdBaseLayout;
            layoutEdit.AllowWord = AllowWord;
            layoutEdit.AllowExcel = AllowExcel;
            layoutEdit.DsReport = dsReport;

            LayoutModel layout = grdMain.GetFocusedObject(grvMain) as LayoutModel;
            if (layout != null)
            {
                if (layout.la_lg_id.HasValue)
                {
                    //met group id starten
                    layoutEdit.la_lg_id = layout.la_lg_id.Value;
                }
            }
            await layoutEdit.Show();
        }

        /// <summary>
        /// Opens FormLayoutEdit on the focused layout's la_id with the same switches and data as
        /// psbNew_Click, minus the group id. Nothing happens without a focused layout.
        /// </summary>
        private async void psbEdit_Click(object sender, EventArgs e)
        {
            //edit is enkel naam en platform
            LayoutModel layout = grdMain.GetFocusedObject(grvMain) as LayoutModel;
            if (layout != null)
            {
                FormLayoutEdit layoutEdit = new FormLayoutEdit();
                layoutEdit.SetTarget(LibClass.Instance.FormAppShellInstance, CurrentScreen);
                layoutEdit.MainId = layout.la_id;
                layoutEdit.AllowWord = AllowWord;
                layoutEdit.AllowExcel = AllowExcel;
                layoutEdit.DsReport = dsReport;
                await layoutEdit.Show();
            }
        }

        /// <summary>
        /// Deletes the focused layout after a warning prompt. The list reloads through a LAYOUT
        /// message only when repo.Delete reports success.
        /// </summary>
        private async void psbDelete_Click(object sender, EventArgs e)
        {
            LayoutModel layout = grdMain.GetFocusedObject(grvMain) as LayoutModel;
            if (layout != null)
            {
                if (OF.YesNoWarningBox(psbDelete.Text, WelveVioStrings.FormLayout_WordVerwijderdDoorgaan, false))
                {
                    if (await repo.Delete(layout.la_id))
                    {
                        MessengerHelper.SendOurRefreshMessage("LAYOUT");
                    }
                }
            }
        }

        /// <summary>
        /// Copies the focused layout in the repository. A returned id above zero counts as success:
        /// a LAYOUT refresh is broadcast, then FormLayoutEdit is offered on the copy so its name
        /// can be changed.
        /// </summary>
        private async void psbCopy_Click(object sender, EventArgs e)
        {
            LayoutModel layout = grdMain.GetFocusedObject(grvMain) as LayoutModel;
            if (layout != null)
            {
                int newId = await repo.Copy(layout.la_id);
                if (newId > 0)
                {
                    //refresh
                    MessengerHelper.SendOurRefreshMessage("LAYOUT");
                    if (OF.YesNoBox(psbCopy.Text, WelveVioStrings.FormLayout_GekopieerdNaamAanpassen, true))
                    {
                        //edit screen
                        FormLayoutEdit layoutEdit = new FormLayoutEdit();
                        layoutEdit.SetTarget(LibClass.Instance.FormAppShellInstance, CurrentScreen);
                        layoutEdit.MainId = newId;
                        layoutEdit.AllowExcel = AllowExcel;
                        layoutEdit.DsReport = dsReport;

                        await layoutEdit.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Cache path for a layout: TempPathUser directly followed by 'layoutcache' and the id
        /// padded to five digits. For example, id 42 gives layoutcache00042 and id 123456 gives
        /// layoutcache123456. No separator is inserted, so TempPathUser must end with one.
        /// CreateLayoutInfo and the designer use this same path.
        /// </summary>
        public string GetCachedFilename(int la_id)
        {
            return LibClass.Instance.TempPathUser + @"layoutcache" + la_id.ToString("00000");
        }

        /// <summary>
        /// Same scheme with the prefix 'layoutrename'; for example, id 7 gives layoutrename00007.
        /// </summary>
        private string GetRenameFilename(int la_id)
        {
            return LibClass.Instance.TempPathUser + @"layoutrename" + la_id.ToString("00000");
        }

        /// <summary>
        /// Makes fileName hold the current bytes of layout la_id and reports whether it is usable.
        /// The file counts as current when it exists and its last-write time equals the layout's
        /// la_changed in mainList. Otherwise it is rewritten from the repository and stamped with
        /// la_changed. Example: with la_changed T and a file stamped T, the file is reused; once
        /// la_changed moves to T2, the mismatch forces a reload and a new stamp of T2.
        /// </summary>
        private async Task<bool> CheckCachedReport(int la_id, string fileName)
        {
            //initializer
            bool report_ok = false;
            // SingleOrDefault throws if mainList holds the id twice. An id missing from the list
            // leaves la_changed at DateTime.MinValue.
            LayoutModel layout = mainList.Where(m => m.la_id == la_id).SingleOrDefault();
            DateTime la_changed = DateTime.MinValue;
            if (layout != null)
            {
                la_changed = layout.la_changed;
            }

            //check if cache file exist
            bool checkOk = false;
            if (File.Exists(fileName))
            {
                DateTime fileLastWriteTime = File.GetLastWriteTime(fileName);
                // Exact equality is required; any difference, earlier or later, triggers a reload.
                if (fileLastWriteTime.Equals(la_changed))
                {
                    checkOk = true;
                }
            }

            //db (or report) to file if cache file doesnt exist or datetime mismatch with report
            if (!checkOk)
            {
                await LayoutDBToFile(la_id, fileName);

                //set datetime with report
                if (File.Exists(fileName))
                {
                    // Stamping the file with la_changed rather than the current time is what lets
                    // the equality test above succeed on the next call.
                    File.SetLastWriteTime(fileName, la_changed);
                }
            }

            //check
            if (File.Exists(fileName) && new FileInfo(fileName).Length > 0)
                report_ok = true;
            return report_ok;
        }

        /// <summary>
        /// Runs the selected layouts. A read-only licence stops it with a message. A focused row is
        /// required, but the work uses the whole selection, turned into LayoutInfo objects. After
        /// ValidateSelectedLayouts passes, the type of the first selected layout chooses
        /// StartReportLayout, StartWordLayout or StartExcelLayout. A list of more than one that
        /// gets past validation contains only Word layouts.
        /// </summary>
        private async void psbStart_Click(object sender, EventArgs e)
        {
            Boolean mayContinue = true;
            if (LibClass.Instance.LicReadOnly)
            {
                mayContinue = false;
                OF.InfoBox(this.Text, "Het samenvoegen van documenten is niet beschikbaar de huidige actieve licentie.");
            }
            if (mayContinue)
            {
                LayoutModel focusedLayoutModel = grdMain.GetFocusedObject(grvMain) as LayoutModel;

                if (focusedLayoutModel != null)
                {
                    IEnumerable<LayoutModel> selectedLayoutModels = grdMain.GetSelectedObjects<LayoutModel>(grvMain);
                    List<LayoutInfo> selectedLayoutList = new List<LayoutInfo>();
                    foreach (LayoutModel layoutModel in selectedLayoutModels)
                    {
                        selectedLayoutList.Add(CreateLayoutInfo(layoutModel));
                    }

                    if (await ValidateSelectedLayouts(selectedLayoutList))
                    {
                        LayoutInfo layoutInfo = selectedLayoutList[0];

                        if (layoutInfo.IsReport)
                        {
                            // Not awaited: StartReportLayout is synchronous and returns void.
                            StartReportLayout(layoutInfo, selectedLayoutList);
                        }
                        else if (layoutInfo.IsWord)
                        {
                            await StartWordLayout(layoutInfo, selectedLayoutList);
                        }
                        else if (layoutInfo.IsExcel)
                        {
                            await StartExcelLayout(layoutInfo, selectedLayoutList);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Copies the fields a run needs from a LayoutModel and points ReportFileName at the
        /// GetCachedFilename path, the same file that CheckCachedReport fills.
        /// </summary>
        private LayoutInfo CreateLayoutInfo(LayoutModel layoutModel)
        {
            LayoutInfo layoutInfo = new LayoutInfo()
            {
                La_id = layoutModel.la_id,
                La_lt_id = layoutModel.la_lt_id,
                LayoutName = layoutModel.la_naam,
                ReportFileName = GetCachedFilename(layoutModel.la_id),
                SingleDocument = layoutModel.la_singledocument,
                Model = layoutModel
            };
            return layoutInfo;
        }

        /// <summary>
        /// Merges the selected Word layouts into one output with WordMerge. The suggested name is
        /// the layout name for one layout or the count for several; for example, three layouts give
        /// '3 layouts.docx', or '3 layouts.pdf' in the PDF block. Then the export type decides:
        /// File writes through a save dialog or to a temp name that is launched, Email goes through
        /// CreateEmail, and SignRequest through CreateSignRequest.
        /// </summary>
        private async Task StartWordLayout(LayoutInfo layoutInfo, List<LayoutInfo> selectedLayoutList)
        {            
            // EditValue is unboxed as int, so the radio group must hold an int value at this
            // point.
            if ((int)rbgOfficeExportFormat.EditValue == (int)LayoutOfficeExportFileType.Office)
            {
                // Only the first selected layout is checked for macros, and that result sets the
                // extension of the merged output.
                bool hasMacros = await DetectMacros(layoutInfo);

                string fileNameSuggest = "";
                if (selectedLayoutList.Count > 1)
                {
                    fileNameSuggest = selectedLayoutList.Count + " layouts.docx";
                }
                else
                {
                    fileNameSuggest = OF.ValidFileName(layoutInfo.LayoutName.Trim()) + ".docx";
                }

                if (hasMacros)
                {
                    // Only the extension changes: '3 layouts.docx' becomes '3 layouts.docm'.
                    fileNameSuggest = fileNameSuggest.Replace(".docx", ".docm");
                }

                if (IsFileExport)
                {
                    if (chbUseSaveAs.Checked)
                    {
                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.FileName = fileNameSuggest;
                        dlg.FilterIndex = 1;
                        dlg.RestoreDirectory = true;
                        if (DefaultExportPath.Length > 0)
                        {
                            dlg.InitialDirectory = DefaultExportPath;
                        }
                        if (hasMacros)
                        {
                            dlg.Filter = SoltaZaStrings.WordBestand + " (*.docm)|*.docm";
                        }
                        else
                        {
                            dlg.Filter = SoltaZaStrings.WordBestand + " (*.docx)|*.docx";
                        }
                        dlg.Title = WelveVioStrings.FormLayout_ExporterenNaar + " Word";
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            // The lowercased path is the one written and offered for opening.
                            string wordFileName = dlg.FileName.ToLower();
                            using (new HourGlass())
                            {
                                WordMerge wordMerge = new WordMerge(dsReport, MainId, this, FieldMergingCallback);
                                // The last argument is false for Word output; the PDF file-export
                                // branches below pass true instead.
                                if (wordMerge.Start(selectedLayoutList, wordFileName, false))
                                {
                                    string message = string.Format(WelveVioStrings.FormLayout_Bestand_0_GeschrevenOpenen, wordFileName);
                                    if (OF.YesNoBox(dlg.Title, message, true))
                                    {
                                        OF.LaunchFile(wordFileName);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // Without save-as, output goes to TempPathUser under the name from
                        // OF.GetUniqueFileName. It is launched right after the merge, and made
                        // read-only first when ProduceReadOnlyFiles is set.
                        string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, fileNameSuggest);
                        string wordFileName = LibClass.Instance.TempPathUser + uniqueName;
                        using (new HourGlass())
                        {
                            WordMerge wordMerge = new WordMerge(dsReport, MainId, this, FieldMergingCallback);
                            if (wordMerge.Start(selectedLayoutList, wordFileName, false))
                            {
                                if (ProduceReadOnlyFiles)
                                {
                                    OF.MakeFileReadOnly(wordFileName);
                                }
                                OF.LaunchFile(wordFileName);
                            }
                        }
                    }
                }
                else if (IsEmailExport)
                {
                    string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, fileNameSuggest);
                    string fileName = LibClass.Instance.TempPathUser + uniqueName;
                    bool mergeOk = false;
                    using (new HourGlass())
                    {
                        WordMerge wordMerge = new WordMerge(dsReport, MainId, this, FieldMergingCallback);
                        mergeOk = wordMerge.Start(selectedLayoutList, fileName, false);
                    }
                    if (mergeOk)
                    {
                        // FormEmailAttachment receives the temp file and the suggested name. After
                        // the modal form closes, SelectionIsMade, ConvertToPdf and DisplayName
                        // drive the rest.
                        FormEmailAttachment formAttach = new FormEmailAttachment(fileName, fileNameSuggest);
                        formAttach.SetTarget(LibClass.Instance.FormAppShellInstance, CurrentScreen);
                        formAttach.IsModal = true;
                        await formAttach.Show();


                        if (formAttach.SelectionIsMade)
                        {
                            if (formAttach.ConvertToPdf)
                            {
                                using (new HourGlass())
                                {
                                    // The conversion returns a new path, which replaces fileName
                                    // so the converted file is the one attached.
                                    fileName = WordUtils.ConvertDocToPDF(fileName);
                                }
                            }
                            CreateEmail(fileName, formAttach.DisplayName);
                        }
                    }
                }
                else if (IsSignRequestExport)
                {
                    string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, fileNameSuggest);
                    string fileName = LibClass.Instance.TempPathUser + uniqueName;
                    using (new HourGlass())
                    {
                        WordMerge wordMerge = new WordMerge(dsReport, MainId, this, FieldMergingCallback);
                        if (wordMerge.Start(selectedLayoutList, fileName, false))
                        {
                            CreateSignRequest(fileName);
                        }
                    }
                }
            }

            // This is a separate test rather than an else; with an EditValue of 0 or 1, only one
            // of the two blocks runs.
            if ((int)rbgOfficeExportFormat.EditValue == (int)LayoutOfficeExportFileType.PDF)
            {
                string fileNameSuggest = "";
                if (selectedLayoutList.Count > 1)
                {
                    fileNameSuggest = selectedLayoutList.Count + " layouts.pdf";
                }
                else
                {
                    fileNameSuggest = OF.ValidFileName(layoutInfo.LayoutName.Trim()) + ".pdf";
                }

                if (IsFileExport)
                {
                    if (chbUseSaveAs.Checked)
                    {
                        SaveFileDialog dlg = new SaveFileDialog();
                        dlg.FileName = fileNameSuggest;
                        dlg.FilterIndex = 1;
                        dlg.RestoreDirectory = true;
                        if (DefaultExportPath.Length > 0)
                        {
                            dlg.InitialDirectory = DefaultExportPath;
                        }
                        dlg.Filter = SoltaZaStrings.PDFBestand + " (*.pdf)|*.pdf";
                        dlg.Title = WelveVioStrings.FormLayout_ExporterenNaar + " PDF";
                        if (dlg.ShowDialog() == DialogResult.OK)
                        {
                            string pdfFileName = dlg.FileName.ToLower();
                            using (new HourGlass())
                            {
                                WordMerge wordMerge = new WordMerge(dsReport, MainId, this, FieldMergingCallback);
                                if (wordMerge.Start(selectedLayoutList, pdfFileName, true))
                                {
                                    string message = string.Format(WelveVioStrings.FormLayout_Bestand_0_GeschrevenOpenen, pdfFileName);
                                    if (OF.YesNoBox(dlg.Title, message, true))
                                    {
                                        OF.LaunchFile(pdfFileName);
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, fileNameSuggest);
                        string fileName = LibClass.Instance.TempPathUser + uniqueName;
                        using (new HourGlass())
                        {
                            WordMerge wordMerge = new WordMerge(dsReport, MainId, this, FieldMergingCallback);
                            if (wordMerge.Start(selectedLayoutList, fileName, true))
                            {
                                if (ProduceReadOnlyFiles)
                                {
                                    OF.MakeFileReadOnly(fileName);
                                }
                                OF.LaunchFile(fileName);
                            }
                        }
                    }
                }
                else if (IsEmailExport)
                {
                    string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, fileNameSuggest);
                    string fileName = LibClass.Instance.TempPathUser + uniqueName;
                    using (new HourGlass())
                    {
                        WordMerge wordMerge = new WordMerge(dsReport, MainId, this, FieldMergingCallback);
                        if (wordMerge.Start(selectedLayoutList, fileName, false))
                        {
                            CreateEmail(fileName);
                        }
                    }
                }
                else if (IsSignRequestExport)
                {
                    string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, fileNameSuggest);
                    string fileName = LibClass.Instance.TempPathUser + uniqueName;
                    using (new HourGlass())
                    {
                        WordMerge wordMerge = new WordMerge(dsReport, MainId, this, FieldMergingCallback);
                        if (wordMerge.Start(selectedLayoutList, fileName, false))
                        {
                            CreateSignRequest(fileName);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Decides macro content from the file kind: IsDocx means none and IsDocm means macros. For
        /// any other Word file the cache is refreshed and opened with Aspose.Words to read
        /// HasMacros. When the cache check fails the result is false.
        /// </summary>
        private async Task<bool> DetectMacros(LayoutInfo layoutInfo)
        {
            bool hasMacros = false;
            if (layoutInfo.Model.IsDocx)
            {
                hasMacros = false;
            }
            else if (layoutInfo.Model.IsDocm)
            {
                hasMacros = true;
            }
            else
            {
                bool checkOk = await CheckCachedReport(layoutInfo.Model.la_id, layoutInfo.ReportFileName);
                if (checkOk)
                {
                    Aspose.Words.Document aspose = new Aspose.Words.Document(layoutInfo.ReportFileName);
                    hasMacros = aspose.HasMacros;
                }
            }
            return hasMacros;
        }

        /// <summary>
        /// Fills one Excel layout through CreateExcel and routes the result the same way
        /// StartWordLayout does. Only a single selection is handled, because
        /// ValidateSelectedLayouts rejects several non-Word layouts before this point. Macros are
        /// assumed when la_sourcefilename ends in xlsm in any letter case, for example
        /// 'Budget.XLSM', which switches the suggested name to .xlsm.
        /// </summary>
        private async Task StartExcelLayout(LayoutInfo layoutInfo, List<LayoutInfo> selectedLayoutList)
        {
            if (selectedLayoutList.Count == 1)
            {
                bool hasMacros = selectedLayoutList[0].Model.la_sourcefilename.EndsWith("xlsm", StringComparison.OrdinalIgnoreCase);

                if ((int)rbgOfficeExportFormat.EditValue == (int)LayoutOfficeExportFileType.Office)
                {
                    string fileNameSuggest = OF.ValidFileName(layoutInfo.LayoutName.Trim()) + ".xlsx";
                    if (hasMacros)
                    {
                        fileNameSuggest = fileNameSuggest.Replace(".xlsx", ".xlsm");
                    }
                    if (IsFileExport)
                    {
                        if (chbUseSaveAs.Checked)
                        {
                            SaveFileDialog dlg = new SaveFileDialog();
                            dlg.FileName = fileNameSuggest;
                            dlg.FilterIndex = 1;
                            dlg.RestoreDirectory = true;
                            if (DefaultExportPath.Length > 0)
                            {
                                dlg.InitialDirectory = DefaultExportPath;
                            }
                            if (hasMacros)
                            {
                                dlg.Filter = SoltaZaStrings.ExcelBestand + " (*.xlsm)|*.xlsm";
                            }
                            else
                            {
                                dlg.Filter = SoltaZaStrings.ExcelBestand + " (*.xlsx)|*.xlsx";
                            }
                            dlg.Title = WelveVioStrings.FormLayout_ExporterenNaar + " Excel";
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                string excelFileName = dlg.FileName.ToLower();
                                using (new HourGlass())
                                {
                                    // The third argument false writes a workbook; the PDF block
                                    // below passes true.
                                    bool exportOk = await CreateExcel(layoutInfo, excelFileName, false);
                                    if (exportOk)
                                    {
                                        string message = string.Format(WelveVioStrings.FormLayout_Bestand_0_GeschrevenOpenen, excelFileName);
                                        if (OF.YesNoBox(dlg.Title, message, true))
                                        {
                                            OF.LaunchFile(excelFileName);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, fileNameSuggest);
                            string fileName = LibClass.Instance.TempPathUser + uniqueName;
                            bool exportOk = await CreateExcel(layoutInfo, fileName, false);
                            if (exportOk)
                            {
                                if (ProduceReadOnlyFiles)
                                {
                                    OF.MakeFileReadOnly(fileName);
                                }
                                OF.LaunchFile(fileName);
                            }
                        }
                    }
                    else if (IsEmailExport)
                    {
                        string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, fileNameSuggest);
                        string fileName = LibClass.Instance.TempPathUser + uniqueName;
                        bool exportOk = false;
                        using (new HourGlass())
                        {
                            exportOk = await CreateExcel(layoutInfo, fileName, false);
                        }
                        if (exportOk)
                        {
                            FormEmailAttachment formAttach = new FormEmailAttachment(fileName, fileNameSuggest);
                            formAttach.SetTarget(LibClass.Instance.FormAppShellInstance, CurrentScreen);
                            formAttach.IsModal = true;
                            await formAttach.Show();

                            if (formAttach.SelectionIsMade)
                            {
                                // The attachment takes the DisplayName chosen in
                                // FormEmailAttachment when it is not blank.
                                CreateEmail(fileName, formAttach.DisplayName);
                            }
                        }
                    }
                    else if (IsSignRequestExport)
                    {
                        string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, fileNameSuggest);
                        string fileName = LibClass.Instance.TempPathUser + uniqueName;
                        using (new HourGlass())
                        {
                            bool exportOk = await CreateExcel(layoutInfo, fileName, false);
                            if (exportOk)
                            {
                                CreateSignRequest(fileName);
                            }
                        }
                    }
                }

                if ((int)rbgOfficeExportFormat.EditValue == (int)LayoutOfficeExportFileType.PDF)
                {
                    string fileNameSuggest = OF.ValidFileName(layoutInfo.LayoutName.Trim()) + ".pdf";

                    if (IsFileExport)
                    {
                        if (chbUseSaveAs.Checked)
                        {
                            SaveFileDialog dlg = new SaveFileDialog();
                            dlg.FileName = fileNameSuggest;
                            dlg.FilterIndex = 1;
                            dlg.RestoreDirectory = true;
                            if (DefaultExportPath.Length > 0)
                            {
                                dlg.InitialDirectory = DefaultExportPath;
                            }
                            dlg.Filter = SoltaZaStrings.PDFBestand + " (*.pdf)|*.pdf";
                            dlg.Title = WelveVioStrings.FormLayout_ExporterenNaar + " PDF";
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                string excelFileName = dlg.FileName.ToLower();
                                using (new HourGlass())
                                {
                                    bool exportOk = await CreateExcel(layoutInfo, excelFileName, true);
                                    if (exportOk)
                                    {
                                        string message = string.Format(WelveVioStrings.FormLayout_Bestand_0_GeschrevenOpenen, excelFileName);
                                        if (OF.YesNoBox(dlg.Title, message, true))
                                        {
                                            OF.LaunchFile(excelFileName);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, fileNameSuggest);
                            string fileName = LibClass.Instance.TempPathUser + uniqueName;
                            using (new HourGlass())
                            {
                                bool exportOk = await CreateExcel(layoutInfo, fileName, true);
                                if (exportOk)
                                {
                                    if (ProduceReadOnlyFiles)
                                    {
                                        OF.MakeFileReadOnly(fileName);
                                    }
                                    OF.LaunchFile(fileName);
                                }
                            }
                        }
                    }
                    else if (IsEmailExport)
                    {
                        string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, fileNameSuggest);
                        string fileName = LibClass.Instance.TempPathUser + uniqueName;
                        using (new HourGlass())
                        {
                            bool exportOk = await CreateExcel(layoutInfo, fileName, true);
                            if (exportOk)
                            {
                                CreateEmail(fileName);
                            }
                        }
                    }
                    else if (IsSignRequestExport)
                    {
                        string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, fileNameSuggest);
                        string fileName = LibClass.Instance.TempPathUser + uniqueName;
                        using (new HourGlass())
                        {
                            bool exportOk = await CreateExcel(layoutInfo, fileName, true);
                            if (exportOk)
                            {
                                CreateSignRequest(fileName);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs one report layout. It loads the cached .repx, binds either the full data or the
        /// single-document subset, and builds the document once before branching on the export
        /// type. Screen opens an MDI preview, Printer opens the print dialog, and File, Email and
        /// SignRequest export to the PDF, RTF, XLS or HTM format chosen in rbgReportExportFormat. A
        /// selection of more than one layout does nothing here.
        /// </summary>
        private void StartReportLayout(LayoutInfo layoutInfo, List<LayoutInfo> selectedLayoutList)
        {
            if (selectedLayoutList.Count == 1)
            {
                DataSet dsSub = null;
                if (layoutInfo.SingleDocument)
                {
                    // Same reduction as in the designer, keyed on this form's MainId.
                    dsSub = MakeSingleDocumentDataSet(dsReport, this.MainId);
                }
                else
                {
                    dsSub = dsReport;
                }

                XtraReport report;
                using (new HourGlass())
                {
                    report = new XtraReport();
                    report.LoadLayout(layoutInfo.ReportFileName);
                    report.DataSource = dsSub;
                    // CreateDocument runs before any branch, so each export path reuses the same
                    // generated pages. Document.Name is set to the app name plus the layout name
                    // once the document exists.
                    report.CreateDocument();
                    report.PrintingSystem.Document.Name = LibClass.Instance.AppName + " - " + layoutInfo.LayoutName;
                }

                if (IsScreenExport)
                {
                    SetStatus(WelveVioStrings.FormLayout_BezigStartPreview);

                    // The preview becomes an MDI child of the app shell, placed at 5,5 and sized
                    // from the shell: a 1280 by 800 shell gives a 1240 by 660 preview. Its state
                    // is neither saved nor restored, and the toolbar cannot be customized.
                    ReportPrintTool printTool = new ReportPrintTool(report, false);
                    PrintPreviewFormEx wp = printTool.PreviewForm;
                    wp.MdiParent = LibClass.Instance.FormAppShellInstance;
                    wp.SaveState = false;
                    wp.PrintBarManager.MainMenu.Visible = false;
                    wp.PrintBarManager.AllowCustomization = false;
                    wp.PrintBarManager.AllowMoveBarOnToolbar = false;
                    wp.PrintBarManager.AllowQuickCustomization = false;
                    wp.PrintBarManager.AllowShowToolbarsPopup = false;
                    wp.PrintBarManager.AutoSaveInRegistry = false;
                    wp.WindowState = FormWindowState.Normal;
                    wp.StartPosition = FormStartPosition.Manual;
                    wp.Left = 5;
                    wp.Top = 5;
                    wp.Width = LibClass.Instance.FormAppShellInstance.Width - 40;
                    wp.Height = LibClass.Instance.FormAppShellInstance.Height - 140;
                    // Hides ten printing-system commands, given by their numeric
                    // PrintingSystemCommand values, before the preview is shown.
                    report.PrintingSystem.SetCommandVisibility((PrintingSystemCommand)4, CommandVisibility.None);
                    report.PrintingSystem.SetCommandVisibility((PrintingSystemCommand)23, CommandVisibility.None);
                    report.PrintingSystem.SetCommandVisibility((PrintingSystemCommand)8, CommandVisibility.None);
                    report.PrintingSystem.SetCommandVisibility((PrintingSystemCommand)28, CommandVisibility.None);
                    report.PrintingSystem.SetCommandVisibility((PrintingSystemCommand)5, CommandVisibility.None);
                    report.PrintingSystem.SetCommandVisibility((PrintingSystemCommand)10, CommandVisibility.None);
                    report.PrintingSystem.SetCommandVisibility((PrintingSystemCommand)26, CommandVisibility.None);
                    report.PrintingSystem.SetCommandVisibility((PrintingSystemCommand)64, CommandVisibility.None);
                    report.PrintingSystem.SetCommandVisibility((PrintingSystemCommand)65, CommandVisibility.None);
                    report.PrintingSystem.SetCommandVisibility((PrintingSystemCommand)60, CommandVisibility.None);
                    wp.Icon = Icon;
                    wp.Text = SoltaZaStrings.AfdrukVoorbeeld + " - " + layoutInfo.LayoutName;
                    report.ShowPreviewMarginLines = false;
                    SetStatus("");
                    report.ShowPreview();
                }
                else if (IsPrinterExport)
                {
                    // Printer output goes through the report's print dialog; no file is written.
                    report.PrintDialog();
                }
                else if (IsFileExport)
                {
                    // Each format branch first rebuilds DefaultExportFileName from the layout
                    // name, then either asks through a save dialog or writes to a unique temp name
                    // that is launched.
                    if (IsPdfFileType)
                    {
                        DefaultExportFileName = OF.ValidFileName(layoutInfo.LayoutName.Trim()) + ".pdf";

                        if (chbUseSaveAs.Checked)
                        {
                            SaveFileDialog dlg = new SaveFileDialog();
                            dlg.FileName = DefaultExportFileName;
                            dlg.FilterIndex = 1;
                            dlg.RestoreDirectory = true;
                            if (DefaultExportPath.Length > 0)
                            {
                                dlg.InitialDirectory = DefaultExportPath;
                            }
                            dlg.Filter = SoltaZaStrings.PDFBestand + " (*.pdf)|*.pdf";
                            dlg.Title = WelveVioStrings.FormLayout_ExporterenNaar + " PDF";
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                string fileName = dlg.FileName.ToLower();
                                using (new HourGlass())
                                {
                                    report.ExportToPdf(fileName);
                                    string message = string.Format(WelveVioStrings.FormLayout_Bestand_0_GeschrevenOpenen, fileName);
                                    if (OF.YesNoBox(dlg.Title, message, true))
                                    {
                                        OF.LaunchFile(fileName);
                                    }
                                }
                            }
                        }
                        else
                        {
                            string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, DefaultExportFileName);
                            string fileName = LibClass.Instance.TempPathUser + uniqueName;
                            using (new HourGlass())
                            {
                                report.ExportToPdf(fileName);
                                if (ProduceReadOnlyFiles)
                                {
                                    OF.MakeFileReadOnly(fileName);
                                }
                                OF.LaunchFile(fileName);
                            }
                        }
                    }
                    else if (IsRtfFileType)
                    {
                        DefaultExportFileName = OF.ValidFileName(layoutInfo.LayoutName.Trim()) + ".rtf";

                        if (chbUseSaveAs.Checked)
                        {
                            SaveFileDialog dlg = new SaveFileDialog();
                            dlg.FileName = DefaultExportFileName;
                            dlg.FilterIndex = 1;
                            dlg.RestoreDirectory = true;
                            if (DefaultExportPath.Length > 0)
                            {
                                dlg.InitialDirectory = DefaultExportPath;
                            }
                            dlg.Filter = SoltaZaStrings.RTFBestand + " (*.rtf)|*.rtf";
                            dlg.Title = WelveVioStrings.FormLayout_ExporterenNaar + " RTF";
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                string fileName = dlg.FileName.ToLower();
                                using (new HourGlass())
                                {
                                    report.ExportToRtf(fileName);
                                    string message = string.Format(WelveVioStrings.FormLayout_Bestand_0_GeschrevenOpenen, fileName);
                                    if (OF.YesNoBox(dlg.Title, message, true))
                                    {
                                        OF.LaunchFile(fileName);
                                    }
                                }
                            }
                        }
                        else
                        {
                            string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, DefaultExportFileName);
                            string fileName = LibClass.Instance.TempPathUser + uniqueName;
                            using (new HourGlass())
                            {
                                report.ExportToRtf(fileName);
                                if (ProduceReadOnlyFiles)
                                {
                                    OF.MakeFileReadOnly(fileName);
                                }
                                OF.LaunchFile(fileName);
                            }
                        }
                    }
                    else if (IsXlsFileType)
                    {
                        DefaultExportFileName = OF.ValidFileName(layoutInfo.LayoutName.Trim()) + ".xls";

                        if (chbUseSaveAs.Checked)
                        {
                            SaveFileDialog dlg = new SaveFileDialog();
                            dlg.FileName = DefaultExportFileName;
                            dlg.FilterIndex = 1;
                            dlg.RestoreDirectory = true;
                            if (DefaultExportPath.Length > 0)
                            {
                                dlg.InitialDirectory = DefaultExportPath;
                            }
                            dlg.Filter = SoltaZaStrings.XLSBestand + " (*.xls)|*.xls";
                            dlg.Title = WelveVioStrings.FormLayout_ExporterenNaar + " XLS";
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                string fileName = dlg.FileName.ToLower();
                                using (new HourGlass())
                                {
                                    report.ExportToXls(fileName);
                                    string message = string.Format(WelveVioStrings.FormLayout_Bestand_0_GeschrevenOpenen, fileName);
                                    if (OF.YesNoBox(dlg.Title, message, true))
                                    {
                                        OF.LaunchFile(fileName);
                                    }
                                }
                            }
                        }
                        else
                        {
                            string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, DefaultExportFileName);
                            string fileName = LibClass.Instance.TempPathUser + uniqueName;
                            using (new HourGlass())
                            {
                                report.ExportToXls(fileName);
                                if (ProduceReadOnlyFiles)
                                {
                                    OF.MakeFileReadOnly(fileName);
                                }
                                OF.LaunchFile(fileName);
                            }
                        }
                    }
                    else if (IsHtmFileType)
                    {
                        DefaultExportFileName = OF.ValidFileName(layoutInfo.LayoutName.Trim()) + ".htm";

                        if (chbUseSaveAs.Checked)
                        {
                            SaveFileDialog dlg = new SaveFileDialog();
                            dlg.FileName = DefaultExportFileName;
                            dlg.FilterIndex = 1;
                            dlg.RestoreDirectory = true;
                            if (DefaultExportPath.Length > 0)
                            {
                                dlg.InitialDirectory = DefaultExportPath;
                            }
                            dlg.Filter = SoltaZaStrings.HTMLBestand + " (*.htm)|*.htm";
                            dlg.Title = WelveVioStrings.FormLayout_ExporterenNaar + " HTML";
                            if (dlg.ShowDialog() == DialogResult.OK)
                            {
                                string fileName = dlg.FileName.ToLower();
                                using (new HourGlass())
                                {
                                    // Embedding makes the images part of the single .htm file
                                    // instead of separate files.
                                    DevExpress.XtraPrinting.HtmlExportOptions options = new DevExpress.XtraPrinting.HtmlExportOptions();
                                    options.EmbedImagesInHTML = true;
                                    report.ExportToHtml(fileName, options);
                                    string message = string.Format(WelveVioStrings.FormLayout_Bestand_0_GeschrevenOpenen, fileName);
                                    if (OF.YesNoBox(dlg.Title, message, true))
                                    {
                                        OF.LaunchFile(fileName);
                                    }
                                }
                            }
                        }
                        else
                        {
                            string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, DefaultExportFileName);
                            string fileName = LibClass.Instance.TempPathUser + uniqueName;
                            using (new HourGlass())
                            {
                                report.ExportToHtml(fileName);
                                if (ProduceReadOnlyFiles)
                                {
                                    OF.MakeFileReadOnly(fileName);
                                }
                                OF.LaunchFile(fileName);
                            }
                        }
                    }
                }
                else if (IsEmailExport || IsSignRequestExport)
                {
                    if (IsPdfFileType)
                    {
                        DefaultExportFileName = OF.ValidFileName(layoutInfo.LayoutName.Trim()) + ".pdf";

                        string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, DefaultExportFileName);
                        string fileName = LibClass.Instance.TempPathUser + uniqueName;

                        using (new HourGlass())
                        {
                            report.ExportToPdf(fileName);
                            if (IsEmailExport)
                            {
                                CreateEmail(fileName);
                            }
                            else if (IsSignRequestExport)
                            {
                                CreateSignRequest(fileName);
                            }
                        }
                    }
                    else if (IsRtfFileType)
                    {
                        DefaultExportFileName = OF.ValidFileName(layoutInfo.LayoutName.Trim()) + ".rtf";

                        string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, DefaultExportFileName);
                        string fileName = LibClass.Instance.TempPathUser + uniqueName;

                        using (new HourGlass())
                        {
                            report.ExportToRtf(fileName);
                            if (IsEmailExport)
                            {
                                CreateEmail(fileName);
                            }
                            else if (IsSignRequestExport)
                            {
                                CreateSignRequest(fileName);
                            }
                        }
                    }
                    else if (IsXlsFileType)
                    {
                        DefaultExportFileName = OF.ValidFileName(layoutInfo.LayoutName.Trim()) + ".xls";

                        string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, DefaultExportFileName);
                        string fileName = LibClass.Instance.TempPathUser + uniqueName;

                        using (new HourGlass())
                        {
                            report.ExportToXls(fileName);
                            if (IsEmailExport)
                            {
                                CreateEmail(fileName);
                            }
                            else if (IsSignRequestExport)
                            {
                                CreateSignRequest(fileName);
                            }
                        }
                    }
                    else if (IsHtmFileType)
                    {
                        DefaultExportFileName = OF.ValidFileName(layoutInfo.LayoutName.Trim()) + ".htm";

                        string uniqueName = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, DefaultExportFileName);
                        string fileName = LibClass.Instance.TempPathUser + uniqueName;

                        using (new HourGlass())
                        {
                            DevExpress.XtraPrinting.HtmlExportOptions options = new DevExpress.XtraPrinting.HtmlExportOptions();
                            options.EmbedImagesInHTML = true;
                            report.ExportToHtml(fileName, options);
                            if (IsEmailExport)
                            {
                                CreateEmail(fileName);
                            }
                            else if (IsSignRequestExport)
                            {
                                CreateSignRequest(fileName);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Loads the layout's Excel cell list and builds a LayoutExcelWriter over dsReport, the
        /// cached template and the target, then calls Prepare first. A null or empty message list
        /// lets Write run, with toPdf passed on. Otherwise the messages are shown one per line and
        /// nothing is written. The writer is closed in finally even when Prepare or Write throws.
        /// The result is true only when there were no messages and the target file exists
        /// afterwards.
        /// </summary>
        private async Task<bool> CreateExcel(LayoutInfo layoutInfo, string targetFilename, bool toPdf)
        {
            List<LayoutExcelCellModel> result = await repo.GetLayoutExcelCellList(layoutInfo.La_id);

            LayoutExcelWriter writer = new LayoutExcelWriter(dsReport, layoutInfo.ReportFileName, targetFilename, result);
            List<string> resultList = null;
            try
            {
                resultList = writer.Prepare();
                if (resultList.IsNullOrEmpty())
                {
                    using (new HourGlass())
                    {
                        writer.Write(toPdf);
                    }
                }
                else
                {
                    OF.InfoBox("", string.Join("\n", resultList));
                }
            }
            finally
            {
                writer.Close();
            }
            return (resultList.IsNullOrEmpty() && File.Exists(targetFilename));
        }

        /// <summary>
        /// Overload without an attachment display name.
        /// </summary>
        private void CreateEmail(string fileName)
        {
            CreateEmail(fileName, null);
        }

        /// <summary>
        /// Creates an Outlook mail item through COM interop after a MAPI logon without a dialog,
        /// addresses it from the checked contacts, attaches the file and displays it for the user
        /// to send. Addresses are joined with ';': one checked contact goes to To, several go to
        /// BCC, so two contacts give 'a;b' in BCC. Any exception ends in an error box carrying its
        /// message.
        /// </summary>
        private void CreateEmail(string fileName, string displayName)
        {
            //create email with attachment
            //https://msdn.microsoft.com/en-us/library/ff861528.aspx            
            try
            {
                Microsoft.Office.Interop.Outlook.Application olApp = new Microsoft.Office.Interop.Outlook.Application();
                Microsoft.Office.Interop.Outlook.NameSpace olNameSpace = olApp.GetNamespace("MAPI");
                olNameSpace.Logon(null, null, false, false);
                Microsoft.Office.Interop.Outlook.MailItem olItem = (Microsoft.Office.Interop.Outlook.MailItem)olApp.CreateItem(Microsoft.Office.Interop.Outlook.OlItemType.olMailItem);

                StringBuilder sb = new StringBuilder();
                //to or bcc
                foreach (CheckedListBoxItem item in chbEmailItems.Properties.Items)
                {
                    if (item.CheckState == CheckState.Checked)
                    {
                        LayoutContactModel itemModel = (LayoutContactModel)item.Value;
                        if (sb.Length > 0)
                        {
                            sb.Append(";");
                        }
                        sb.Append(itemModel.Email);
                    }
                }

                string email = sb.ToString();
                // A ';' appears only with two or more addresses, so this tells one recipient from
                // several. With no checked contact, To is set to an empty string.
                if (email.Contains(";"))
                {
                    olItem.BCC = email;
                }
                else
                {
                    olItem.To = email;
                }

                // When the file is missing, no attachment is added but the mail still opens.
                if (fileName.Length > 0 && File.Exists(fileName))
                {
                    Microsoft.Office.Interop.Outlook.Attachment oAttach = olItem.Attachments.Add(fileName);
                    if (!displayName.IsNullOrWhiteSpace())
                    {
                        oAttach.DisplayName = displayName;
                    }
                }

                // Display(false) shows the mail non-modally, so this form stays usable while the
                // mail is open.
                olItem.Display(false);
            }
            catch (Exception e)
            {
                OF.ErrorBox("E-mail", string.Format(WelveVioStrings.FormLayout_ProbleemBijMakenEmail_0, e.Message));
            }
        }

        /// <summary>
        /// Refreshes the cache of each selected layout in order and stops at the first one that is
        /// empty or unreadable, naming it in a message. A multi-selection passes only if every
        /// layout is Word, because the report and Excel paths act on a single layout. Example: a
        /// Word layout plus a report fails with FormLayout_CombinerenAlleenMetWord even when both
        /// caches are fine.
        /// </summary>
        private async Task<bool> ValidateSelectedLayouts(List<LayoutInfo> selectedLayoutList)
        {
            //iteraten over gekozen layouts, check reports cache            
            bool isOk = true;
            foreach (LayoutInfo layoutInfo in selectedLayoutList)
            {
                bool checkOk = await CheckCachedReport(layoutInfo.La_id, layoutInfo.ReportFileName);
                if (!checkOk)
                {
                    isOk = false;
                    string message = string.Format(WelveVioStrings.FormLayout_Layout_0_LeegOfFout, layoutInfo.LayoutName);
                    OF.InfoBox(this.Text, message);
                    break;
                }
            }

            //combineren alleen met word layouts
            if (isOk && selectedLayoutList.Count > 1)
            {
                if (selectedLayoutList.Any(m => !m.IsWord))
                {
                    isOk = false;
                    OF.InfoBox(this.Text, WelveVioStrings.FormLayout_CombinerenAlleenMetWord);
                }
            }
            return isOk;
        }

        /// <summary>
        /// Returns a copy of dsReport in which maintable keeps one row and a full copy of maintable
        /// is added as submaintable. Both tables get a maintable_id column set to 1 on every row,
        /// and OF.AddDataRelation is called for submaintable and maintable on that column. The kept
        /// row is the one whose first column equals mainId; when none matches, or mainId is not
        /// positive, the first row stays. Example: ids 10, 20, 30 with mainId 20 keep only 20 in
        /// maintable and all three in submaintable.
        /// </summary>
        public static DataSet MakeSingleDocumentDataSet(DataSet dsReport, int mainId)
        {
            //copy dataset, maintable keeps a single row, the full maintable is added as submaintable
            DataSet dsSub = dsReport.Copy();
            string relationId = "maintable_id";

            //add new datacolumn to maintable with id
            dsSub.Tables["maintable"].Columns.Add(new DataColumn(relationId, typeof(int)));
            foreach (DataRow row in dsSub.Tables["maintable"].Rows)
            {
                row[relationId] = 1;
            }

            //make copy of table
            DataTable tableChild = dsSub.Tables["maintable"].Copy();
            tableChild.TableName = "submaintable";
            //set cascade delete so can be removed without error
            foreach (DataRelation relation in dsSub.Relations)
            {
                // With cascade set, deleting maintable rows below also deletes their child rows in
                // the relations the set already had.
                relation.ChildKeyConstraint.DeleteRule = Rule.Cascade;
            }

            //remove non selected rows in maintable
            DataTable tableMain = dsSub.Tables["maintable"];
            if (mainId > 0)
            {
                int keepRow = 0;
                for (int i = 0; i <= tableMain.Rows.Count - 1; i++)
                {
                    // The first column must hold int ids, since it is unboxed as int for the
                    // comparison.
                    if ((int)(tableMain.Rows[i][0]) == mainId)
                    {
                        keepRow = i;
                        break;
                    }
                }
                for (int i = 0; i <= tableMain.Rows.Count - 1; i++)
                {
                    if (i != keepRow)
                    {
                        tableMain.Rows[i].Delete();
                    }
                }
            }
            else
            {
                // With no positive mainId, the loop starts at index 1, so row 0 is the one kept.
                for (int i = 1; i <= tableMain.Rows.Count - 1; i++)
                {
                    tableMain.Rows[i].Delete();
                }
            }
            //add sub maintable
            dsSub.Tables.Add(tableChild);
            OF.AddDataRelation(dsSub, "submaintable", "maintable", relationId, "submaintable", relationId);
            // AcceptChanges commits the deletions, so the returned set has no pending changes.
            dsSub.AcceptChanges();

            return dsSub;
        }

        /// <summary>
        /// Reloads mainList whenever the grid raises OurDataRefresh.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await GetData();
        }

        /// <summary>
        /// Choosing a row on the grid starts the layouts only while psbStart is enabled, so the
        /// read-only licence and the no-records state block this path as well.
        /// </summary>
        private void grdMain_OurChoose(object sender, EventArgs e)
        {
            if (psbStart.Enabled)
            {
                psbStart.PerformClick();
            }
        }

        private void chbShowOnderhoud_CheckedChanged(object sender, EventArgs e)
        {
            CheckShowOnderhoud();
            CheckHelpTopic();
        }

        /// <summary>
        /// Shows or hides grpOnderhoud together with the change-date and size columns, and resizes
        /// the grid to fill the freed space. For example, with grpLayouts 400 high and grpOnderhoud
        /// 60 high, the grid gets 312 when shown and 370 when hidden.
        /// </summary>
        private void CheckShowOnderhoud()
        {
            if (chbShowOnderhoud.Checked)
            {
                grdMain.Height = grpLayouts.Height - grpOnderhoud.Height - 28;
                grpOnderhoud.Visible = true;
                colla_changed.Visible = true;
                colimagesize.Visible = true;
            }
            else
            {
                grpOnderhoud.Visible = false;
                grdMain.Height = grpLayouts.Height - 30;
                colla_changed.Visible = false;
                colimagesize.Visible = false;
            }
        }

        /// <summary>
        /// The repository write happens only while the box has focus, so the programmatic set in
        /// BeforeShow does not write back the value it just read.
        /// </summary>
        private async void chbCollapsed_CheckedChanged(object sender, EventArgs e)
        {
            if (chbCollapsed.Checked)
            {
                grvMain.CollapseAllGroups();
            }
            else
            {
                grvMain.ExpandAllGroups();
            }

            if (chbCollapsed.Focused)
            {
                await repo.SetBaseLayoutCollapsed(IdBaseLayout, chbCollapsed.Checked);
            }
        }

        /// <summary>
        /// Keeps the output options and the docx button in step with the focused row.
        /// </summary>
        private void grvMain_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            CheckOutputControls();
            CheckDocxConvertControls();
        }

        /// <summary>
        /// psbDocx is shown only for a focused Word layout that is neither docx nor docm, which
        /// matches the condition psbDocx_Click checks.
        /// </summary>
        private void CheckDocxConvertControls()
        {
            bool visible = false;            
            LayoutModel layout = grdMain.GetFocusedObject(grvMain) as LayoutModel;
            if (layout != null)
            {
                if (layout.IsWord && !layout.IsDocx && !layout.IsDocm)
                {
                    visible = true;
                }                
            }            
            psbDocx.Visible = visible;
        }

        /// <summary>
        /// Reads the layout type of the first selected row and adjusts the export controls to it.
        /// With nothing selected, the controls keep their current state.
        /// </summary>
        private void CheckOutputControls()
        {
            int layoutType = -1;
            List<LayoutModel> selectedLayoutList = grdMain.GetSelectedObjects<LayoutModel>(grvMain);
            if (selectedLayoutList.Count > 0)
            {
                layoutType = selectedLayoutList[0].la_lt_id;
            }
            if (layoutType > -1)
            {
                SetOutputControls((LayoutTypeEnum)layoutType);
            }
        }

        /// <summary>
        /// Looks up the rbgExportType item whose value is the enum's integer, so an item must exist
        /// for each value passed in.
        /// </summary>
        private void SetLayoutTypeItemEnabled(LayoutExportType layoutExportType, bool enabled)
        {
            rbgExportType.Properties.Items.GetItemByValue((int)layoutExportType).Enabled = enabled;
        }

        /// <summary>
        /// The SignRequest option is enabled only while SignRequest has a handler. Report layouts
        /// enable screen and printer, show the report formats preset from
        /// DefaultReportExportFileType, and preset the export type from DefaultReportExportType.
        /// Word and Excel layouts disable screen and printer, force File, show the Office format
        /// choice with its first item relabelled, and show chbUseSaveAs.
        /// </summary>
        private void SetOutputControls(LayoutTypeEnum layoutType)
        {
            SetLayoutTypeItemEnabled(LayoutExportType.SignRequest, SignRequest != null);

            if (layoutType == LayoutTypeEnum.Report)
            {
                SetLayoutTypeItemEnabled(LayoutExportType.Screen, true);
                SetLayoutTypeItemEnabled(LayoutExportType.Printer, true);
                rbgOfficeExportFormat.Visible = false;
                rbgReportExportFormat.Visible = true;
                rbgReportExportFormat.EditValue = (int)DefaultReportExportFileType;

                if (DefaultReportExportType == LayoutExportType.Screen)
                {
                    rbgExportType.EditValue = (int)LayoutExportType.Screen;
                }
                else if (DefaultReportExportType == LayoutExportType.Printer)
                {
                    rbgExportType.EditValue = (int)LayoutExportType.Printer;
                }
                else if (DefaultReportExportType == LayoutExportType.File)
                {
                    rbgExportType.EditValue = (int)LayoutExportType.File;
                }
            }
            else
            {                
                //voor word en excel deze opties verbergen
                SetLayoutTypeItemEnabled(LayoutExportType.Screen, false);
                SetLayoutTypeItemEnabled(LayoutExportType.Printer, false);
                rbgExportType.EditValue = (int)LayoutExportType.File;
                rbgReportExportFormat.Visible = false;

                //tekst aanpassen naar layouttype
                rbgOfficeExportFormat.Properties.Items[0].Description = layoutType.Equals(LayoutTypeEnum.Word) ? "Word" : "Excel";

                rbgOfficeExportFormat.Visible = true;
                chbUseSaveAs.Visible = true;
            }
        }

        /// <summary>
        /// Shows the format group for file, e-mail and sign-request exports. The contact list is
        /// shown for e-mail and sign requests when it has items. When the user changes the type
        /// through the focused radio group and at least two contacts exist, the list pops up so one
        /// can be picked.
        /// </summary>
        private void CheckFormatControls()
        {
            if (IsFileExport || IsEmailExport || IsSignRequestExport)
                grpExportFormat.Visible = true;
            else
                grpExportFormat.Visible = false;

            //cb items
            bool visible = false;
            if (IsEmailExport || IsSignRequestExport)
            {
                if (chbEmailItems.Properties.Items.Count > 0) visible = true;
            }
            chbEmailItems.Visible = visible;

            if (rbgExportType.Focused)
            {
                if (visible && chbEmailItems.Properties.Items.Count > 1)
                {
                    chbEmailItems.ShowPopup();
                }
            }
        }

        private void rbgExportType_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckFormatControls();
        }

        private void grvMain_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            CheckOutputControls();
        }

        /// <summary>
        /// Applies the rows in table order, each working on the result of the ones before, so a
        /// later row also sees earlier replacements: rows ('a','b') then ('b','c') turn 'a' into
        /// 'c'. Matching is ordinal and case-sensitive, as string.Replace is.
        /// </summary>
        public static string RenameString(string theString, DataTable tblRename)
        {
            //replaces every occurrence of a key (first column of the rename table) with its proper name (second column)
            foreach (DataRow r in tblRename.Rows)
            {
                theString = theString.Replace(r[0].ToString(), r[1].ToString());
            }

            return theString;
        }

        /// <summary>
        /// Reacts to LAYOUTNEW by finding a just-created layout and starting its import. The
        /// candidate is the highest la_id in mainList, and it counts only if it has no content and
        /// la_changed lies within the last ten minutes; changed nine minutes ago qualifies, eleven
        /// minutes does not. When no candidate is found, the loop waits 500 ms and tries again,
        /// four attempts in all (tryCount 0 to 3).
        /// </summary>
        private async void HandleRefreshMessage(OurRefreshMessage msg)
        {
            if (msg.Token.Equals("LAYOUTNEW"))
            {
                // Processes pending window messages before the first search.
                System.Windows.Forms.Application.DoEvents();
                int tryCount = 0;
                while (tryCount <= 3)
                {                    
                    if (mainList.Count > 0)
                    {
                        int la_idHighest = mainList.Max(m => m.la_id);
                        //layout met de highest la_id gebruiken als sinds recente tijdstip gewijzigd (en imagesize = 0)
                        LayoutModel model = mainList.Where(m => m.la_id == la_idHighest && m.imagesize == 0 && m.la_changed.AddMinutes(10) > DateTime.Now).SingleOrDefault();
                        if (model != null)
                        {
                            // The new row must be focused first, because psbImportLayout_Click
                            // works on the focused layout.
                            grdMain.FocusRowByRowValue(model);
                            psbImportLayout.PerformClick();
                            break;
                        }
                    }
                    //niet gevonden, wachten en proberen tot meedere keren
                    await Task.Delay(500);
                    tryCount++;
                }
            }
        }

        /// <summary>
        /// After the form is shown, focuses and selects row handle 0 unless the first group is
        /// collapsed. In a grouped GridView, handle -1 is the first group row, so its expanded
        /// state is what gets checked. Selecting the row fires grvMain_SelectionChanged, which sets
        /// the output controls for that layout.
        /// </summary>
        private void FormLayout_OurAfterShow(object sender, EventArgs e)
        {
            //focusedrow      
            if (mainList.Count > 0)
            {
                bool firstGroupCollapsed = false;
                if (grvMain.GroupCount > 0)
                {
                    int rowhandle = -1;
                    firstGroupCollapsed = !grvMain.GetRowExpanded(rowhandle);
                }
                if (!firstGroupCollapsed)
                {
                    grvMain.FocusedRowHandle = 0;
                    grvMain.SelectRow(0);
                }
            }
        }

        /// <summary>
        /// Produces a Word file of merge codes from dsReport through MergeCodeFile, and only while
        /// AllowWord is set. A plain click writes a temp .docx named from the button and form
        /// captions, makes it read-only if configured, and opens it. With Ctrl held, exactly one
        /// layout named _merge, in any letter case, must exist in this base layout; the generated
        /// file becomes its content and is run through psbStart. Zero or several _merge layouts end
        /// in a message.
        /// </summary>
        private async void psbSamenvoegcodes_Click(object sender, EventArgs e)
        {
            //om lokale layout te gebruiken ctrlmax! Deze kan zijn aangepast
            Boolean localWord = (ModifierKeys == Keys.Control);
            if (AllowWord)
            {
                using (new HourGlass())
                {
                    if (!localWord)
                    {
                        //write temp file as single step
                        string tempFilename = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, psbSamenvoegcodes.Text + " " + this.Text + ".docx");
                        string fileName = LibClass.Instance.TempPathUser + tempFilename;
                        using (new HourGlass())
                        {
                            MergeCodeFile mergeCodeFile = new MergeCodeFile();
                            mergeCodeFile.Write(dsReport, fileName, this.Text);
                            if (ProduceReadOnlyFiles)
                            {
                                OF.MakeFileReadOnly(fileName);
                            }
                            OF.LaunchFile(fileName);
                        }
                    }
                    else
                    {
                        //get list of layouts , filter op word, 
                        List<LayoutModel> layoutList = (await repo.GetList(IdBaseLayout))
                                .Where(m => m.la_naam.Equals("_merge", StringComparison.InvariantCultureIgnoreCase)).ToList();

                        if (layoutList.IsNullOrEmpty())
                        {
                            OF.InfoBox(psbSamenvoegcodes.Text, "Er bestaat geen merge record");
                        }
                        else if (layoutList.Count > 1)
                        {
                            OF.InfoBox(psbSamenvoegcodes.Text, string.Format("Er bestaan {0} merge records", layoutList.Count));
                        }
                        else
                        {
                            //write temp file                  
                            LayoutModel mergeLayout = layoutList.FirstOrDefault();
                            if (mergeLayout != null)
                            {
                                string tempFilename = OF.GetUniqueFileName(LibClass.Instance.TempPathUser, "Samenvoegcodes " + this.Text + ".docx");
                                string fileName = LibClass.Instance.TempPathUser + tempFilename;
                                MergeCodeFile mergeCodeFile = new MergeCodeFile();
                                mergeCodeFile.Write(dsReport, fileName, this.Text);

                                //save file to db        
                                await LayoutFileToDB(mergeLayout.la_id, fileName);

                                //start layout job
                                grdMain.FocusRowByRowValue(mergeLayout);
                                // The _merge row is focused before PerformClick, because
                                // psbStart_Click reads the grid's focus and selection.
                                psbStart.PerformClick();
                                // psbStart_Click is async void, so this refresh can be sent while
                                // the merge is still awaiting.
                                MessengerHelper.SendOurRefreshMessage("LAYOUT");
                            }
                        }
                    }

                }
            }
        }

        /// <summary>
        /// Writes dsReport with DatasetToExcel to LayoutData.xlsx in the temp folder, under a name
        /// from OF.GetUniqueFileName, and opens it. A failure shows FormLayout_FoutBijExporteren
        /// with the exception message. The file is launched only when no exception occurred and the
        /// file exists.
        /// </summary>
        private void psbExportData_Click(object sender, EventArgs e)
        {            
            //naar spreadsheet
            bool isOk = true;
            string tempFilename = LibClass.Instance.TempPathUser + OF.GetUniqueFileName(LibClass.Instance.TempPathUser, "LayoutData.xlsx");
            try
            {
                using (new HourGlass())
                {
                    DatasetToExcel d = new DatasetToExcel();
                    d.Start(dsReport, tempFilename);
                }
            }
            catch (Exception ex)
            {
                isOk = false;
                OF.InfoBox(psbExportData.Text, WelveVioStrings.FormLayout_FoutBijExporteren + ": " + ex.Message);
            }
            if (isOk && File.Exists(tempFilename))
            {
                OF.LaunchFile(tempFilename);
            }
        }

        /// <summary>
        /// These properties unbox rbgExportType.EditValue as int and compare it with one
        /// LayoutExportType value. The radio group itself holds the export-type state; nothing is
        /// cached here.
        /// </summary>
        private bool IsFileExport
        {
            get { return (int)rbgExportType.EditValue == (int)LayoutExportType.File; }
        }

        private bool IsPrinterExport
        {
            get { return (int)rbgExportType.EditValue == (int)LayoutExportType.Printer; }
        }

        private bool IsScreenExport
        {
            get { return (int)rbgExportType.EditValue == (int)LayoutExportType.Screen; }
        }

        private bool IsSignRequestExport
        {
            get { return (int)rbgExportType.EditValue == (int)LayoutExportType.SignRequest; }
        }

        private bool IsEmailExport
        {
            get { return (int)rbgExportType.EditValue == (int)LayoutExportType.Email; }
        }

        /// <summary>
        /// Same scheme over rbgReportExportFormat; only StartReportLayout reads these.
        /// </summary>
        private bool IsPdfFileType
        {
            get { return (int)rbgReportExportFormat.EditValue == (int)LayoutReportExportFileType.PDF; }
        }

        private bool IsHtmFileType
        {
            get { return (int)rbgReportExportFormat.EditValue == (int)LayoutReportExportFileType.HTM; }
        }

        private bool IsRtfFileType
        {
            get { return (int)rbgReportExportFormat.EditValue == (int)LayoutReportExportFileType.RTF; }
        }

        private bool IsXlsFileType
        {
            get { return (int)rbgReportExportFormat.EditValue == (int)LayoutReportExportFileType.XLS; }
        }

        /// <summary>
        /// Covers the form with the DevExpress overlay; the returned handle is what CloseOverlay
        /// needs.
        /// </summary>
        private DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle ShowOverlay()
        {
            return DevExpress.XtraSplashScreen.SplashScreenManager.ShowOverlayForm(this);
        }

        /// <summary>
        /// A null handle is ignored.
        /// </summary>
        private void CloseOverlay(DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle handle)
        {
            if (handle != null)
            {
                DevExpress.XtraSplashScreen.SplashScreenManager.CloseOverlayForm(handle);
            }
        }

        /// <summary>
        /// Converts a Word layout that is neither docx nor docm. After the cache is refreshed and
        /// the user confirms, Aspose.Words loads the cached file. The target name becomes
        /// converted.docx, or converted.docm when the document has macros. The document is
        /// optimized for Word 2013, saved to the temp folder and stored as the layout content. The
        /// overlay and the disabled button cover the work, and the one-second delay keeps the
        /// overlay up after the refresh message.
        /// </summary>
        private async void psbDocx_Click(object sender, EventArgs e)
        {
            LayoutModel layout = grdMain.GetFocusedObject(grvMain) as LayoutModel;
            if (layout != null && layout.IsWord && !layout.IsDocx && !layout.IsDocm)
            {
                LayoutInfo layoutInfo = CreateLayoutInfo(layout);
                bool checkOk = await CheckCachedReport(layout.la_id, layoutInfo.ReportFileName);
                if (checkOk)
                {
                    if (OF.YesNoWarningBox(psbDocx.Text, WelveVioStrings.FormLayout_DocxProceed, true))
                    {                        
                        DevExpress.XtraSplashScreen.IOverlaySplashScreenHandle overlayHandle = ShowOverlay();
                        try
                        {
                            psbDocx.Enabled = false;
                            layoutInfo.AsposeWordDocument = new Aspose.Words.Document(layoutInfo.ReportFileName);
                            string tempFile = "converted.docx";
                            if (layoutInfo.AsposeWordDocument.HasMacros)
                            {
                                tempFile = tempFile.Replace(".docx", ".docm");
                            }
                            string saveFile = Path.Combine(LibClass.Instance.TempPathUser, OF.GetUniqueFileName(LibClass.Instance.TempPathUser, tempFile));
                            layoutInfo.AsposeWordDocument.CompatibilityOptions.OptimizeFor(Aspose.Words.Settings.MsWordVersion.Word2013);
                            layoutInfo.AsposeWordDocument.Save(saveFile);

                            await LayoutFileToDB(layout.la_id, saveFile);
                            LayoutModel updateModel = new LayoutModel();
                            updateModel.la_id = layout.la_id;
                            // la_sourcefilename is set to the bare converted name, not the unique
                            // temp name, replacing what LayoutFileToDB wrote just before.
                            updateModel.la_sourcefilename = tempFile;
                            updateModel.ChangedProperties = new HashSet<string>() { "la_sourcefilename" };

                            await repo.Update(updateModel);
                            MessengerHelper.SendOurRefreshMessage("LAYOUT");
                            await Task.Delay(1000);
                        }
                        finally
                        {
                            psbDocx.Enabled = true;
                            CloseOverlay(overlayHandle);
                        }
                    }
                    //button visibility
                    CheckDocxConvertControls();
                }
            }
        }
    }
}
