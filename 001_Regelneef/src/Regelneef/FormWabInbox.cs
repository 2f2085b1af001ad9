/*
 * Shows inbox messages for the chosen branches in a grid, limited either to a recent span of time
 * or to one whole day. From the grid the user can open a chat, write a new message to the selected
 * rows' numbers, or open other forms. The constructor builds the columns from a Rep and registers
 * for message notifications. BeforeShow binds mainList, fills the span combo, sets the default
 * filters and loads once. The filter controls, search button, Enter key, grid refresh, Rep changes
 * and created or updated notifications reload through GetData. GetData turns the filters into a
 * date range, queries the repository and merges the rows into the bound list.
 */
#nullable enable

using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;
using System.Windows.Forms;
using WelveVio;
using SoltaZa;
using ListExtensions = SoltaZa.ListExtensions;
using StringExtensions = SoltaZa.StringExtensions;

namespace Regelneef;

public class FormWabInbox : FormAppBase2
{

    /// <summary>
    /// Unit of an InBoxTimeItem. GetData maps each unit to AddMinutes, AddHours or AddDays, using
    /// the negated Value.
    /// </summary>
    private enum InBoxTimeTypeEnum { Minute, Hour, Day }
    
    /// <summary>
    /// One entry of the cmbSince combo. The combo shows ToString, which returns Name, and GetData
    /// reads Value and Type back from SelectedItem.
    /// </summary>
    private class InBoxTimeItem
    {
        public InBoxTimeItem(int value, InBoxTimeTypeEnum type)
        {
            Value = value;
            Type = type;
            
            // The number is shown together with a singular or plural unit, for example "1"
            // followed by Minuut, or "30" followed by Dagen.
            if (type == InBoxTimeTypeEnum.Minute) Name = string.Format("{0} {1}", value, value == 1 ? SoltaZaStrings.Minuut : SoltaZaStrings.Minuten);
            else if (type == InBoxTimeTypeEnum.Hour) Name = string.Format("{0} {1}", value, value == 1 ? SoltaZaStrings.Uur : SoltaZaStrings.Uren);
            else if (type == InBoxTimeTypeEnum.Day) Name = string.Format("{0} {1}", value, value == 1 ? SoltaZaStrings.Dag : SoltaZaStrings.Dagen);
        }

        public override string ToString()
        {
            return Name;
        }

        /// <summary>
        /// Count of units. It is positive in every entry GetTimeList creates, so negating it moves
        /// datum1 into the past.
        /// </summary>
        public int Value { get; set; }

        public InBoxTimeTypeEnum Type { get; set; }

        public string Name { get; set; }
    }
    
    /// <summary>
    /// Created once in the constructor and not reassigned here. BeforeShow checks whether it is
    /// empty to decide on the first load.
    /// </summary>
    private  List<WabInboxModel> mainList;
    private IWabRepo repo;
    /// <summary>
    /// Caption as applied by InitializeComponent, saved in the constructor so SetCaption can
    /// restore it after each load.
    /// </summary>
    private string? cleanCaption;
    /// <summary>
    /// Passed to ctrlRepController through SetControl. CreateColumns reads its field list, and
    /// GetData reads its SortOrder.
    /// </summary>
    private Rep rep;

    private GridView grvMain;
    private OurXtraGrid grdMain;
    private OurButton psbClose;
    private DevExpress.XtraEditors.GroupControl groupBox1;
    private OurButton psbSearch;
    private DevExpress.XtraEditors.LabelControl label2;
    private CtrlFiliaal CtrlFiliaal;
    private OurButton psbOpen;
    private GridColumn gridColumnDummy;
    private ToolTip ttpAutoNotificatie;
    private WelveVio.ctrlRepController ctrlRepController;
    private OurButton psbHelp;
    private DevExpress.XtraEditors.CheckEdit chbDate;
    private OurDateEdit sleDate;
    private DevExpress.XtraEditors.CheckEdit chbSince;
    private DevExpress.XtraEditors.ComboBoxEdit cmbSince;
    private OurButton psbUzkEdit;
    private OurButton psbNewMessage;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox;
    private DevExpress.Utils.SvgImageCollection svgImageCollection;
    private OurButton psbTest;
    private System.ComponentModel.IContainer? components = null;
    
