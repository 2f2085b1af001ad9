/*
 * Shows a filterable list of actions in a DevExpress grid, loaded into one list that stays bound
 * to the grid, with buttons that open the edit form for the focused row's action, linked object or
 * contact note. The constructor sets grid defaults. BeforeShow, raised through OurBeforeShow,
 * applies permissions, fills the two user lookups, builds the Rep layout and its columns and then
 * does the first load. Every reload, whether from a button, a filter change, a layout change or an
 * ACTIE refresh message, goes through GetData, which reads the filter controls and ends with
 * CheckButtons. SetObjectFilter has to be called before the form is shown to limit the list to one
 * object. Both user lookups must hold an int at all times, with -1 meaning no user filter.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using RegelneefShared;
using DallanoStrings = Regelneef.RegelneefStrings;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Linq.Dynamic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
  /// <summary>
  /// Action list form; the object filter fields below are read by BeforeShow and by every GetData,
  /// and the two user lookups carry the user filters.
  /// </summary>
  public class FormActie : FormAppBase2
  {
    /// <summary>
    /// Created in the constructor so the instance already exists when BeforeShow assigns it as the
    /// grid's DataSource.
    /// </summary>
    private List<ActieSummaryModel> mainList;
    private IActieRepo repo;
    /// <summary>
    /// Grid layout definition built in BeforeShow; CreateColumns reads its field list, so it is
    /// null until BeforeShow has run.
    /// </summary>
    private Rep rep;
    private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
    private WelveVio.OurXtraGrid grdMain;
    private WelveVio.OurButton psbClose;
    private DevExpress.XtraEditors.GroupControl groupBox1;
    private SearchButton psbSearch;
    private WelveVio.OurLookUpEdit cmbUsers;
    private WelveVio.OurCheckBox chbShowKlant;
    private WelveVio.OurCheckBox chbShowUzk;
    private WelveVio.OurCheckBox chbAlleenOpenstaand;
    private WelveVio.OurButton psbEditDetail;
    private WelveVio.OurButton psbEditContact;
    private WelveVio.OurButton psbEditActie;
    private WelveVio.OurButton psbReport;
    private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
    private WelveVio.OurButton PsbNew;
    private WelveVio.OurCheckBox chbShowAuto;
    private WelveVio.OurCheckBox chbShowAccom;
    private WelveVio.OurCheckBox chbShowAanvraag;
    private DevExpress.XtraEditors.LabelControl label3;
    private WelveVio.OurCheckBox chbShowBemiddel;
    private WelveVio.ctrlRepController ctrlRepController;
    private DevExpress.XtraGrid.Columns.GridColumn colDummy;
    private WelveVio.OurButton psbHelp;
    private WelveVio.OurButton psbConnect;
    private WelveVio.OurCheckBox chbPerUser;
    private WelveVio.OurLookUpEdit cmbUsersFrom;
    private WelveVio.OurCheckBox chbPerUserFrom;
    private WelveVio.ctrlRepExcel ctrlRepExcel;
    /// <summary>
    /// Object type, id and description for the object filter; the -1 defaults are passed to
    /// GetActieSummaryList unchanged when SetObjectFilter was never called.
    /// </summary>
    private int objectFilterType = -1;
    private int objectFilterId = -1;
    /// <summary>
    /// A blank description keeps BeforeShow in normal mode; any non-blank text switches it to
    /// single-object mode.
    /// </summary>
    private string objectFilterDescript = "";
    /// <summary>
    /// Compared case-sensitively with column field names in grvMain_RowCellStyle and
    /// grvMain_CustomDrawCell, so it must match the layout's field name exactly.
    /// </summary>
    private string datumFieldName = "datum";
    private System.ComponentModel.IContainer components = null;

    public FormActie()
    {
      InitializeComponent();

      mainList = new List<ActieSummaryModel>();
      // Repository used for the summary list, the report list and the done/unseen updates made
      // from the keyboard.
      repo = AppRoot.Get<IActieRepo>();

      AppClass.Instance.SetGridDefaults(grvMain);
      AppClass.Instance.SetGridSelectionTransparent(grvMain);
      // Registers grvMain as the view the base form uses for row selection.
      this.GridViewForSelection = grvMain;

      grvMain.OptionsBehavior.AllowIncrementalSearch = false;
      grvMain.OptionsView.RowAutoHeight = true;
      this.UserPermString = "FORMALGACTIE";
    }

    protected override void Dispose(bool disposing)
    {
      // Releases components and the messenger registration only when disposing is true;
      // base.Dispose runs in both cases.
      if (disposing)
      {
        if (components != null)
          components.Dispose();
        Messenger.Default.Unregister(this);
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates the controls, applies layout and captions from resources and wires the events.
    /// Several events share a handler: the grid's OurChoose uses psbEditActie_Click, psbConnect's
    /// click uses grdMain_OurIndicatorClick, both user lookups use cmbUsers_EditValueChanged, and
    /// the type and open-only checkboxes share CheckChanged and KeyDownSearch.
    /// </summary>
    private void InitializeComponent()
    {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormActie));
      this.grdMain = new WelveVio.OurXtraGrid();
      this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colDummy = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
      this.psbClose = new WelveVio.OurButton();
      this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
      this.cmbUsersFrom = new WelveVio.OurLookUpEdit();
      this.chbPerUserFrom = new WelveVio.OurCheckBox();
      this.chbPerUser = new WelveVio.OurCheckBox();
      this.psbHelp = new WelveVio.OurButton();
      this.ctrlRepController = new WelveVio.ctrlRepController();
      this.chbShowBemiddel = new WelveVio.OurCheckBox();
      this.label3 = new DevExpress.XtraEditors.LabelControl();
      this.chbShowAanvraag = new WelveVio.OurCheckBox();
      this.chbShowAuto = new WelveVio.OurCheckBox();
      this.chbShowAccom = new WelveVio.OurCheckBox();
      this.chbShowUzk = new WelveVio.OurCheckBox();
      this.chbShowKlant = new WelveVio.OurCheckBox();
      this.cmbUsers = new WelveVio.OurLookUpEdit();
      this.chbAlleenOpenstaand = new WelveVio.OurCheckBox();
      this.psbSearch = new SearchButton();
      this.psbEditDetail = new WelveVio.OurButton();
      this.psbEditContact = new WelveVio.OurButton();
      this.psbEditActie = new WelveVio.OurButton();
      this.psbReport = new WelveVio.OurButton();
      this.PsbNew = new WelveVio.OurButton();
      this.psbConnect = new WelveVio.OurButton();
      this.ctrlRepExcel = new WelveVio.ctrlRepExcel();
      ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
      this.groupBox1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.cmbUsersFrom)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbUsersFrom.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbPerUserFrom.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbPerUser.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbShowBemiddel.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbShowAanvraag.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbShowAuto.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbShowAccom.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbShowUzk.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbShowKlant.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbUsers)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbUsers.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbAlleenOpenstaand.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbEditDetail)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbEditContact)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbEditActie)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbReport)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PsbNew)).BeginInit();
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
            this.repositoryItemMemoEdit1});
      this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
      this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEditActie_Click);
      this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
      this.grdMain.KeyDown += new System.Windows.Forms.KeyEventHandler(this.grdMain_KeyDown);
      // 
      // grvMain
      // 
      this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDummy});
      this.grvMain.GridControl = this.grdMain;
      this.grvMain.Name = "grvMain";
      this.grvMain.OptionsCustomization.AllowRowSizing = true;
      this.grvMain.OptionsView.ColumnAutoWidth = false;
      this.grvMain.OptionsView.HeaderFilterButtonShowMode = DevExpress.XtraEditors.Controls.FilterButtonShowMode.Button;
      this.grvMain.OptionsView.RowAutoHeight = true;
      this.grvMain.CustomDrawCell += new DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventHandler(this.grvMain_CustomDrawCell);
      this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvMain_RowCellStyle);
      this.grvMain.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvMain_FocusedRowObjectChanged);
      // 
      // colDummy
      // 
      resources.ApplyResources(this.colDummy, "colDummy");
      this.colDummy.Name = "colDummy";
      // 
      // repositoryItemMemoEdit1
      // 
      this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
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
      this.groupBox1.Controls.Add(this.cmbUsersFrom);
      this.groupBox1.Controls.Add(this.chbPerUserFrom);
      this.groupBox1.Controls.Add(this.chbPerUser);
      this.groupBox1.Controls.Add(this.psbHelp);
      this.groupBox1.Controls.Add(this.ctrlRepController);
      this.groupBox1.Controls.Add(this.chbShowBemiddel);
      this.groupBox1.Controls.Add(this.label3);
      this.groupBox1.Controls.Add(this.chbShowAanvraag);
      this.groupBox1.Controls.Add(this.chbShowAuto);
      this.groupBox1.Controls.Add(this.chbShowAccom);
      this.groupBox1.Controls.Add(this.chbShowUzk);
      this.groupBox1.Controls.Add(this.chbShowKlant);
      this.groupBox1.Controls.Add(this.cmbUsers);
      this.groupBox1.Controls.Add(this.chbAlleenOpenstaand);
      this.groupBox1.Controls.Add(this.psbSearch);
      this.groupBox1.Name = "groupBox1";
      this.groupBox1.ShowCaption = false;
      // 
      // cmbUsersFrom
      // 
      resources.ApplyResources(this.cmbUsersFrom, "cmbUsersFrom");
      this.cmbUsersFrom.Name = "cmbUsersFrom";
      this.cmbUsersFrom.OurReadOnly = false;
      this.cmbUsersFrom.PopupWidthSameAsControlWidth = true;
      this.cmbUsersFrom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbUsersFrom.Properties.Buttons"))))});
      this.cmbUsersFrom.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
      this.cmbUsersFrom.Properties.PopupWidth = 100;
      this.cmbUsersFrom.Properties.ShowHeader = false;
      this.cmbUsersFrom.EditValueChanged += new System.EventHandler(this.cmbUsers_EditValueChanged);
      // 
      // chbPerUserFrom
      // 
      this.chbPerUserFrom.BindByName = true;
      resources.ApplyResources(this.chbPerUserFrom, "chbPerUserFrom");
      this.chbPerUserFrom.Name = "chbPerUserFrom";
      this.chbPerUserFrom.Properties.Caption = resources.GetString("chbPerUserFrom.Properties.Caption");
      this.chbPerUserFrom.CheckedChanged += new System.EventHandler(this.chbPerUserFrom_CheckedChanged);
      // 
      // chbPerUser
      // 
      this.chbPerUser.BindByName = true;
      resources.ApplyResources(this.chbPerUser, "chbPerUser");
      this.chbPerUser.Name = "chbPerUser";
      this.chbPerUser.Properties.Caption = resources.GetString("chbPerUser.Properties.Caption");
      this.chbPerUser.CheckedChanged += new System.EventHandler(this.chbPerUser_CheckedChanged);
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
      // chbShowBemiddel
      // 
      this.chbShowBemiddel.BindByName = true;
      resources.ApplyResources(this.chbShowBemiddel, "chbShowBemiddel");
      this.chbShowBemiddel.Name = "chbShowBemiddel";
      this.chbShowBemiddel.Properties.Caption = resources.GetString("chbShowBemiddel.Properties.Caption");
      this.chbShowBemiddel.CheckedChanged += new System.EventHandler(this.CheckChanged);
      this.chbShowBemiddel.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
      // 
      // label3
      // 
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // chbShowAanvraag
      // 
      this.chbShowAanvraag.BindByName = true;
      resources.ApplyResources(this.chbShowAanvraag, "chbShowAanvraag");
      this.chbShowAanvraag.Name = "chbShowAanvraag";
      this.chbShowAanvraag.Properties.Caption = resources.GetString("chbShowAanvraag.Properties.Caption");
      this.chbShowAanvraag.CheckedChanged += new System.EventHandler(this.CheckChanged);
      this.chbShowAanvraag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
      // 
      // chbShowAuto
      // 
      this.chbShowAuto.BindByName = true;
      resources.ApplyResources(this.chbShowAuto, "chbShowAuto");
      this.chbShowAuto.Name = "chbShowAuto";
      this.chbShowAuto.Properties.Caption = resources.GetString("chbShowAuto.Properties.Caption");
      this.chbShowAuto.CheckedChanged += new System.EventHandler(this.CheckChanged);
      this.chbShowAuto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
      // 
      // chbShowAccom
      // 
      this.chbShowAccom.BindByName = true;
      resources.ApplyResources(this.chbShowAccom, "chbShowAccom");
      this.chbShowAccom.Name = "chbShowAccom";
      this.chbShowAccom.Properties.Caption = resources.GetString("chbShowAccom.Properties.Caption");
      this.chbShowAccom.CheckedChanged += new System.EventHandler(this.CheckChanged);
      this.chbShowAccom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
      // 
      // chbShowUzk
      // 
      this.chbShowUzk.BindByName = true;
      resources.ApplyResources(this.chbShowUzk, "chbShowUzk");
      this.chbShowUzk.Name = "chbShowUzk";
      this.chbShowUzk.Properties.Caption = resources.GetString("chbShowUzk.Properties.Caption");
      this.chbShowUzk.CheckedChanged += new System.EventHandler(this.CheckChanged);
      this.chbShowUzk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
      // 
      // chbShowKlant
      // 
      this.chbShowKlant.BindByName = true;
      resources.ApplyResources(this.chbShowKlant, "chbShowKlant");
      this.chbShowKlant.Name = "chbShowKlant";
      this.chbShowKlant.Properties.Caption = resources.GetString("chbShowKlant.Properties.Caption");
      this.chbShowKlant.CheckedChanged += new System.EventHandler(this.CheckChanged);
      this.chbShowKlant.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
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
      this.cmbUsers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
      // 
      // chbAlleenOpenstaand
      // 
      this.chbAlleenOpenstaand.BindByName = true;
      resources.ApplyResources(this.chbAlleenOpenstaand, "chbAlleenOpenstaand");
      this.chbAlleenOpenstaand.Name = "chbAlleenOpenstaand";
      this.chbAlleenOpenstaand.Properties.Caption = resources.GetString("chbAlleenOpenstaand.Properties.Caption");
      this.chbAlleenOpenstaand.CheckedChanged += new System.EventHandler(this.CheckChanged);
      this.chbAlleenOpenstaand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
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
      // psbEditDetail
      // 
      resources.ApplyResources(this.psbEditDetail, "psbEditDetail");
      this.psbEditDetail.Name = "psbEditDetail";
      this.psbEditDetail.Click += new System.EventHandler(this.psbEditDetail_Click);
      // 
      // psbEditContact
      // 
      resources.ApplyResources(this.psbEditContact, "psbEditContact");
      this.psbEditContact.Name = "psbEditContact";
      this.psbEditContact.Click += new System.EventHandler(this.psbEditContact_Click);
      // 
      // psbEditActie
      // 
      resources.ApplyResources(this.psbEditActie, "psbEditActie");
      this.psbEditActie.Name = "psbEditActie";
      this.psbEditActie.Click += new System.EventHandler(this.psbEditActie_Click);
      // 
      // psbReport
      // 
      resources.ApplyResources(this.psbReport, "psbReport");
      this.psbReport.Name = "psbReport";
      this.psbReport.Click += new System.EventHandler(this.psbReport_Click);
      // 
      // PsbNew
      // 
      resources.ApplyResources(this.PsbNew, "PsbNew");
      this.PsbNew.ImageOptions.SvgImage = Properties.Resources.RN36_actie_add;
      this.PsbNew.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
      this.PsbNew.Name = "PsbNew";
      this.PsbNew.Click += new System.EventHandler(this.PsbNew_Click);
      // 
      // psbConnect
      // 
      resources.ApplyResources(this.psbConnect, "psbConnect");
      this.psbConnect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
      this.psbConnect.ImageOptions.SvgImage = Properties.Resources.RN32_rc_small;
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
      // FormActie
      // 
      this.AdjustToBiggerScreen = true;
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.ctrlRepExcel);
      this.Controls.Add(this.psbConnect);
      this.Controls.Add(this.PsbNew);
      this.Controls.Add(this.psbReport);
      this.Controls.Add(this.psbEditActie);
      this.Controls.Add(this.psbEditContact);
      this.Controls.Add(this.psbEditDetail);
      this.Controls.Add(this.groupBox1);
      this.Controls.Add(this.psbClose);
      this.Controls.Add(this.grdMain);
      this.HelpTopic = "Acties_Lijst.htm";
      this.Name = "FormActie";
      this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
      ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
      this.groupBox1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.cmbUsersFrom.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbUsersFrom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbPerUserFrom.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbPerUser.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbHelp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbShowBemiddel.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbShowAanvraag.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbShowAuto.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbShowAccom.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbShowUzk.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbShowKlant.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbUsers.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.cmbUsers)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbAlleenOpenstaand.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbEditDetail)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbEditContact)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbEditActie)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbReport)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PsbNew)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).EndInit();
      this.ResumeLayout(false);
    }

    /// <summary>
    /// Only stores the values; they take effect at the next BeforeShow or GetData, so calling this
    /// after the form is shown changes the next query but not the hidden controls.
    /// </summary>
    public void SetObjectFilter(int objectFilterType, int objectFilterId, string objectFilterDescript)
    {
      this.objectFilterType = objectFilterType;
      this.objectFilterId = objectFilterId;
      this.objectFilterDescript = objectFilterDescript;
    }

    /// <summary>
    /// Runs once before the form is shown. Permissions are applied first, then the user lists are
    /// filled, then the layout and columns are built, and the first GetData runs at the end, when
    /// every filter control holds its starting value.
    /// </summary>
    private async Task BeforeShow(object sender, EventArgs e)
    {
      // The grid stays bound to this one list instance; GetData updates it in place through
      // RefreshFromNewList rather than replacing it.
      grdMain.DataSource = mainList;

      // Registration is undone in Dispose through Messenger.Default.Unregister.
      Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", HandleRefreshMessage);

      // Without insert rights the new-action button is disabled; it stays visible, unlike in
      // object mode, where it is hidden.
      if (!this.UserPermItem.Insert) PsbNew.Enabled = false;
      UserPerm up = new UserPerm();
      // Each type checkbox whose form the user may not open is disabled and unchecked, so GetData
      // passes false for that type and the user cannot turn it back on.
      if (!up.GetItem("FORMUZK").Enabled)
      {
        chbShowUzk.Enabled = false;
        chbShowUzk.Checked = false;
      }
      if (!up.GetItem("FORMKLANT").Enabled)
      {
        chbShowKlant.Enabled = false;
        chbShowKlant.Checked = false;
      }
      if (!up.GetItem("FORMACCOM").Enabled)
      {
        chbShowAccom.Enabled = false;
        chbShowAccom.Checked = false;
      }
      if (!up.GetItem("FORMAUTO").Enabled)
      {
        chbShowAuto.Enabled = false;
        chbShowAuto.Checked = false;
      }
      if (!up.GetItem("FORMAANVR").Enabled)
      {
        chbShowAanvraag.Enabled = false;
        chbShowAanvraag.Checked = false;
      }
      if (!up.GetItem("FORMBEMIDDEL").Enabled)
      {
        chbShowBemiddel.Enabled = false;
        chbShowBemiddel.Checked = false;
      }

      // Both lookups share this one list; only its contents depend on the read-rights setting.
      var userRepo = AppRoot.Get<IUserRepo>();

      var userList = new List<UserSimpleModel>();
      // The current user is always included in both list queries, so the lookup can select this
      // user.
      var us_id = AppClass.Instance.UserId; // always in list
      // For any read-rights value other than Bedrijf or Filiaal the list stays empty and only the
      // -1 fallback remains usable.
      switch ((ActieRechten)AppClass.Instance.AppSet.se_actierechten_lezen)
      {
        case ActieRechten.Bedrijf:
          userList.AddRange(await userRepo.GetUserSimpleList_All());
          break;
        case ActieRechten.Filiaal:
          userList.AddRange(await userRepo.GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven(us_id));
          break;
      }

      cmbUsers.Properties.DataSource = userList;
      cmbUsers.Properties.ValueMember = nameof(UserSimpleModel.us_id);
      cmbUsers.Properties.DisplayMember = nameof(UserSimpleModel.us_naam);
      cmbUsers.AddLookUpColumnInfo(true);
      // The drop-down height matches the number of users, so with 8 users all 8 rows show without
      // scrolling.
      cmbUsers.Properties.DropDownRows = userList.Count;
      cmbUsers.EditValue = AppClass.Instance.UserId;
      // If the current user is not in the lookup list, the value falls back to -1, which GetData
      // and HandleRefreshMessage treat as "all users"; both cast EditValue to int, so it must
      // never stay null.
      if (cmbUsers.EditValue == null)
        cmbUsers.EditValue = -1;

      // Same source as cmbUsers, but this lookup filters on the user who created the action rather
      // than the one who takes it.
      cmbUsersFrom.Properties.DataSource = userList;
      cmbUsersFrom.Properties.ValueMember = nameof(UserSimpleModel.us_id);
      cmbUsersFrom.Properties.DisplayMember = nameof(UserSimpleModel.us_naam);
      cmbUsersFrom.AddLookUpColumnInfo(true);
      cmbUsersFrom.Properties.DropDownRows = userList.Count;
      // -1 means no filter on the creating user; the combo is unlocked only through
      // chbPerUserFrom.
      cmbUsersFrom.EditValue = -1;
      cmbUsersFrom.Enabled = false;
      
      // Layout for grid display; the Excel export builds its own Rep with the same id but the
      // Excel type.
      rep = new Rep(27, RepTypeEnum.Grid, false);
      // Links the layout to the layout chooser and the Excel button, so a layout change raises
      // ctrlRepController_OurRepChanged.
      rep.SetControl(ctrlRepController, ctrlRepExcel);
      AppFunctions.SetRepLanguage(rep);

      // The Excel button is disabled, not hidden, when Excel export is turned off for the
      // application.
      if (!AppClass.Instance.ExcelEnabled) ctrlRepExcel.Enabled = false;

      // The indicator and mouse handlers are attached only here; psbConnect's Click is wired in
      // InitializeComponent either way, but the button is hidden when Connect is off.
      if (AppClass.Instance.RegelConnectEnabledForUser)
      {
        grdMain.OurIndicatorClick += grdMain_OurIndicatorClick;
        grdMain.MouseClick += grdMain_MouseClick;
      }
      else
      {
        psbConnect.Visible = false;
      }

      // Columns are built from rep, so this must run after rep is created above.
      this.CreateColumns();

      // A form opened for one object shows only its actions; the type checkboxes, creation and
      // export controls are hidden, and the list starts with all users rather than the current
      // user.
      if (objectFilterDescript.IsNotNullOrWhiteSpace())
      {
        this.Text += " - " + objectFilterDescript;
        // Turned off in object mode, so this smaller filtered window does not grow to fit a bigger
        // screen.
        this.AdjustToBiggerScreen = false;
        chbShowAanvraag.Visible = false;
        chbShowAccom.Visible = false;
        chbShowAuto.Visible = false;
        chbShowBemiddel.Visible = false;
        chbShowKlant.Visible = false;
        chbShowUzk.Visible = false;
        PsbNew.Visible = false;
        ctrlRepExcel.Visible = false;
        psbReport.Visible = false;
        label3.Visible = false;
        // SetPerUserControls is called directly so cmbUsers ends up disabled at -1 even if Checked
        // was already false and raised no change event; the checkbox is not focused, so no data
        // loads there.
        chbPerUser.Checked = false;
        await this.SetPerUserControls();
      }
      else
      { 
        // Setting Checked raises chbPerUser_CheckedChanged, which fills cmbUsers; it loads no data
        // there because the checkbox is not focused, so the GetData below is the first load.
        chbPerUser.Checked = true;
      }
      // First load, after columns and filters are in place.
      await GetData();
    }

    /// <summary>
    /// Appends one column per field of the current rep in RepFieldList order, with VisibleIndex
    /// counting from 0, so the third field gets index 2.
    /// </summary>
    private void CreateColumns()
    {
      var i = 0;
      foreach (var rm in rep.RepFieldList)
      {
        var gridColumn = rep.RepGridColumn(rm);
        gridColumn.VisibleIndex = i++;
        // The action type column shows icons through the shared image combo and sorts on the
        // stored type id instead of the shown text.
        if (gridColumn.FieldName == "actietypeid")
        {
          gridColumn.ColumnEdit = AppClass.Instance.imageComboBoxActie;
          gridColumn.SortMode = DevExpress.XtraGrid.ColumnSortMode.Value;
          gridColumn.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
        }

        grvMain.Columns.Add(gridColumn);
      }
    }

    private async void HandleRefreshMessage(OurRefreshMessage msg)
    {
      // ontvangt alle berichten op zoek naar ACTIE-berichten
      if (msg.Token.Equals("ACTIE")) // gewijzigd of nieuw actie record
      {
        // Messages without an ActieRefreshNotifyModel cannot be narrowed down and always cause a
        // reload.
        var getData = true;
        // if model then info can contain which persons are affected
        //  .Info.UserIdActieNemer and UserIdActieNemerPrevious
        if (msg.Info is ActieRefreshNotifyModel model)
        {
          // is message relevant for our current view?
          var us_idCurrentViewed = (int)cmbUsers.EditValue;
          // With a specific user shown, a message that names neither the new nor the previous
          // action taker for this user is ignored; with "all users" (-1) every ACTIE message
          // reloads.
          if (us_idCurrentViewed > -1)
          {
            // Example: while user 12 is shown, a message moving an action from 12 to 15 lists both
            // ids and reloads, but a message naming only 15, with no previous taker, is ignored.
            var usersToNotify = new List<int>();
            // Either id can be null, for example when an action has no previous taker, so only ids
            // that are present are added.
            if (model.UserIdActieNemer != null)
              usersToNotify.Add((int)model.UserIdActieNemer);
            if (model.UserIdActieNemerPrevious != null)
              usersToNotify.Add((int)model.UserIdActieNemerPrevious);
            if (!usersToNotify.Contains(us_idCurrentViewed))
              getData = false;
          }
        }
        if (getData)
          await GetData();
      }
    }

    /// <summary>
    /// Every reload goes through here: search button, grid refresh, Enter key, focused filter
    /// changes, layout changes and relevant refresh messages.
    /// </summary>
    private async Task GetData()
    {
      // The busy cursor covers the query and the grid refresh; the using block restores it even if
      // the query throws.
      using (new HourGlass())
      {
        // The casts need int EditValues; BeforeShow and the per-user setters keep both lookups at
        // a user id or -1.
        int us_id = (int)cmbUsers.EditValue;
        if (us_id == -1 && AppClass.Instance.AppSet.se_actierechten_lezen == (int)ActieRechten.Filiaal)
        {
          // In Filiaal read mode an "all users" choice (-1) is sent as the negated current user
          // id, e.g. user 12 becomes -12; the repository receives a negative id rather than -1 in
          // this case.
          us_id = -AppClass.Instance.UserId;
        }
        int us_idFrom = (int)cmbUsersFrom.EditValue;
        // inclGereed is the inverse of the open-only checkbox, so checking it drops finished
        // actions; each incl flag follows its type checkbox, and the object filter stays -1 unless
        // SetObjectFilter ran.
        var newList = await repo.GetActieSummaryList(us_id: us_id, us_idFrom: us_idFrom,
          inclGereed: !chbAlleenOpenstaand.Checked, inclKlant: chbShowKlant.Checked, inclUzk: chbShowUzk.Checked, inclAccom: chbShowAccom.Checked, inclAuto: chbShowAuto.Checked, inclAanvraag: chbShowAanvraag.Checked, inclBemiddel: chbShowBemiddel.Checked, objectFilterType, objectFilterId);

        // mainList is updated in place so the grid binding set in BeforeShow remains valid.
        grdMain.RefreshFromNewList(grvMain, mainList, newList);
      }
      // Runs after the refresh so the buttons follow the row that is focused after reload.
      CheckButtons();
    }

    private void psbClose_Click(object sender, EventArgs e)
    {
      this.Close();
    }

    /// <summary>
    /// The grid's own refresh request reloads with the current filter values.
    /// </summary>
    private async void grdMain_OurDataRefresh(object sender, EventArgs e)
    {
      await GetData();
    }

    private async void psbSearch_Click(object sender, EventArgs e)
    {
      await GetData();
    }

    /// <summary>
    /// Called for every visible cell, so a status 1 row has only its date cell coloured blue while
    /// the other cells keep their default look.
    /// </summary>
    private void grvMain_RowCellStyle(object sender, DevExpress.XtraGrid.Views.Grid.RowCellStyleEventArgs e)
    {
      // Rows that do not yield an ActieSummaryModel, such as non-data rows, keep the default
      // style.
      if (grvMain.GetRow(e.RowHandle) is ActieSummaryModel model)
      {
        // Status 3 greys out the whole row; for other statuses only the date cell is coloured (0
        // red, 1 blue, 2 green, anything else keeps the default).
        if (model.actiestatus == 3)
        {
          e.Appearance.BackColor = Color.White;
          e.Appearance.ForeColor = Color.DarkGray;
        }
        else
        {
          if (e.Column.FieldName.Equals(datumFieldName))
          {
            switch (model.actiestatus)
            {
              case 0:
                e.Appearance.BackColor = Color.White;
                e.Appearance.ForeColor = Color.Red;
                break;
              case 1:
                e.Appearance.BackColor = Color.White;
                e.Appearance.ForeColor = Color.Blue;
                break;
              case 2:
                e.Appearance.BackColor = Color.White;
                e.Appearance.ForeColor = Color.Green;
                break;
            }
          }
        }
        // The category colour is applied last, so it overrides the status colours on this column,
        // including for status 3 rows.
        if (e.Column.FieldName == nameof(ActieSummaryModel.actiecat))
        {
          // actiecatforecolor is an ARGB integer.
          e.Appearance.ForeColor = Color.FromArgb(model.actiecatforecolor);
        }
      }
    }

    private async void psbEditDetail_Click(object sender, EventArgs e)
    {
      try
      {
        // The button stays disabled while the detail opens, which blocks a second click; finally
        // re-enables it even if opening fails.
        this.psbEditDetail.Enabled = false;

        // Rows without a linked object (objectid 0 or less) open nothing.
        if (grdMain.GetFocusedObject(grvMain) is ActieSummaryModel model && model.objectid > 0)
        {
          // The action type id picks which detail screen opens for objectid; the call is awaited,
          // so finally re-enables the button only after it returns.
          await AppFunctions.OpenActieDetail(model.actietypeid, model.objectid, CurrentScreen);
        }
      }
      finally
      {
        this.psbEditDetail.Enabled = true;
      }
    }

    /// <summary>
    /// Opens the note or contact edit form that matches the action's type, loading it by contactid.
    /// </summary>
    private async void psbEditContact_Click(object sender, EventArgs e)
    {
      if (grdMain.GetFocusedObject(grvMain) is ActieSummaryModel model)
      {
        // A contactid of 0 or less means there is no linked contact record, so nothing opens.
        if (model.contactid > 0)
        {
          // Comparison is case-insensitive through ToUpper; an unlisted type opens nothing.
          var actieType = model.actietype.ToUpper();
          if (actieType == "KLANT")
          {
            // Every branch follows the same pattern: create the form, attach it to the shell and
            // the current screen, set MainId before Show so the form opens on that record.
            var newForm = new FormKlantContactEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = model.contactid;
            await newForm.Show();
          }
          else if (actieType == "UZK")
          {
            var newForm = new FormUzkOpmerkEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = model.contactid;
            await newForm.Show();
          }
          else if (actieType == "ACCOM") // accom opmerk
          {
            var newForm = new FormAccomOpmerkEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = model.contactid;
            await newForm.Show();
          }
          else if (actieType == "AUTO") // auto opmerk
          {
            var newForm = new FormAutoOpmerkEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = model.contactid;
            await newForm.Show();
          }
          else if (actieType == "AANVRAAG") // aanvraag opmerk
          {
            var newForm = new FormAanvraagOpmerkEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = model.contactid;
            await newForm.Show();
          }
          else if (actieType == "BEMIDDEL") // bemiddel opmerk
          {
            var newForm = new FormBemiddelOpmerkEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = model.contactid;
            await newForm.Show();
          }
        }
      }
    }

    /// <summary>
    /// Shared by the edit button and the grid's OurChoose event; rows with an actieid of 0 or less
    /// open nothing.
    /// </summary>
    private async void psbEditActie_Click(object sender, EventArgs e)
    {
      if (grdMain.GetFocusedObject(grvMain) is ActieSummaryModel model)
      {
        if (model.actieid > 0)
        {
          var newForm = new FormActieEdit();
          newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
          newForm.MainId = model.actieid;
          await newForm.Show();
        }
      }
    }

    private async void psbReport_Click(object sender, EventArgs e)
    {
      // The report passes cmbUsers as is, so the Filiaal -1 to negative-id mapping in GetData does
      // not apply here, and no object filter is passed.
      int us_id = (int)cmbUsers.EditValue;
      int us_idFrom = (int)cmbUsersFrom.EditValue;
      var newList = await repo.GetActieDetailList(us_id: us_id, us_idFrom: us_idFrom,
        inclGereed: !chbAlleenOpenstaand.Checked, inclKlant: chbShowKlant.Checked, inclUzk: chbShowUzk.Checked, inclAccom: chbShowAccom.Checked, inclAuto: chbShowAuto.Checked, inclAanvraag: chbShowAanvraag.Checked, inclBemiddel: chbShowBemiddel.Checked);
      // The detail list is copied into one DataTable inside a new DataSet, which is handed to
      // FormLayout as DsReport.
      var dsReport = new DataSet();
      dsReport.Tables.Add(newList.CopyToDataTableSB());

      var newForm = new FormLayout();
      newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
      // Selects the base report layout used for action reports.
      newForm.IdBaseLayout = 9;
      newForm.DsReport = dsReport;
      newForm.DefaultExportFileName = this.Text;
      newForm.Text = this.Text;
      
      // dev express werd onstabiel op rde, path-not-found exception
      newForm.AllowWord = false;
      // The produced files are read-only unless the application setting prevents read-only
      // documents.
      newForm.ProduceReadOnlyFiles = !AppClass.Instance.PreventReadOnlyDocuments;

      await newForm.Show();
    }

    private void grvMain_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
    {
      // Strips a midnight time from the displayed date so date-only actions show without a time
      // part; only display text changes, sorting still uses the value.
      if (e.Column.FieldName.Equals(datumFieldName))
        e.DisplayText = e.DisplayText.Replace("00:00", "");
    }

     private async void PsbNew_Click(object sender, EventArgs e)
    {
      // Opens the editor for a new Overig action instead of an existing actieid; the type is set,
      // awaited, before the form is shown.
      var newForm = new FormActieEdit();
      newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
      await newForm.SetActieType(ActieTypeEnum.Overig);
      newForm.AddRef(1, "");
      // MainId -1 replaces the positive actieid that psbEditActie_Click passes for an existing
      // action.
      newForm.MainId = -1;
      await newForm.Show();
    }

    /// <summary>
    /// Enter in any filter control runs the search button, and through its Click handler GetData.
    /// </summary>
    private void KeyDownSearch(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
        psbSearch.PerformClick();
    }

    private async void grdMain_KeyDown(object sender, KeyEventArgs e)
    {
      if (this.UserPermItem.Edit)
      {
        // G marks the focused action done; N returns it to new unless it is already done. Both
        // need edit rights, and neither reloads here; the list is expected to update through the
        // ACTIE refresh message.
        if (e.KeyCode == Keys.G)
        {
          if (grdMain.GetFocusedObject(grvMain) is ActieSummaryModel model)
          {
            await repo.SetActieGereed(model.actieid);
          }
        }
        else if (e.KeyCode == Keys.N)
        {
          if (grdMain.GetFocusedObject(grvMain) is ActieSummaryModel model)
          {
            string caption = DallanoStrings.FormActie_NieuweActies;
            bool proceed = true;
            if (model.gereed)
            {
              // A finished action is only reported to the user; nothing is written.
              OF.InfoBox(caption, DallanoStrings.FormActie_NietNaar_NieuwWantAlGereed);
              proceed = false;
            }
            if (proceed)
            {
              await repo.SetActieAlsOnGezien(model.actieid);
              // After the update, a taskbar notice confirms the action will show as new again.
              OF.TaskbarNotifier(caption, DallanoStrings.FormActie_ZalWeerNaarNieuwGaan);
            }
          }
        }
      }
    }

    private async void ctrlRepController_OurRepChanged(object sender, EventArgs e)
    {
      // Columns come from the chosen layout, so old ones are cleared before rebuilding to avoid
      // duplicates.
      this.grvMain.Columns.Clear();
      CreateColumns();
      await GetData();
      // Processes pending window messages once the rebuilt grid has been filled.
      Application.DoEvents();
    }

    private void ctrlRepExcel_OurClick(object sender, EventArgs e)
    {
      // A new Rep of the Excel type for the same layout id; its settings decide which rows are
      // exported and how they are sorted.
      Rep repExcel = new Rep(27, RepTypeEnum.Excel, true);
      AppFunctions.SetRepLanguage(repExcel);

      // Rep(..., true) can let the user cancel; nothing is exported in that case.
      if (!repExcel.CancelledByUser)
      {
        ActiesExcel(repExcel);
      }
    }

    /// <summary>
    /// Builds an Excel file from the grid rows: picks all or selected rows, sorts them, converts
    /// them to a DataTable, writes each supported field as a column, saves to a unique temp file
    /// and then opens it read-only.
    /// </summary>
    private void ActiesExcel(Rep repExcel)
    {
      var teller = 0;
      var numberOfData = 0;
      // Data starts on row 2, leaving row 1 for the column headers.
      var startDataRow = 2;
      var excelFullFileName = "";
      var ok = true;

      var caption = this.Text + " (" + SoltaZaStrings.Excel + ")";
      // The file goes in the user's temp folder under a name made unique from RepNameXls, so
      // repeated exports do not overwrite an open file.
      excelFullFileName = LibClass.Instance.TempPathUser + OF.GetUniqueFileName(LibClass.Instance.TempPathUser, repExcel.RepNameXls);

      using (new HourGlass())
      {
        List <ActieSummaryModel> list;
        // Follows the grid's current selection or all grid rows, so grid filtering applies to the
        // export.
        if (repExcel.ExcelExportRecords == RepExcelExportRecords.Geselecteerden)
          list = grdMain.GetSelectedObjects<ActieSummaryModel>(grvMain);
        else
          list = grdMain.GetObjects<ActieSummaryModel>(grvMain);

        // SortOrder is a System.Linq.Dynamic order string, e.g. "datum desc".
        list = list.AsQueryable().OrderBy(repExcel.SortOrder).ToList();

        var dataTable = list.ConvertToDataTable();
        // Grouping settings from the Excel layout are registered on the table before the workbook
        // is created.
        repExcel.RegisterGrouping(dataTable);

        Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
        Syncfusion.XlsIO.IWorkbook workBook = repExcel.CreateWorkbook(1, repExcel.RepModel);
        // needed for hyperlinks etc
        workBook.Version= Syncfusion.XlsIO.ExcelVersion.Excel2007;

        Syncfusion.XlsIO.IWorksheet sheetData = workBook.Worksheets[0];

        numberOfData = dataTable.Rows.Count;

        // Only fields of the listed types are exported; teller counts only exported ones, so Excel
        // column numbers stay contiguous when a field is skipped.
        foreach (var rf in repExcel.RepFieldList)
        {
          string columnName = rf.bf_fieldname;
          switch (rf.bf_fieldtype)
          {
            case "VARCHAR":
            case "VARCHARMULTI":
            case "DATETIME":
            case "DECIMAL":
            case "INT":
            case "BOOL":
              break;
            default:
              continue;
          }
          
          // Example: fields of types VARCHAR, an unlisted type, then INT are written to columns 1
          // and 2.
          teller++;
          repExcel.RepExcelColumn(rf, sheetData, teller, dataTable, startDataRow, numberOfData, columnName);
        }
        repExcel.SetPageSettings(sheetData, repExcel.RepModel, this.Text, "");

        try
        {
          workBook.SaveAs(excelFullFileName);
        }
        catch (Exception)
        {
          OF.ErrorBox(caption, string.Format(SoltaZaStrings.Bestand_0_NietGeschrevenWellichtGeopend, excelFullFileName));
          ok = false;
        }
        finally
        {
          // The workbook is closed whether or not the save succeeded.
          workBook.Close();
          Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
        }

        // The file is made read-only and opened only when saving succeeded; a save failure is
        // usually a file still open in Excel.
        if (ok)
        {
          OF.MakeFileReadOnly(excelFullFileName);
          OF.LaunchFile(excelFullFileName);
        }
      }
    }

    private async void CheckChanged(object sender, EventArgs e)
    {
      // Only a change made by the user in this control reloads; programmatic Checked changes (such
      // as the permission resets in BeforeShow) stay silent, which avoids repeated loads during
      // setup.
      if (((CheckEdit)sender).Focused)
        await GetData();
    }

    private async void cmbUsers_EditValueChanged(object sender, EventArgs e)
    {
      // Same focus rule as CheckChanged: setting EditValue from code, as SetPerUserControls does,
      // does not trigger a load by itself.
      if (((LookUpEdit)sender).Focused)
        await GetData();
    }

    /// <summary>
    /// Opens the help topic set in InitializeComponent for this list.
    /// </summary>
    private void psbHelp_Click(object sender, EventArgs e)
    {
      OF.ShowHelp(base.HelpTopic);
    }

    /// <summary>
    /// Shared by the psbConnect button and the grid's indicator click.
    /// </summary>
    private async void grdMain_OurIndicatorClick(object sender, EventArgs e)
    {
      await RegelConnect();
    }

    private async void grdMain_MouseClick(object sender, MouseEventArgs e)
    {
      var grdview = grvMain;
      // The hit point comes from the current mouse position converted to grid coordinates, not
      // from the event arguments.
      GridHitInfo hi = grdview.CalcHitInfo(grdview.GridControl.PointToClient(Control.MousePosition));
      
      // Only a click on the corner button starts Connect, not a click on a data row.
      if (hi.HitTest == GridHitTest.ColumnButton)
      {
        await RegelConnect();
      }
    }

    /// <summary>
    /// With no rows selected, an empty id list is passed to Connect.
    /// </summary>
    private async Task RegelConnect()
    {
      List<ActieSummaryModel> list = grdMain.GetSelectedObjects<ActieSummaryModel>(grvMain);
      // Connect receives the linked object ids of all selected rows, not the action ids.
      List<int> uk_idList = list.Select(m => m.objectid).ToList();

      await ConnectHelpers.Connect(uk_idList, CurrentScreen);
    }

    /// <summary>
    /// Keeps the edit buttons in step with the row the user moves to.
    /// </summary>
    private void grvMain_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
    {
      CheckButtons();
    }

    /// <summary>
    /// Example: type 7 enables both buttons, type 3 disables both, and an unlisted type such as 9
    /// leaves only the detail button enabled.
    /// </summary>
    private void CheckButtons()
    {
      if (grdMain.GetFocusedObject(grvMain) is ActieSummaryModel model)
      {
        // Type 3 has no linked record, so both related-record buttons are off; unknown types keep
        // only detail enabled. With no focused row the buttons keep their previous state.
        if (model.actietypeid == 3) //overig
        {
          this.psbEditContact.Enabled = false;
          this.psbEditDetail.Enabled = false;
        }
        else if (
          model.actietypeid == 2 || // auto
          model.actietypeid == 1 || // klant
          model.actietypeid == 5 || // uzk
          model.actietypeid == 4 || // accom
          model.actietypeid == 6)	// factuur
        {
          this.psbEditContact.Enabled = true;
          this.psbEditDetail.Enabled = true;
        }
        else if (
          model.actietypeid == 7   // aanvraag
          ) 	
        {
          this.psbEditContact.Enabled = true;
          this.psbEditDetail.Enabled = true;
        }
        else
        {
          this.psbEditContact.Enabled = false;
          this.psbEditDetail.Enabled = true;
        }
      }
    }

    /// <summary>
    /// Also raised when BeforeShow sets Checked from code; SetPerUserControls then loads nothing
    /// because the checkbox is not focused.
    /// </summary>
    private async void chbPerUser_CheckedChanged(object sender, EventArgs e)
    {
      await this.SetPerUserControls();
    }

    private async void chbPerUserFrom_CheckedChanged(object sender, EventArgs e)
    {
      await this.SetPerUserFromControls();
    }

    /// <summary>
    /// Keeps cmbUsers and its checkbox consistent, and reloads only when the user changed the
    /// checkbox.
    /// </summary>
    private async Task SetPerUserControls()
    {
      if (chbPerUser.Checked)
      {
        // Turning the filter on selects the current user; turning it off sets -1 for all users.
        // EditValue is set while the combo is disabled and unfocused, so its own change handler
        // does not load data.
        cmbUsers.EditValue = AppClass.Instance.UserId;
        cmbUsers.Enabled = true;
      }
      else 
      { 
        cmbUsers.Enabled = false;
        cmbUsers.EditValue = -1;
      }
      if (chbPerUser.Focused)
        await GetData();
    }

    /// <summary>
    /// Mirrors SetPerUserControls for the creating-user filter: checking selects the current user
    /// and enables the lookup, unchecking disables it at -1, and data loads only when the checkbox
    /// itself has focus.
    /// </summary>
    private async Task SetPerUserFromControls()
    {
      if (chbPerUserFrom.Checked)
      {
        cmbUsersFrom.EditValue = AppClass.Instance.UserId;
        cmbUsersFrom.Enabled = true;
      }
      else 
      { 
        cmbUsersFrom.Enabled = false;
        cmbUsersFrom.EditValue = -1;
      }
      if (chbPerUserFrom.Focused)
        await GetData();
    }
  }
}
