/*
 * Shows an inbox of connect messages in a grid, filtered by a time window or a single day, by
 * branches, by one user, and by whether handled and combined messages are included. GetData turns
 * the filter controls into a GetInboxListCriteria, fetches through IConnectRepo and merges the
 * result into mainList, which stays the grid's data source. The caption then shows the unhandled
 * total. Messenger subscriptions keep the list current: a new-message notification triggers a
 * refetch, and a MessagesHandledModel broadcast either patches the matching rows in place or
 * refetches. The handle and unhandle buttons only send a MessagesHandledModel to the repository
 * and do not edit mainList themselves.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using XtraGrid = DevExpress.XtraGrid;
using XtraViews = DevExpress.XtraGrid.Views;
using XtraGridColumn = DevExpress.XtraGrid.Columns;
using XtraGridGrid = DevExpress.XtraGrid.Views.Grid;
using XtraLayout = DevExpress.XtraLayout;
using XtraGridRepoItem = DevExpress.XtraEditors.Repository;
using XtraGridGridHandler = DevExpress.XtraGrid.Views.Grid;




namespace Regelneef
{
    /// <summary>
    /// The grid is used as the form's selection grid, with multi-select enabled. The row indicator
    /// column doubles as a connect button.
    /// </summary>
    public class FormConnectInbox : FormAppBase2
    {
        /// <summary>
        /// The unit of an InBoxTimeItem, which GetData uses to pick AddMinutes, AddHours or
        /// AddDays.
        /// </summary>
        private enum InBoxTimeTypeEnum { Minute, Hour, Day }

        /// <summary>
        /// Bound to grdMain once in BeforeShow and never replaced. GetData merges into it and
        /// HandleMessagesHandled edits or removes its items, so the binding stays on the same list
        /// object.
        /// </summary>
        private List<ConnectInboxModel> mainList;
        private IConnectRepo repo;
        /// <summary>
        /// The caption without the count suffix, so SetCaption can rebuild the title each time
        /// instead of appending to an already suffixed one.
        /// </summary>
        private string cleanCaption;
        /// <summary>
        /// Supplies the grid's field list for CreateColumns and the sort order that GetData passes
        /// to the repository.
        /// </summary>
        private Rep rep;

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private WelveVio.OurXtraGrid grdMain;
        private WelveVio.OurButton psbClose;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private WelveVio.OurButton psbSearch;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private DevExpress.XtraEditors.LabelControl label2;
        private CtrlFiliaal CtrlFiliaal;
        private WelveVio.OurButton psbOpen;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumnDummy;
        private System.Windows.Forms.ToolTip ttpAutoNotificatie;
        private WelveVio.ctrlRepController ctrlRepController;
        private WelveVio.OurButton psbHelp;
        private DevExpress.XtraEditors.CheckEdit chbDate;
        private WelveVio.OurDateEdit sleDate;
        private DevExpress.XtraEditors.CheckEdit chbSince;
        private DevExpress.XtraEditors.ComboBoxEdit cmbSince;
        private WelveVio.OurButton psbUzkOpmerkInsert;
        private WelveVio.OurButton psbUzkEdit;
        private DevExpress.XtraEditors.LabelControl label1;
        private WelveVio.OurLookUpEdit cmbUsers;
        private DevExpress.XtraEditors.CheckEdit chbCombine;
        private DevExpress.XtraEditors.CheckEdit chbIncludeHandled;
        private WelveVio.OurButton psbUnhandle;
        private WelveVio.OurButton psbHandle;
        private WelveVio.OurButton psbConnect;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first, because every step after it uses controls created
        /// there.
        /// </summary>
        public FormConnectInbox()
        {
            InitializeComponent();
            this.mainList = new List<ConnectInboxModel>();
            this.repo = AppRoot.Get<IConnectRepo>();
            AppClass.Instance.SetGridDefaults(this.grvMain);
            this.grvMain.OptionsView.RowAutoHeight = true;

            this.GridViewForSelection = this.grvMain;
            this.grvMain.OptionsSelection.MultiSelect = true;
            this.grvMain.CustomDrawRowIndicator += grvMain_CustomDrawRowIndicator;
            this.grdMain.OurIndicatorClick += grdMain_OurIndicatorClick;

            // Captured after InitializeComponent has applied the resource caption and before
            // SetCaption first changes Text.
            this.cleanCaption = this.Text;

            this.UserPermString = "";
            // The rep is linked to its controller and its language is set before CreateColumns
            // reads its field list.
            this.rep = new Rep(29, RepTypeEnum.GridView);
            this.rep.SetControl(this.ctrlRepController);
            AppFunctions.SetRepLanguage(this.rep);
            CreateColumns();
	
            // Both subscriptions are removed in Dispose.
            Messenger.Default.Register<RcMessageNotification>(this, HandleMessageNotification);
            Messenger.Default.Register<MessagesHandledModel>(this, HandleMessagesHandled);

            AppFunctions.SetSolidFontIcon(this.psbHandle, FontAwesomeIcons.CHECK, 11, System.Drawing.Color.Green);
            AppFunctions.SetSolidFontIcon(this.psbUnhandle, FontAwesomeIcons.CIRCLE, 11, RegelColors.RegelneefBlue);
        }

        /// <summary>
        /// components is created in InitializeComponent, so a disposing call also drops the
        /// Messenger registrations before the components are disposed.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    Messenger.Default.Unregister(this);
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and lays out the controls from the form's resources. psbConnect's Click goes to
        /// grdMain_OurIndicatorClick, so the button and the row indicator both run RegelConnect.
        /// grdMain's OurChoose goes to psbOpen_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormConnectInbox));
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumnDummy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.psbClose = new WelveVio.OurButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.chbCombine = new DevExpress.XtraEditors.CheckEdit();
            this.chbIncludeHandled = new DevExpress.XtraEditors.CheckEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.cmbUsers = new WelveVio.OurLookUpEdit();
            this.cmbSince = new DevExpress.XtraEditors.ComboBoxEdit();
            this.sleDate = new WelveVio.OurDateEdit();
            this.chbDate = new DevExpress.XtraEditors.CheckEdit();
            this.chbSince = new DevExpress.XtraEditors.CheckEdit();
            this.psbHelp = new WelveVio.OurButton();
            this.ctrlRepController = new WelveVio.ctrlRepController();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlFiliaal = new CtrlFiliaal();
            this.psbSearch = new WelveVio.OurButton();
            this.psbOpen = new WelveVio.OurButton();
            this.ttpAutoNotificatie = new System.Windows.Forms.ToolTip(this.components);
            this.psbUzkOpmerkInsert = new WelveVio.OurButton();
            this.psbUzkEdit = new WelveVio.OurButton();
            this.psbUnhandle = new WelveVio.OurButton();
            this.psbHandle = new WelveVio.OurButton();
            this.psbConnect = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbCombine.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIncludeHandled.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDate.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDate.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbSince.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOpen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkOpmerkInsert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUnhandle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbHandle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).BeginInit();
            this.SuspendLayout();
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1});
            this.grdMain.ShowOnlyPredefinedDetails = true;
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbOpen_Click);
            this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            this.grdMain.MouseClick += new System.Windows.Forms.MouseEventHandler(this.grdMain_MouseClick);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumnDummy});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsCustomization.AllowRowSizing = true;
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            // 
            // gridColumnDummy
            // 
            resources.ApplyResources(this.gridColumnDummy, "gridColumnDummy");
            this.gridColumnDummy.Name = "gridColumnDummy";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            this.repositoryItemCheckEdit1.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.repositoryItemCheckEdit1.ImageOptions.ImageChecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.ImageOptions.ImageChecked")));
            this.repositoryItemCheckEdit1.ImageOptions.ImageUnchecked = ((System.Drawing.Image)(resources.GetObject("repositoryItemCheckEdit1.ImageOptions.ImageUnchecked")));
            this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            this.repositoryItemCheckEdit1.ValueChecked = "klant";
            this.repositoryItemCheckEdit1.ValueUnchecked = "uzk";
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
            this.groupBox1.Controls.Add(this.chbCombine);
            this.groupBox1.Controls.Add(this.chbIncludeHandled);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cmbUsers);
            this.groupBox1.Controls.Add(this.cmbSince);
            this.groupBox1.Controls.Add(this.sleDate);
            this.groupBox1.Controls.Add(this.chbDate);
            this.groupBox1.Controls.Add(this.chbSince);
            this.groupBox1.Controls.Add(this.psbHelp);
            this.groupBox1.Controls.Add(this.ctrlRepController);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.CtrlFiliaal);
            this.groupBox1.Controls.Add(this.psbSearch);
            this.groupBox1.Name = "groupBox1";
            // 
            // chbCombine
            // 
            resources.ApplyResources(this.chbCombine, "chbCombine");
            this.chbCombine.Name = "chbCombine";
            this.chbCombine.Properties.Caption = resources.GetString("chbCombine.Properties.Caption");
            this.chbCombine.CheckedChanged += new System.EventHandler(this.chbCombine_CheckedChanged);
            // 
            // chbIncludeHandled
            // 
            resources.ApplyResources(this.chbIncludeHandled, "chbIncludeHandled");
            this.chbIncludeHandled.Name = "chbIncludeHandled";
            this.chbIncludeHandled.Properties.Caption = resources.GetString("chbIncludeHandled.Properties.Caption");
            this.chbIncludeHandled.CheckedChanged += new System.EventHandler(this.chbIncludeHandled_CheckedChanged);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // cmbUsers
            // 
            resources.ApplyResources(this.cmbUsers, "cmbUsers");
            this.cmbUsers.Name = "cmbUsers";
            this.cmbUsers.OurReadOnly = false;
            this.cmbUsers.PopupWidthSameAsControlWidth = true;
            this.cmbUsers.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbUsers.Properties.Buttons"))))});
            this.cmbUsers.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbUsers.Properties.PopupWidth = 100;
            this.cmbUsers.Properties.ShowHeader = false;
            this.cmbUsers.EditValueChanged += new System.EventHandler(this.cmbUsers_EditValueChanged);
            // 
            // cmbSince
            // 
            resources.ApplyResources(this.cmbSince, "cmbSince");
            this.cmbSince.Name = "cmbSince";
            this.cmbSince.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbSince.Properties.Buttons"))))});
            this.cmbSince.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cmbSince.SelectedValueChanged += new System.EventHandler(this.cmbSince_SelectedValueChanged);
            // 
            // sleDate
            // 
            this.sleDate.BindByName = false;
            resources.ApplyResources(this.sleDate, "sleDate");
            this.sleDate.Name = "sleDate";
            this.sleDate.OurReadOnly = false;
            this.sleDate.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleDate.Properties.Buttons"))))});
            this.sleDate.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleDate.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleDate.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleDate.Properties.Mask.EditMask = resources.GetString("sleDate.Properties.Mask.EditMask");
            this.sleDate.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleDate.Properties.Mask.MaskType")));
            this.sleDate.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.sleDate.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.sleDate.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.sleDate.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleDate.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleDate.Properties.ShowWeekNumbers = true;
            this.sleDate.TextChanged += new System.EventHandler(this.sleDate_TextChanged);
            this.sleDate.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbDate
            // 
            resources.ApplyResources(this.chbDate, "chbDate");
            this.chbDate.Name = "chbDate";
            this.chbDate.Properties.Caption = resources.GetString("chbDate.Properties.Caption");
            this.chbDate.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.chbDate.Properties.RadioGroupIndex = 1;
            this.chbDate.TabStop = false;
            this.chbDate.CheckedChanged += new System.EventHandler(this.chbDate_CheckedChanged);
            // 
            // chbSince
            // 
            resources.ApplyResources(this.chbSince, "chbSince");
            this.chbSince.Name = "chbSince";
            this.chbSince.Properties.Caption = resources.GetString("chbSince.Properties.Caption");
            this.chbSince.Properties.CheckBoxOptions.Style = DevExpress.XtraEditors.Controls.CheckBoxStyle.Radio;
            this.chbSince.Properties.RadioGroupIndex = 1;
            this.chbSince.TabStop = false;
            this.chbSince.CheckedChanged += new System.EventHandler(this.chbSince_CheckedChanged);
            // 
            // psbHelp
            // 
            resources.ApplyResources(this.psbHelp, "psbHelp");
            this.psbHelp.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbHelp.ImageOptions.SvgImage")));
            this.psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbHelp.Name = "psbHelp";
            this.psbHelp.Click += new System.EventHandler(this.psbHelp_Click);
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
            // CtrlFiliaal
            // 
            resources.ApplyResources(this.CtrlFiliaal, "CtrlFiliaal");
            this.CtrlFiliaal.Name = "CtrlFiliaal";
            this.CtrlFiliaal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // psbSearch
            // 
            resources.ApplyResources(this.psbSearch, "psbSearch");
            this.psbSearch.Name = "psbSearch";
            this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
            // 
            // psbOpen
            // 
            resources.ApplyResources(this.psbOpen, "psbOpen");
            this.psbOpen.Name = "psbOpen";
            this.psbOpen.Click += new System.EventHandler(this.psbOpen_Click);
            // 
            // ttpAutoNotificatie
            // 
            this.ttpAutoNotificatie.AutomaticDelay = 1000;
            this.ttpAutoNotificatie.IsBalloon = true;
            // 
            // psbUzkOpmerkInsert
            // 
            resources.ApplyResources(this.psbUzkOpmerkInsert, "psbUzkOpmerkInsert");
            this.psbUzkOpmerkInsert.Name = "psbUzkOpmerkInsert";
            this.psbUzkOpmerkInsert.Click += new System.EventHandler(this.psbUzkOpmerkInsert_Click);
            // 
            // psbUzkEdit
            // 
            resources.ApplyResources(this.psbUzkEdit, "psbUzkEdit");
            this.psbUzkEdit.Name = "psbUzkEdit";
            this.psbUzkEdit.Click += new System.EventHandler(this.psbUzkEdit_Click);
            // 
            // psbUnhandle
            // 
            resources.ApplyResources(this.psbUnhandle, "psbUnhandle");
            this.psbUnhandle.Name = "psbUnhandle";
            this.psbUnhandle.Click += new System.EventHandler(this.psbUnhandle_Click);
            // 
            // psbHandle
            // 
            resources.ApplyResources(this.psbHandle, "psbHandle");
            this.psbHandle.Name = "psbHandle";
            this.psbHandle.Click += new System.EventHandler(this.psbHandle_Click);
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
            // FormConnectInbox
            // 
            this.AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbConnect);
            this.Controls.Add(this.psbUnhandle);
            this.Controls.Add(this.psbHandle);
            this.Controls.Add(this.psbUzkEdit);
            this.Controls.Add(this.psbUzkOpmerkInsert);
            this.Controls.Add(this.psbOpen);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.grdMain);
            this.HelpTopic = "Signalering.htm";
            this.Name = "FormConnectInbox";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormConnectInbox_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbCombine.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIncludeHandled.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUsers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbSince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDate.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDate.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbSince.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOpen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkOpmerkInsert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUnhandle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbHandle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Runs before the form is shown and sets the filters before the first fetch. Setting
        /// cmbSince, chbSince, cmbUsers and chbCombine here does not fetch, because their change
        /// handlers require the control to have focus.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            this.grdMain.DataSource = this.mainList;
            var timeList = this.GetTimeList();
            this.cmbSince.Properties.Items.AddRange(timeList);
            // Lets the dropdown show every time item without scrolling.
            this.cmbSince.Properties.DropDownRows = timeList.Count;
            this.sleDate.DateTime = DateTime.Now.Date;

            // chbSince and chbDate share radio group 1, so checking chbSince here makes the time
            // window the active filter, even though sleDate was set just before.
            this.chbSince.Checked = true;
            // Index 15 of GetTimeList is the one-day item, so the default window is the last 24
            // hours.
            this.cmbSince.SelectedIndex = 15;

            // Awaited first so that the lookup already has its data source when the saved user id
            // is assigned to EditValue.
            await this.SetUsers();
            this.cmbUsers.EditValue = AppClass.Instance.UserPreferences.FormConnectInbox_RelBeh;
            this.chbCombine.Checked = AppClass.Instance.UserPreferences.FormConnectInbox_Combine;

            // One permission controls the visibility of both the handle and unhandle buttons.
            this.psbHandle.Visible = this.psbUnhandle.Visible = new UserPerm().GetItem("RC_MSG_HANDLE").Enabled;
            //data
            if (this.mainList.IsNullOrEmpty()) await this.GetData();
        }

        /// <summary>
        /// Fills the user lookup according to the application's read rights. With Alles every user
        /// is loaded, and with EigenFiliaal the users of the current user's own and readable
        /// branches are loaded. Any other value loads no users.
        /// </summary>
        private async Task SetUsers()
        {
            var userRepo = AppRoot.Get<IUserRepo>();
            var userList = new List<UserSimpleModel>();
            var us_id = AppClass.Instance.UserId;
            var actierechten = (ActieRechten)AppClass.Instance.AppSet.se_actierechten_lezen;
            switch (actierechten)
            {
                case ActieRechten.Alles:
                    userList.AddRange(await userRepo.GetUserSimpleList_All());
                    break;
                case ActieRechten.EigenFiliaal:
                    userList.AddRange(await userRepo.GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven(us_id));
                    break;
            }
            // A blank entry with id -1 lets the user clear the filter. GetData only filters on ids
            // above zero, so -1 means all users.
            userList.Add(new UserSimpleModel() { us_id = -1, us_naam = String.Empty });
            this.cmbUsers.Properties.DataSource = userList;
            this.cmbUsers.Properties.ValueMember = "us_id";
            this.cmbUsers.Properties.DisplayMember = "us_naam";
            this.cmbUsers.AddLookUpColumnInfo();
        }

        /// <summary>
        /// Adds one grid column per rep field, in field-list order. Cells align to the top because
        /// RowAutoHeight lets rows grow taller than single-line cells.
        /// </summary>
        private void CreateColumns()
        {
            var i = 0;
            foreach (var m in this.rep.RepFieldList)
            {
                var column = this.rep.RepGridColumn(m);
                column.VisibleIndex = i++;
                column.AppearanceCell.Options.UseTextOptions = true;
                column.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
                grvMain.Columns.Add(column);
            }
        }

        /// <summary>
        /// Builds the criteria from the filters and replaces the grid contents. When neither radio
        /// is checked, the window runs from now to five minutes ahead.
        /// </summary>
        public async Task GetData()
        {
            // The branch control is filled only on the first call; later calls keep the user's
            // checked branches.
            if (!this.CtrlFiliaal.IsFilled) this.CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());

            DateTime datum1 = DateTime.Now;
            DateTime datum2 = DateTime.Now.AddMinutes(5);

            if (this.chbSince.Checked)
            {
                var timeItem = this.cmbSince.SelectedItem as InBoxTimeItem;
                // With no item selected, datum1 stays at now, so only the coming five minutes are
                // asked for.
                if (timeItem is object)
                {
                    // Example: at 14:00 with "3 Uren" selected, datum1 is 11:00 and datum2 is
                    // 14:05.
                    if (timeItem.Type == InBoxTimeTypeEnum.Minute) datum1 = DateTime.Now.AddMinutes(-timeItem.Value);
                    else if (timeItem.Type == InBoxTimeTypeEnum.Hour) datum1 = DateTime.Now.AddHours(-timeItem.Value);
                    else if (timeItem.Type == InBoxTimeTypeEnum.Day) datum1 = DateTime.Now.AddDays(-timeItem.Value);
                }
            }
            else if (this.chbDate.Checked)
            {
                // A single day from midnight to 23:59, which is 1439 minutes after midnight.
                datum1 = this.sleDate.DateTime.Date;
                datum2 = this.sleDate.DateTime.Date.Add1439Minutes();
            }

            var crit = new GetInboxListCriteria();
            crit.Datum1 = datum1;
            crit.Datum2 = datum2;
            crit.FiliaalIds = this.CtrlFiliaal.CheckedValueList;
            crit.OrderBy = this.rep.SortOrder;
            crit.CombineMessages = this.chbCombine.Checked;
            crit.IncludeHandled = this.chbIncludeHandled.Checked;
            // The lookup's values are us_id ints. The blank -1 entry and a null value both leave
            // RelatiebeheerderId unset.
            if (this.cmbUsers.EditValue is object)
            {
                int us_idRelBeh = (int)this.cmbUsers.EditValue;
                if (us_idRelBeh > 0) crit.RelatiebeheerderId = us_idRelBeh;
            }
            
            var newList = await this.repo.GetInboxList(crit);
            if (crit.CombineMessages)
            {
                // in a combined message, replace "[OBH]" with the actual value
                foreach (var item in newList)
                {
                    // Only combined rows are expected to carry the placeholder, so the replacement
                    // runs only when CombineMessages was requested.
                    item.us_naamHandler = item.us_naamHandler.Replace("[OBH]", SoltaZaStrings.Onbehandeld);
                }
            }

            // Merges newList into mainList instead of rebinding, so the bound list object stays
            // the same.
            this.grdMain.RefreshFromNewList(this.grvMain, this.mainList, newList);
            this.SetCaption();
        }

        /// <summary>
        /// Shows the total of unhandledCount over all rows. A combined row may count several
        /// messages. Example: rows with counts 2, 0 and 1 give "caption (3)".
        /// </summary>
        private void SetCaption()
        {
            var unhandledCount = this.mainList.Sum(m => m.unhandledCount);
            this.Text = String.Format("{0} ({1})", this.cleanCaption, unhandledCount);
        }

        /// <summary>
        /// Only the Nieuw action causes a refetch; other notification actions are ignored.
        /// </summary>
        private async void HandleMessageNotification(RcMessageNotification notifymodel)
        {
            if (notifymodel.Action == RcMessageNotificationAction.Nieuw)
            {
                await this.GetData();
            }
        }

        /// <summary>
        /// A HandlerId means the messages were set to handled, and a null HandlerId means they were
        /// set back to unhandled. Each id is looked up among non-combined rows only, and
        /// SingleOrDefault requires at most one such row per um_id.
        /// </summary>
        private async void HandleMessagesHandled(MessagesHandledModel handledModel)
        {
            if (handledModel.HandlerId.HasValue)
            {
                bool doGetData = false;
                foreach (var um_id in handledModel.MessageIds)
                {
                    var msg = this.mainList.SingleOrDefault(m => m.um_id == um_id && !m.isCombined); // alleen als het niet een gecombineerd bericht is, want die mogen niet op handled worden gezet
                    if (msg is object)
                    {
                        // With handled rows included, the row stays and shows its handler.
                        // Otherwise the row is dropped from the list.
                        if (this.chbIncludeHandled.Checked)
                        {
                            msg.um_us_idHandler = handledModel.HandlerId;
                            msg.us_naamHandler = handledModel.HandlerName;
                            msg.um_handleDate = handledModel.Date;
                            msg.unhandledCount = 0;
                        }
                        else
                        {
                            // if op behandeld gezet wordt, (en includehandled uit staat), dan moet het uit de lijst afgehaald worden
                            this.mainList.Remove(msg);
                        }
                    }
                    else
                    {
                        // An id with no matching single row, for example one that belongs to a
                        // combined row, can only be reflected by the server, so a full refetch
                        // follows the loop.
                        doGetData = true;
                    }
                }
                if (doGetData)
                {
                    await this.GetData();
                }
                else
                {
                    // The rows were changed or removed in place, so the grid must be told to
                    // redraw from mainList.
                    this.grdMain.RefreshDataSource();
                    this.SetCaption();
                }
            }
            else
            {
                // op onbehandeld zetten betekent dat we het veld msg_handledDate  en msg_handler_us_id gewoon moeten leegmaken
                bool foundOneAtLeast = false;
                // Clears the handler fields of each matching single row and counts it as one
                // unhandled message again. If no row matched, for example because handled rows
                // were hidden, a refetch is needed to bring them back.
                foreach (var um_id in handledModel.MessageIds)
                {
                    var msg = this.mainList.SingleOrDefault(m => m.um_id == um_id && !m.isCombined); // alleen als het niet een gecombineerd bericht is, want die mogen niet op handled worden gezet
                    if (msg is object)
                    {
                        foundOneAtLeast = true;
                        msg.um_us_idHandler = null;
                        msg.us_naamHandler = String.Empty;
                        msg.um_handleDate = null;
                        msg.unhandledCount = 1;
                    }
                }
                if (foundOneAtLeast)
                {
                    this.grdMain.RefreshDataSource();
                    this.SetCaption();
                }
                else await this.GetData();
            }
        }

        private void psbClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void psbSelect_Click(object sender, EventArgs e)
        {
            this.AcceptSelection();
        }

        private async void grdMain_OurDataRefresh(object sender, EventArgs e)
        {
            await this.GetData();
        }

        private async void psbSearch_Click(object sender, EventArgs e)
        {
            await this.GetData();
        }

        /// <summary>
        /// Also runs on the grid's OurChoose event. It opens the chat for the focused row's
        /// um_uk_id.
        /// </summary>
        private async void psbOpen_Click(object sender, EventArgs e)
        {
            var model = this.grdMain.GetFocusedObject(grvMain) as ConnectInboxModel;
            if (model is object)
            {
                await ConnectHelpers.Chat(model.um_uk_id, this.CurrentScreen);
            }
        }

        /// <summary>
        /// Enter in the date or branch control runs a search through the search button.
        /// </summary>
        private void KeyDownSearch(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return) this.psbSearch.PerformClick();
        }

        /// <summary>
        /// A changed rep can have different fields and sort order, so the columns are rebuilt and
        /// the data is fetched again.
        /// </summary>
        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
        {
            this.grvMain.Columns.Clear();
            this.CreateColumns();
            await this.GetData();
            Application.DoEvents();
        }

        private void psbHelp_Click(object sender, EventArgs e)
        {
            OF.ShowHelp(this.HelpTopic);
        }
        
        /// <summary>
        /// The focus check ignores programmatic changes, such as those made in BeforeShow. A user's
        /// choice switches to since mode and refetches.
        /// </summary>
        private async void cmbSince_SelectedValueChanged(object sender, EventArgs e)
        {
            if (this.cmbSince.Focused)
            {
                this.chbSince.Checked = true;
                await this.GetData();
            }
        }

        /// <summary>
        /// This handler has no focus check. Any text change switches to date mode and fetches.
        /// </summary>
        private async void sleDate_TextChanged(object sender, EventArgs e)
        {
            this.chbDate.Checked = true;
            await this.GetData();
        }

        /// <summary>
        /// Passes -1 when the cell is not a row indicator or has no model, and otherwise the row's
        /// connect status.
        /// </summary>
        private void grvMain_CustomDrawRowIndicator(object sender, XtraGridGridHandler.RowIndicatorCustomDrawEventArgs e)
        {
            int connectStatus = -1;
            if (e.Info.IsRowIndicator)
            {
                var model = (sender as XtraGridGrid.GridView).GetRow(e.RowHandle) as ConnectInboxModel;
                if (model is object) connectStatus = (int)model.connectstatus;
            }
            ConnectHelpers.DrawRowIndicatorRegelConnect(connectStatus, e);
        }

        private async void grdMain_OurIndicatorClick(object sender, EventArgs e)
        {
            await this.RegelConnect();
        }

        /// <summary>
        /// Treats a click on a row indicator as a connect action. The hit test uses the current
        /// mouse position, converted to grid coordinates.
        /// </summary>
        private async void grdMain_MouseClick(object sender, MouseEventArgs e)
        {
            var grdview = this.grvMain;
            var hi = grdview.CalcHitInfo(grdview.GridControl.PointToClient(MousePosition));
            if (hi.HitTest == GridHitTest.RowIndicator) await this.RegelConnect();
        }

        /// <summary>
        /// Connects every selected row's um_uk_id. Duplicates are not removed here.
        /// </summary>
        private async Task RegelConnect()
        {
            var list = this.grdMain.GetSelectedObjects<ConnectInboxModel>(this.grvMain);
            var uk_idList = list.Select(m => m.um_uk_id).ToList();
            await ConnectHelpers.Connect(uk_idList, CurrentScreen);
        }

        /// <summary>
        /// The order of these items matters, because BeforeShow selects the default window by
        /// index.
        /// </summary>
        private List<InBoxTimeItem> GetTimeList()
        {
            var rt = new List<InBoxTimeItem>();
            rt.Add(new InBoxTimeItem(1, InBoxTimeTypeEnum.Minute));
            rt.Add(new InBoxTimeItem(3, InBoxTimeTypeEnum.Minute));
            rt.Add(new InBoxTimeItem(5, InBoxTimeTypeEnum.Minute));
            rt.Add(new InBoxTimeItem(10, InBoxTimeTypeEnum.Minute));
            rt.Add(new InBoxTimeItem(20, InBoxTimeTypeEnum.Minute));
            rt.Add(new InBoxTimeItem(30, InBoxTimeTypeEnum.Minute));
            rt.Add(new InBoxTimeItem(40, InBoxTimeTypeEnum.Minute));
            rt.Add(new InBoxTimeItem(50, InBoxTimeTypeEnum.Minute));
            rt.Add(new InBoxTimeItem(1, InBoxTimeTypeEnum.Hour));
            rt.Add(new InBoxTimeItem(2, InBoxTimeTypeEnum.Hour));
            rt.Add(new InBoxTimeItem(3, InBoxTimeTypeEnum.Hour));
            rt.Add(new InBoxTimeItem(4, InBoxTimeTypeEnum.Hour));
            rt.Add(new InBoxTimeItem(6, InBoxTimeTypeEnum.Hour));
            rt.Add(new InBoxTimeItem(8, InBoxTimeTypeEnum.Hour));
            rt.Add(new InBoxTimeItem(12, InBoxTimeTypeEnum.Hour));
            rt.Add(new InBoxTimeItem(1, InBoxTimeTypeEnum.Day));
            rt.Add(new InBoxTimeItem(2, InBoxTimeTypeEnum.Day));
            rt.Add(new InBoxTimeItem(3, InBoxTimeTypeEnum.Day));
            rt.Add(new InBoxTimeItem(30, InBoxTimeTypeEnum.Day));

            return rt;
        }

        /// <summary>
        /// Several messages can share one um_uk_id, so the ids are made distinct before the remark
        /// insert.
        /// </summary>
        private async void psbUzkOpmerkInsert_Click(object sender, EventArgs e)
        {
            var list = this.grdMain.GetSelectedObjects<ConnectInboxModel>(this.grvMain);
            if (list.Count > 0)
            {
                var idList = list.Select(m => m.um_uk_id).Distinct().ToList();
                await AppFunctions.UzkOpmerkInsert(idList, this.CurrentScreen);
            }
        }

        private async void psbUzkEdit_Click(object sender, EventArgs e)
        {
            var model = this.grdMain.GetFocusedObject(grvMain) as ConnectInboxModel;
            if (model is object) await FormUzkEdit.StartForm(model.um_uk_id, this.CurrentScreen);
        }

        private async void cmbUsers_EditValueChanged(object sender, EventArgs e)
        {
            if (this.cmbUsers.Focused) await this.GetData();
        }

        private async void chbSince_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chbSince.Focused) await this.GetData();
        }

        private async void chbDate_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chbDate.Focused) await this.GetData();
        }

        /// <summary>
        /// Stores the chosen user and combine setting, which BeforeShow restores the next time the
        /// form opens.
        /// </summary>
        private void FormConnectInbox_FormClosing(object sender, FormClosingEventArgs e)
        {
            AppClass.Instance.UserPreferences.FormConnectInbox_RelBeh = (int)this.cmbUsers.EditValue;
            AppClass.Instance.UserPreferences.FormConnectInbox_Combine = this.chbCombine.Checked;
        }

        private async void chbIncludeHandled_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chbIncludeHandled.Focused) await this.GetData();
        }

        private async void chbCombine_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chbCombine.Focused) await this.GetData();
        }

        private async void psbHandle_Click(object sender, EventArgs e)
        {
            await this.HandleMessages();
        }

        /// <summary>
        /// Gathers the ids to mark as handled from the selection. Single rows that are already
        /// handled are skipped, and a combined row adds all its combinedIds. Example: a handled
        /// single row plus a combined row with ids 4 and 7 gives [4, 7]. Nothing is sent when the
        /// list is empty, and the grid is updated only by the MessagesHandledModel broadcast.
        /// </summary>
        private async Task HandleMessages()
        {
            var list = this.grdMain.GetSelectedObjects<ConnectInboxModel>(this.grvMain);
            var handledModel = new MessagesHandledModel();
            handledModel.MessageIds = new List<int>();
            foreach (var item in list)
            {
                if (item.combinedIds.IsNullOrEmpty())
                {
                    // kies alleen voor messages die niet handled zijn, want dan behoeven we ze immers niet opnieuw te handelen
                    if (item.um_handleDate is null) handledModel.MessageIds.Add(item.um_id);
                }
                else
                {
                    // bij een combined message ligt het iets anders. in dit geval moeten de messageIds toegevoegd worden van de
                    // bijbehorende gecombineerde messages, want handelen/ontdoen kan alleen op een enkel id.
                    handledModel.MessageIds.AddRange(item.combinedIds);
                }
            }
            if (!handledModel.MessageIds.IsNullOrEmpty())
            {
                handledModel.HandlerId = AppClass.Instance.UserId;
                handledModel.HandlerName = AppClass.Instance.UserNaam;
                handledModel.HandlerShortName = AppClass.Instance.UserSet.us_afkort;
                await this.repo.HandleUzkMessages(handledModel);
            }
        }

        /// <summary>
        /// Mirrors HandleMessages but keeps only single rows that are already handled. The null
        /// HandlerId is what makes HandleMessagesHandled take its unhandle branch.
        /// </summary>
        private async void psbUnhandle_Click(object sender, EventArgs e)
        {
            var list = this.grdMain.GetSelectedObjects<ConnectInboxModel>(this.grvMain);
            var handledModel = new MessagesHandledModel();
            handledModel.MessageIds = new List<int>();
            foreach (var item in list)
            {
                if (item.combinedIds.IsNullOrEmpty())
                {
                    // kies alleen voor messages die handled zijn, want dan behoeven we ze niet te ontdoen
                    if (item.um_handleDate is object) handledModel.MessageIds.Add(item.um_id);
                }
                else
                {
                    // bij een combined message ligt het iets anders. in dit geval moeten de messageIds toegevoegd worden van de
                    // bijbehorende gecombineerde messages, want handelen/ontdoen kan alleen op een enkel id.
                    handledModel.MessageIds.AddRange(item.combinedIds);
                }
            }
            if (!handledModel.MessageIds.IsNullOrEmpty())
            {
                handledModel.HandlerId = null;
                await this.repo.HandleUzkMessages(handledModel);
            }
        }

        #region Classes

        /// <summary>
        /// A dropdown entry for the time window. ToString returns Name, which is what the combo box
        /// shows. Name uses the singular unit word when the value is 1.
        /// </summary>
        private class InBoxTimeItem
        {
            public InBoxTimeItem(int value, InBoxTimeTypeEnum type)
            {
                this.Value = value;
                this.Type = type;
                if (type == InBoxTimeTypeEnum.Minute)
                    this.Name = String.Format("{0} {1}", value, value == 1 ? SoltaZaStrings.Minuut : SoltaZaStrings.Minuten);
                else if (type == InBoxTimeTypeEnum.Hour)
                    this.Name = String.Format("{0} {1}", value, value == 1 ? SoltaZaStrings.Uur : SoltaZaStrings.Uren);
                else if (type == InBoxTimeTypeEnum.Day)
                    this.Name = String.Format("{0} {1}", value, value == 1 ? SoltaZaStrings.Dag : SoltaZaStrings.Dagen);
            }

            public override string ToString()
            {
                return this.Name;
            }

            public int Value { get; set; }
            public InBoxTimeTypeEnum Type { get; set; }
            public string Name { get; set; }
        }

        #endregion Classes
    }

}