    public FormWabInbox()
    {
        InitializeComponent();
        
        mainList = new List<WabInboxModel>();
        repo = AppRoot.Get<IWabRepo>();

        // Grid defaults are applied after InitializeComponent, because the view has to exist
        // first.
        AppClass.Instance.SetGridDefaults(grvMain);
        AppClass.Instance.SetGridSelectionTransparent(grvMain);
        grvMain.OptionsView.RowAutoHeight = true;

        // Registers grvMain as the base form's selection view. MultiSelect lets GetSelectedObjects
        // in psbNewMessage_Click return several rows.
        GridViewForSelection = grvMain;
        grvMain.OptionsSelection.MultiSelect = true;
        
        // Read after InitializeComponent has applied the resource caption to Text.
        cleanCaption = Text;
        
        UserPermString = "";
        
        // The grid's columns, their sort order and its language all come from this Rep.
        // CreateColumns depends on it, so it has to be set up before that call.
        rep = new Rep(32, RepTypeEnum.WabInbox, false);
        rep.SetControl(ctrlRepController);
        AppFunctions.SetRepLanguage(rep);

        CreateColumns();
        
        // Every created or updated message triggers a full GetData. The registration is removed in
        // Dispose.
        Messenger.Default.Register<WabMessageNotification>(this, HandleMessageNotification);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing)
        {
            if (components != null)
            {
                // Unregister only runs when components is not null. InitializeComponent always
                // assigns it, so this covers the normal disposal path.
                Messenger.Default.Unregister(this);
                components.Dispose();
            }
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// Designer layout. It routes the grid's OurChoose to psbOpen_Click, OurSelect to
    /// psbSelect_Click and OurDataRefresh to a reload, sends Enter in sleDate and CtrlFiliaal to
    /// KeyDownSearch, and hooks BeforeShow. chbDate and chbSince share RadioGroupIndex 1, so
    /// checking one unchecks the other.
    /// </summary>
    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        var resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWabInbox));
        grdMain = new OurXtraGrid();
        grvMain = new GridView();
        gridColumnDummy = new GridColumn();
        repositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
        svgImageCollection = new DevExpress.Utils.SvgImageCollection(components);
        psbClose = new OurButton();
        groupBox1 = new DevExpress.XtraEditors.GroupControl();
        cmbSince = new DevExpress.XtraEditors.ComboBoxEdit();
        sleDate = new OurDateEdit();
        chbDate = new DevExpress.XtraEditors.CheckEdit();
        chbSince = new DevExpress.XtraEditors.CheckEdit();
        psbHelp = new OurButton();
        ctrlRepController = new WelveVio.ctrlRepController();
        label2 = new DevExpress.XtraEditors.LabelControl();
        this.CtrlFiliaal = new CtrlFiliaal();
        psbSearch = new OurButton();
        psbOpen = new OurButton();
        ttpAutoNotificatie = new ToolTip(components);
        psbUzkEdit = new OurButton();
        psbNewMessage = new OurButton();
        psbTest = new OurButton();
        ((System.ComponentModel.ISupportInitialize)grdMain).BeginInit();
        ((System.ComponentModel.ISupportInitialize)grvMain).BeginInit();
        ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox).BeginInit();
        ((System.ComponentModel.ISupportInitialize)svgImageCollection).BeginInit();
        ((System.ComponentModel.ISupportInitialize)psbClose).BeginInit();
        ((System.ComponentModel.ISupportInitialize)groupBox1).BeginInit();
        groupBox1.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)cmbSince.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)sleDate).BeginInit();
        ((System.ComponentModel.ISupportInitialize)sleDate.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)sleDate.Properties.CalendarTimeProperties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chbDate.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)chbSince.Properties).BeginInit();
        ((System.ComponentModel.ISupportInitialize)psbHelp).BeginInit();
        ((System.ComponentModel.ISupportInitialize)psbSearch).BeginInit();
        ((System.ComponentModel.ISupportInitialize)psbOpen).BeginInit();
        ((System.ComponentModel.ISupportInitialize)psbUzkEdit).BeginInit();
        ((System.ComponentModel.ISupportInitialize)psbNewMessage).BeginInit();
        ((System.ComponentModel.ISupportInitialize)psbTest).BeginInit();
        SuspendLayout();
        // 
        // grdMain
        // 
        resources.ApplyResources(grdMain, "grdMain");
        grdMain.CustomSortColumnNames = null;
        grdMain.MainView = grvMain;
        grdMain.Name = "grdMain";
        grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemImageComboBox });
        grdMain.ShowOnlyPredefinedDetails = true;
        grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvMain });
        grdMain.OurChoose += new OurXtraGrid.OurChooseEventHandler(psbOpen_Click);
        grdMain.OurSelect += new OurXtraGrid.OurSelectEventHandler(psbSelect_Click);
        grdMain.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(grdMain_OurDataRefresh);
        // 
        // grvMain
        // 
        grvMain.Columns.AddRange(new GridColumn[] { gridColumnDummy });
        grvMain.GridControl = grdMain;
        grvMain.Name = "grvMain";
        grvMain.OptionsCustomization.AllowRowSizing = true;
        grvMain.OptionsView.ColumnAutoWidth = false;
        grvMain.CustomRowCellEdit += new CustomRowCellEditEventHandler(grvMain_CustomRowCellEdit);
        grvMain.CustomColumnDisplayText += new CustomColumnDisplayTextEventHandler(grvMain_CustomColumnDisplayText);
        // 
        // gridColumnDummy
        // 
        resources.ApplyResources(gridColumnDummy, "gridColumnDummy");
        gridColumnDummy.Name = "gridColumnDummy";
        // 
        // repositoryItemImageComboBox
        // 
        resources.ApplyResources(repositoryItemImageComboBox, "repositoryItemImageComboBox");
        repositoryItemImageComboBox.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("repositoryItemImageComboBox.Buttons")) });
        repositoryItemImageComboBox.Items.AddRange(new ImageComboBoxItem[] {
            new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox.Items"), resources.GetString("repositoryItemImageComboBox.Items1"), (int)resources.GetObject("repositoryItemImageComboBox.Items2")),
            new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox.Items3"), resources.GetString("repositoryItemImageComboBox.Items4"), (int)resources.GetObject("repositoryItemImageComboBox.Items5")),
            new ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox.Items6"), resources.GetString("repositoryItemImageComboBox.Items7"), (int)resources.GetObject("repositoryItemImageComboBox.Items8"))});
        repositoryItemImageComboBox.Name = "repositoryItemImageComboBox";
        repositoryItemImageComboBox.SmallImages = svgImageCollection;
        repositoryItemImageComboBox.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
        // 
        // svgImageCollection
        // 
        svgImageCollection.ImageSize = new System.Drawing.Size(18, 18);
        svgImageCollection.Add("sendstate_created", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection.sendstate_created"));
        svgImageCollection.Add("sendstate_delivered", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection.sendstate_delivered"));
        svgImageCollection.Add("sendstate_read", (DevExpress.Utils.Svg.SvgImage)resources.GetObject("svgImageCollection.sendstate_read"));
        // 
        // psbClose
        // 
        resources.ApplyResources(psbClose, "psbClose");
        psbClose.Name = "psbClose";
        psbClose.Click += new EventHandler(psbClose_Click);
        // 
        // groupBox1
        // 
        resources.ApplyResources(groupBox1, "groupBox1");
        groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
        groupBox1.Controls.Add(cmbSince);
        groupBox1.Controls.Add(sleDate);
        groupBox1.Controls.Add(chbDate);
        groupBox1.Controls.Add(chbSince);
        groupBox1.Controls.Add(psbHelp);
        groupBox1.Controls.Add(ctrlRepController);
        groupBox1.Controls.Add(label2);
        groupBox1.Controls.Add(this.CtrlFiliaal);
        groupBox1.Controls.Add(psbSearch);
        groupBox1.Name = "groupBox1";
        // 
        // cmbSince
        // 
        resources.ApplyResources(cmbSince, "cmbSince");
        cmbSince.Name = "cmbSince";
        cmbSince.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("cmbSince.Properties.Buttons")) });
        cmbSince.Properties.TextEditStyle = TextEditStyles.DisableTextEditor;
        cmbSince.SelectedValueChanged += new EventHandler(cmbSince_SelectedValueChanged);
        // 
        // sleDate
        // 
        sleDate.BindByName = false;
        resources.ApplyResources(sleDate, "sleDate");
        sleDate.Name = "sleDate";
        sleDate.OurReadOnly = false;
        sleDate.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("sleDate.Properties.Buttons")) });
        sleDate.Properties.CalendarTimeProperties.Buttons.AddRange(new EditorButton[] { new EditorButton() });
        sleDate.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
        sleDate.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        sleDate.Properties.EditFormat.FormatString = "dd-MM-yyyy";
        sleDate.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
        sleDate.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
        sleDate.Properties.MaskSettings.Set("useAdvancingCaret", true);
        sleDate.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
        sleDate.Properties.MaxDate = new DateTime(2079, 1, 1, 0, 0, 0, 0);
        sleDate.Properties.MinDate = new DateTime(1900, 1, 1, 0, 0, 0, 0);
        sleDate.Properties.ShowWeekNumbers = true;
        sleDate.TextChanged += new EventHandler(sleDate_TextChanged);
        sleDate.KeyDown += new KeyEventHandler(KeyDownSearch);
        // 
        // chbDate
        // 
        resources.ApplyResources(chbDate, "chbDate");
        chbDate.Name = "chbDate";
        chbDate.Properties.Caption = resources.GetString("chbDate.Properties.Caption");
        chbDate.Properties.CheckBoxOptions.Style = CheckBoxStyle.Radio;
        chbDate.Properties.RadioGroupIndex = 1;
        chbDate.TabStop = false;
        chbDate.CheckedChanged += new EventHandler(chbDate_CheckedChanged);
        // 
        // chbSince
        // 
        resources.ApplyResources(chbSince, "chbSince");
        chbSince.Name = "chbSince";
        chbSince.Properties.Caption = resources.GetString("chbSince.Properties.Caption");
        chbSince.Properties.CheckBoxOptions.Style = CheckBoxStyle.Radio;
        chbSince.Properties.RadioGroupIndex = 1;
        chbSince.TabStop = false;
        chbSince.CheckedChanged += new EventHandler(chbSince_CheckedChanged);
        // 
        // psbHelp
        // 
        resources.ApplyResources(psbHelp, "psbHelp");
        psbHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbHelp.ImageOptions.SvgImage");
        psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
        psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
        psbHelp.Name = "psbHelp";
        psbHelp.Click += new EventHandler(psbHelp_Click);
        // 
        // ctrlRepController
        // 
        resources.ApplyResources(ctrlRepController, "ctrlRepController");
        ctrlRepController.Name = "ctrlRepController";
        ctrlRepController.Rep = null;
        ctrlRepController.OurRepChanged += new WelveVio.ctrlRepController.OurRepChangedEventHandler(ctrlRepController_OurRepChanged);
        // 
        // label2
        // 
        resources.ApplyResources(label2, "label2");
        label2.Name = "label2";
        // 
        // CtrlFiliaal
        // 
        resources.ApplyResources(this.CtrlFiliaal, "CtrlFiliaal");
        this.CtrlFiliaal.Name = "CtrlFiliaal";
        this.CtrlFiliaal.KeyDown += new KeyEventHandler(KeyDownSearch);
        // 
        // psbSearch
        // 
        resources.ApplyResources(psbSearch, "psbSearch");
        psbSearch.Name = "psbSearch";
        psbSearch.Click += new EventHandler(psbSearch_Click);
        // 
        // psbOpen
        // 
        resources.ApplyResources(psbOpen, "psbOpen");
        psbOpen.Name = "psbOpen";
        psbOpen.Click += new EventHandler(psbOpen_Click);
        // 
        // ttpAutoNotificatie
        // 
        ttpAutoNotificatie.AutomaticDelay = 1000;
        ttpAutoNotificatie.IsBalloon = true;
        // 
        // psbUzkEdit
        // 
        resources.ApplyResources(psbUzkEdit, "psbUzkEdit");
        psbUzkEdit.Name = "psbUzkEdit";
        psbUzkEdit.Click += new EventHandler(psbUzkEdit_Click);
        // 
        // psbNewMessage
        // 
        resources.ApplyResources(psbNewMessage, "psbNewMessage");
        psbNewMessage.Name = "psbNewMessage";
        psbNewMessage.Click += new EventHandler(psbNewMessage_Click);
        // 
        // psbTest
        // 
        resources.ApplyResources(psbTest, "psbTest");
        psbTest.Name = "psbTest";
        psbTest.Click += new EventHandler(psbTest_Click);
        // 
        // FormWabInbox
        // 
        AdjustToBiggerScreen = true;
        resources.ApplyResources(this, "$this");
        Controls.Add(psbTest);
        Controls.Add(psbNewMessage);
        Controls.Add(psbUzkEdit);
        Controls.Add(psbOpen);
        Controls.Add(groupBox1);
        Controls.Add(psbClose);
        Controls.Add(grdMain);
        HelpTopic = "Signalering.htm";
        Name = "FormWabInbox";
        OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(BeforeShow);
        ((System.ComponentModel.ISupportInitialize)grdMain).EndInit();
        ((System.ComponentModel.ISupportInitialize)grvMain).EndInit();
        ((System.ComponentModel.ISupportInitialize)repositoryItemImageComboBox).EndInit();
        ((System.ComponentModel.ISupportInitialize)svgImageCollection).EndInit();
        ((System.ComponentModel.ISupportInitialize)psbClose).EndInit();
        ((System.ComponentModel.ISupportInitialize)groupBox1).EndInit();
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)cmbSince.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)sleDate.Properties.CalendarTimeProperties).EndInit();
        ((System.ComponentModel.ISupportInitialize)sleDate.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)sleDate).EndInit();
        ((System.ComponentModel.ISupportInitialize)chbDate.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)chbSince.Properties).EndInit();
        ((System.ComponentModel.ISupportInitialize)psbHelp).EndInit();
        ((System.ComponentModel.ISupportInitialize)psbSearch).EndInit();
        ((System.ComponentModel.ISupportInitialize)psbOpen).EndInit();
        ((System.ComponentModel.ISupportInitialize)psbUzkEdit).EndInit();
        ((System.ComponentModel.ISupportInitialize)psbNewMessage).EndInit();
        ((System.ComponentModel.ISupportInitialize)psbTest).EndInit();
        ResumeLayout(false);
    }

    
    private async Task BeforeShow(object sender, System.EventArgs e)
    {
        // The list is still empty here. GetData later fills this same instance, so this binding
        // stays valid.
        grdMain.DataSource = mainList;
        
        var list = GetTimeList();
        cmbSince.Properties.Items.AddRange(list);
        // DropDownRows equals the entry count, 19, so the whole list opens at once.
        cmbSince.Properties.DropDownRows = list.Count;

        // Preset to today, so switching to the day filter without editing the date loads the
        // current day.
        sleDate.DateTime = DateTime.Now.Date;
        
        // Setting chbSince before cmbSince relies on the change handlers only refreshing while
        // their control has focus. That keeps these programmatic changes from each starting a
        // GetData before the single load below.
        chbSince.Checked = true;
        // Index 15 selects the "1 day" entry of GetTimeList, so the default window is the last 24
        // hours. Reordering or inserting entries in GetTimeList shifts this default, and an index
        // past the end of the list would leave no item selected.
        cmbSince.SelectedIndex = 15;
        
        // The load only runs when the list is still empty. A form shown again with rows already
        // loaded keeps them until the next refresh.
        if (mainList.IsNullOrEmpty()) await GetData();
    }

    /// <summary>
    /// Adds one column per Rep field and does not clear existing columns, so a caller that rebuilds
    /// must clear grvMain.Columns first.
    /// </summary>
    private void CreateColumns()
    {
        var loopIndex = 0;
        // The VisibleIndex values follow the order of RepFieldList. Top alignment keeps cells
        // lined up when RowAutoHeight makes rows grow with long text.
        foreach (var fld in rep.RepFieldList)
        {
            var col = rep.RepGridColumn(fld);
            col.VisibleIndex = loopIndex++;
            col.AppearanceCell.Options.UseTextOptions = true;
            col.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            grvMain.Columns.Add(col);
        }
    }
    
    /// <summary>
    /// Public reload used by every refresh path. Each call queries the repository again for the
    /// current filter state.
    /// </summary>
    public async Task GetData()
    {
        // The branch control is filled only when it reports not filled, so the first call loads
        // the permitted branches before CheckedValueList is read below.
        if (!CtrlFiliaal.IsFilled) CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalUzk_LezenSchrijven());
        
        var datum1 = DateTime.Now;
        // The upper bound is five minutes past now, so messages stamped slightly ahead of the
        // local clock are still included.
        var datum2 = DateTime.Now.AddMinutes(5);
        
        // Example: with "3 hours" selected at 10:00, datum1 becomes 07:00 and datum2 10:05. When
        // neither radio is checked, the range stays from now to five minutes ahead.
        if (chbSince.Checked)
        {
            // If no item is selected, datum1 stays at now, which gives a window of only the next
            // five minutes.
            if (cmbSince.SelectedItem is InBoxTimeItem timeItem)
            {
                if (timeItem.Type == InBoxTimeTypeEnum.Minute) datum1 = DateTime.Now.AddMinutes(-timeItem.Value);
                else if (timeItem.Type == InBoxTimeTypeEnum.Hour) datum1 = DateTime.Now.AddHours(-timeItem.Value);
                else if (timeItem.Type == InBoxTimeTypeEnum.Day) datum1 = DateTime.Now.AddDays(-timeItem.Value);
            }
        } 
        else if (chbDate.Checked)
        {
            datum1 = sleDate.DateTime.Date;
            // Covers the whole chosen day. Midnight plus 1439 minutes is 23:59, so for a day such
            // as 12-03 the range runs from 00:00 to 23:59.
            datum2 = sleDate.DateTime.Date.Add1439Minutes();
        }

        var crit = new WabInboxListCriteria();
        crit.Datum1 = datum1;
        crit.Datum2 = datum2;
        // Only the branches ticked in CtrlFiliaal at the time of the call are sent.
        crit.FiliaalIds = CtrlFiliaal.CheckedValueList;
        crit.OrderBy = rep.SortOrder;
        
        var newList = await repo.MessageGetInboxList(crit);
        
        foreach (var item in newList)
        {
            if (item.wm_docfilename.IsNotNullOrWhiteSpace())
            {
                // The document name is shown first in brackets, with the message text on the next
                // line. When the text is empty, only the name is shown.
                if (item.wm_text.Length > 0) item.wm_text = "[" + item.wm_docfilename + "]\r\n" + item.wm_text;
                else item.wm_text = item.wm_docfilename;
            }
        }

        // Merges the new rows into mainList, the list already bound as the DataSource, rather than
        // rebinding. The grid and the selection handlers therefore keep working against the same
        // list instance.
        grdMain.RefreshFromNewList(grvMain, mainList, newList);
        
        // Runs after each load and resets Text to the saved caption, or to an empty string when
        // none was saved.
        SetCaption();
    }

    private void SetCaption()
    {
        Text = cleanCaption ?? "";
    }

    /// <summary>
    /// Builds the fixed list of 19 entries, ordered from 1 minute to 30 days. BeforeShow's default
    /// index and DropDownRows depend on this order and count.
    /// </summary>
    private List<InBoxTimeItem> GetTimeList()
    {
        var retval = new List<InBoxTimeItem>();
        retval.Add(new InBoxTimeItem(1, InBoxTimeTypeEnum.Minute));
        retval.Add(new InBoxTimeItem(3, InBoxTimeTypeEnum.Minute));
        retval.Add(new InBoxTimeItem(5, InBoxTimeTypeEnum.Minute));
        retval.Add(new InBoxTimeItem(10, InBoxTimeTypeEnum.Minute));
        retval.Add(new InBoxTimeItem(20, InBoxTimeTypeEnum.Minute));
        retval.Add(new InBoxTimeItem(30, InBoxTimeTypeEnum.Minute));
        retval.Add(new InBoxTimeItem(40, InBoxTimeTypeEnum.Minute));
        retval.Add(new InBoxTimeItem(50, InBoxTimeTypeEnum.Minute));
        retval.Add(new InBoxTimeItem(1, InBoxTimeTypeEnum.Hour));
        retval.Add(new InBoxTimeItem(2, InBoxTimeTypeEnum.Hour));
        retval.Add(new InBoxTimeItem(3, InBoxTimeTypeEnum.Hour));
        retval.Add(new InBoxTimeItem(4, InBoxTimeTypeEnum.Hour));
        retval.Add(new InBoxTimeItem(6, InBoxTimeTypeEnum.Hour));
        retval.Add(new InBoxTimeItem(8, InBoxTimeTypeEnum.Hour));
        retval.Add(new InBoxTimeItem(12, InBoxTimeTypeEnum.Hour));
        retval.Add(new InBoxTimeItem(1, InBoxTimeTypeEnum.Day));
        retval.Add(new InBoxTimeItem(2, InBoxTimeTypeEnum.Day));
        retval.Add(new InBoxTimeItem(3, InBoxTimeTypeEnum.Day));
        retval.Add(new InBoxTimeItem(30, InBoxTimeTypeEnum.Day));
        
        return retval;
    }
    
    /// <summary>
    /// async void: an exception thrown in GetData is not observed by any caller. Several
    /// notifications can also overlap their refreshes.
    /// </summary>
    private async void HandleMessageNotification(WabMessageNotification notifymodel)
    {
        // Other actions are ignored and leave the grid as it is.
        if (notifymodel.Action == WabMessageNotificationAction.Created || notifymodel.Action == WabMessageNotificationAction.Updated) // new or update message, so refresh
        {
            await GetData();
        }
    }
    
    private void psbClose_Click(object sender, System.EventArgs e)
    {
        Close();
    }

    /// <summary>
    /// Raised by the grid's OurSelect event and hands the grid selection to the base form's
    /// AcceptSelection.
    /// </summary>
    private void psbSelect_Click(object sender, System.EventArgs e)
    {
        AcceptSelection();
    }

    /// <summary>
    /// Raised by the grid's OurDataRefresh event.
    /// </summary>
    private async void grdMain_OurDataRefresh(object sender, System.EventArgs e)
    {
        await GetData();
    }

    private async void psbSearch_Click(object sender, System.EventArgs e)
    {
        await GetData();
    }

    /// <summary>
    /// Handles both the Open button and the grid's OurChoose event. Only the focused row is used,
    /// and a row without a phone number opens nothing.
    /// </summary>
    private async void psbOpen_Click(object sender, System.EventArgs e)
    {
        var model = grdMain.GetFocusedObject(grvMain) as WabInboxModel;

        if (model != null)
        {
            if (!model.wc_phoneNr.IsNullOrWhiteSpace())
            {
                var form = new FormWabChat(model.wc_phoneNr);
                form.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                await form.Show();
            }
        }
    }

    /// <summary>
    /// Enter in the date or branch control runs the same path as clicking the search button.
    /// </summary>
    private void KeyDownSearch(object sender, KeyEventArgs e)
    {
        if (e.KeyCode == Keys.Return) psbSearch.PerformClick();
    }

    private async void ctrlRepController_OurRepChanged(object sender, System.EventArgs e)
    {
        // The columns are rebuilt from the changed Rep before reloading, so the new sort order and
        // the new fields are applied together.
        grvMain.Columns.Clear();
        CreateColumns();
        await GetData();
            
        // Processes pending window messages once the reload has finished.
        Application.DoEvents();
    }

    private void psbHelp_Click(object sender, System.EventArgs e)
    {
        OF.ShowHelp(HelpTopic);
    }

    private async void cmbSince_SelectedValueChanged(object sender, System.EventArgs e)
    {
        // Acts only on a user's choice. Programmatic selection changes, such as the one in
        // BeforeShow, are ignored here.
        if (cmbSince.Focused)
        {
            // This runs while cmbSince has focus, so chbSince_CheckedChanged and
            // chbDate_CheckedChanged skip their reloads and only the GetData below runs.
            chbSince.Checked = true;
            await GetData();
        }
    }

    /// <summary>
    /// Like the other filter handlers, this one acts only while its control has focus, so the
    /// assignment in BeforeShow does not start a reload.
    /// </summary>
    private async void sleDate_TextChanged(object sender, System.EventArgs e)
    {
        if (sleDate.Focused)
        {
            // Every text change while the date editor has focus triggers a reload. The radio
            // handlers see no focus on their own controls, so they add no reload of their own.
            chbDate.Checked = true;
            await GetData();
        }
    }

    private async void psbUzkEdit_Click(object sender, System.EventArgs e)
    {
        // The focused row is cast to ConnectInboxModel. When the row is of a different type, the
        // cast yields null and nothing opens.
        var model = grdMain.GetFocusedObject(grvMain) as ConnectInboxModel;
        if (model != null) await FormUzkEdit.StartForm(model.um_uk_id, CurrentScreen);
    }

    /// <summary>
    /// Reloads only when the change comes from the focused radio. Checking chbSince unchecks
    /// chbDate through the shared radio group, and chbDate's handler then skips because it is not
    /// focused, so one click gives one reload.
    /// </summary>
    private async void chbSince_CheckedChanged(object sender, System.EventArgs e)
    {
        if (chbSince.Focused) await GetData();
    }

    /// <summary>
    /// Mirror of chbSince_CheckedChanged for the whole-day filter.
    /// </summary>
    private async void chbDate_CheckedChanged(object sender, System.EventArgs e)
    {
        if (chbDate.Focused) await GetData();
    }

    private async void psbNewMessage_Click(object sender, System.EventArgs e)
    {
        // Relies on the MultiSelect set in the constructor. An empty selection opens no form.
        var list = grdMain.GetSelectedObjects<WabInboxModel>(grvMain);
        if (!list.IsNullOrEmpty())
        {
            FormWabNewMessage newForm = new FormWabNewMessage();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.Center();
            newForm.IsModal = true;
            // One receiver is added per selected row, using that row's phone number. Duplicate
            // numbers are passed through as they are.
            foreach (var model in list) newForm.AddReceiver(new() { PhoneNr = model.wc_phoneNr });
            await newForm.Show();
        }
    }

    private void grvMain_CustomRowCellEdit(object sender, CustomRowCellEditEventArgs e)
    {
        // The field name is matched as a literal string. The image combo shows each value with an
        // image index into svgImageCollection, which holds three sendstate icons.
        if (e.Column.FieldName == "sendstate")
        {
            // The image combo is assigned only to rows that are WabInboxModel. Other rows keep the
            // column's default editor.
            if (grvMain.GetRow(e.RowHandle) is WabInboxModel model)
            {
                // wab chat message
                e.RepositoryItem = repositoryItemImageComboBox;
            }
        }
    }

    private void grvMain_CustomColumnDisplayText(object sender, CustomColumnDisplayTextEventArgs e)
    {
        // Only wm_basedate cells that hold a DateTime are reformatted. Other cells keep the grid's
        // default text.
        if (e.Column.FieldName == "wm_basedate" && e.Value is DateTime datum)
        {
            // The date is compared before conversion to local time, but displayed after it. Only
            // today's messages get a time-only format, such as "14:05" rather than "12-03-2024
            // 14:05".
            var format = datum.Date == DateTime.Today ? "HH:mm" : "dd-MM-yyyy HH:mm";
            e.DisplayText = datum.ToLocalTime().ToString(format);
        }
    }

    /// <summary>
    /// Opens FormTest on the same shell and screen as the other child forms opened here.
    /// </summary>
    private async void psbTest_Click(object sender, System.EventArgs e)
    {
        var newForm = new FormTest();
        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
        await newForm.Show();
    }
}
