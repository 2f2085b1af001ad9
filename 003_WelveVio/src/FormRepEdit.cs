/*
 * Lets the user edit one RepModel: a name, the fields picked from a base definition's fields, and
 * sort entries, plus, for the Excel type only, grouping options and a tab of page and font
 * settings. For a new record, SetBaseValues must run before the form is shown, because BeforeShow
 * builds the new model from those two values. BeforeShow then loads or creates the model, wires an
 * EditController to EditControllerValidate and EditControllerSave, binds the three grids and fills
 * the candidate lists. The used flags in baseRepFieldList track which fields are in
 * model.RepFieldList, sortfieldList feeds the sort-entry dialog, and every list edit sets
 * EditController.IsChangedCustom. Saving first writes the on-screen row order back into the models
 * and then inserts or updates through the repository.
 */
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.Utils.Menu;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Extensions;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using SoltaZa;

namespace WelveVio
{
  /// <summary>
  /// Editor form for one report definition, built on FormBase2. Its MainId, IsAppend, UserPermItem
  /// and EditController drive whether an existing record is loaded or a new one is built, and
  /// whether the form opens in view-only mode.
  /// </summary>
  public class FormRepEdit : FormBase2
  {
    #region Members

    /// <summary>
    /// Repository resolved in the constructor from LibClass.Instance.AppRootGet; it is used for
    /// loading, the base field list, insert, update and the usage lookup.
    /// </summary>
    private IRepRepo repo = null;
    /// <summary>
    /// The definition being edited. It is null until BeforeShow runs, so IsExcel reports false
    /// before then. Its RepFieldList and RepOrderList are bound directly as grid data sources.
    /// </summary>
    private RepModel model = null;
    /// <summary>
    /// Context object passed in by the caller. Its Language settings decide which name column is
    /// shown, and it supplies the custom item list for fields whose code starts with UNB_.
    /// </summary>
    private Rep rep;
    /// <summary>
    /// Backing list of the available-fields grid. Each entry's used flag is kept in line with
    /// model.RepFieldList for fields that cannot be reused, and the column filter set in BeforeShow
    /// hides entries whose flag is true.
    /// </summary>
    private List<BaseRepFieldLocalModel> baseRepFieldList = new List<BaseRepFieldLocalModel>();
    /// <summary>
    /// Every available field as a value/text pair, plus a trailing empty entry with value -1; it is
    /// rebuilt by FillFieldLists.
    /// </summary>
    private List<SBListItem> fieldList = new List<SBListItem>();
    /// <summary>
    /// Fields that may be used for sorting; multi-line text fields and custom-type fields are left
    /// out. It ends with the same -1 entry and is handed to the sort-entry dialog.
    /// </summary>
    private List<SBListItem> sortfieldList = new List<SBListItem>();
    /// <summary>
    /// Base definition chosen by the caller through SetBaseValues. Its id and name are copied into
    /// a new model only when no existing record is loaded.
    /// </summary>
    private BaseRepModel baseRepModel;
    private RepTypeModel repTypeModel;

    /// <summary>
    /// Next temporary id for a sort entry added on this form. It counts down -1, -2, -3, so new
    /// entries never take a positive id before they are saved.
    /// </summary>
    private int ro_idInsert = -1;
    /// <summary>
    /// Usage information loaded after showing, for existing screen-type definitions only. It is
    /// read again when the user clicks the link in lblUserInfo.
    /// </summary>
    private RepUsageModel usage = null;

    #endregion

    #region Constructor

    /// <summary>
    /// Builds the controls under an hourglass cursor, stores the context and repository, and sets
    /// the broadcast and permission keys. The data itself is loaded in BeforeShow, not here.
    /// </summary>
    public FormRepEdit (Rep rep)
    {
      using (new HourGlass())
      {
        InitializeComponent();
      }

      this.rep = rep;

      this.repo = LibClass.Instance.AppRootGet<IRepRepo>();
      this.BroadcastString = "REP";

      // Optimaliseren gridviews
      LibClass.Instance.SetGridDefaults(this.grvBaseRepField);
      LibClass.Instance.SetGridDefaults(this.grvRepField);
      LibClass.Instance.SetGridDefaults(this.grvRepOrder);
      // The available-fields grid gets a filter row so users can search it. The selected-fields
      // grid and the sort grid lose filtering, grouping and sorting, because their visible row
      // order is what PersistOrderForRepField and PersistOrderForRepOrder later write as rf_order
      // and ro_order.
      this.grvBaseRepField.OptionsView.ShowAutoFilterRow = true;
      this.grvRepField.OptionsCustomization.AllowFilter = false;
      this.grvRepField.OptionsCustomization.AllowGroup = false;
      this.grvRepField.OptionsCustomization.AllowSort = false;
      this.grvRepOrder.OptionsCustomization.AllowFilter = false;
      this.grvRepOrder.OptionsCustomization.AllowGroup = false;
      this.grvRepOrder.OptionsCustomization.AllowSort = false;

      // Key used by the base form to look up this user's rights; UserPermItem.View is checked in
      // BeforeShow to switch the form into read-only mode.
      this.UserPermString = "FORMREP";

    }

    #endregion

    #region Designer

    /// <summary>
    /// Container that owns the behavior manager and both drag-drop event components; Dispose
    /// releases it together with them.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.LabelControl lblRe_naam;
    private OurButton psbOk;
    private DevExpress.XtraEditors.LabelControl label2;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox;
    private DevExpress.XtraEditors.LabelControl label3;
    private DevExpress.XtraEditors.LabelControl label4;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox1;
    private OurXtraGrid grdBaseRepField;
    private OurXtraGrid grdRepField;
    private DevExpress.XtraGrid.Columns.GridColumn colbf_naamAvailable;
    private DevExpress.XtraGrid.Columns.GridColumn colbf_naamUsed;
    private OurTextEdit sleRe_naam;
    private OurTextEdit sleBr_naam;
    private OurButton psbRemoveField;
    private OurButton psbAddField;
    private DevExpress.XtraGrid.Views.Grid.GridView grvRepField;
    private DevExpress.XtraGrid.Views.Grid.GridView grvBaseRepField;
    private DevExpress.XtraTab.XtraTabControl tabControl;
    private DevExpress.XtraTab.XtraTabPage tabFields;
    private OurButton psbRepFieldEdit;
    private DevExpress.XtraGrid.Columns.GridColumn colrf_width;
    private DevExpress.XtraGrid.Columns.GridColumn colrf_caption;
    private DevExpress.XtraTab.XtraTabPage tabExcel;
    private OurCheckBox chbRe_autofitrows;
    private OurFontEdit sleRe_fontname;
    private OurSpinEdit sleRe_rowheight;
    private DevExpress.XtraEditors.LabelControl label20;
    private OurSpinEdit sleRe_fontsize;
    private DevExpress.XtraEditors.LabelControl label19;
    private DevExpress.XtraEditors.LabelControl label18;
    private DevExpress.XtraEditors.LabelControl label17;
    private OurCheckBox chbRe_printgridlines;
    private OurCheckBox chbRe_landscape;
    private OurSpinEdit sleRe_marginfooter;
    private OurSpinEdit sleRe_marginheader;
    private OurSpinEdit sleRe_marginbottom;
    private OurSpinEdit sleRe_margintop;
    private OurSpinEdit sleRe_marginright;
    private OurSpinEdit sleRe_marginleft;
    private DevExpress.XtraEditors.LabelControl label13;
    private DevExpress.XtraEditors.LabelControl label12;
    private DevExpress.XtraEditors.LabelControl label11;
    private DevExpress.XtraEditors.LabelControl label10;
    private DevExpress.XtraEditors.LabelControl label9;
    private DevExpress.XtraEditors.LabelControl label8;
    private DevExpress.XtraEditors.LabelControl label6;
    private DevExpress.XtraTab.XtraTabPage tabOrder;
    private OurButton psbOrderDelete;
    private OurButton psbOrderNew;
    private OurButton psbOrderEdit;
    private OurXtraGrid grdRepOrder;
    private DevExpress.XtraGrid.Views.Grid.GridView grvRepOrder;
    private DevExpress.XtraGrid.Columns.GridColumn colbf_naamOrder;
    private DevExpress.XtraGrid.Columns.GridColumn colro_ascending;
    private DevExpress.XtraGrid.Columns.GridColumn colro_grouptype;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
    private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox repositoryItemImageComboBox2;
    private DevExpress.XtraEditors.LabelControl label7;
    private DevExpress.XtraGrid.Columns.GridColumn colrf_caption2;
    private DevExpress.XtraGrid.Columns.GridColumn colUsed;
    private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager;
    private DevExpress.Utils.DragDrop.DragDropEvents dragDropEventsRepField;
    private DevExpress.XtraEditors.LabelControl lblDragHintRepField;
    private DevExpress.XtraEditors.LabelControl lblDragHintRepOrder;
    private DevExpress.Utils.DragDrop.DragDropEvents dragDropEventsRepOrder;
    private DevExpress.XtraEditors.LabelControl lblUserInfo;
    private OurButton psbCancel;

    /// <summary>
    /// Disposes the component container only on an explicit dispose, then lets the base form
    /// release the controls.
    /// </summary>
    protected override void Dispose (bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Creates and lays out every control. Text, positions and images come from the form's resource
    /// file. The init and layout calls come in pairs so that properties are applied in one batch; a
    /// Begin or Suspend without its matching End or Resume would leave a control half initialized.
    /// </summary>
    private void InitializeComponent ()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormRepEdit));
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
      DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
      this.psbOk = new OurButton();
      this.psbCancel = new OurButton();
      this.sleRe_naam = new OurTextEdit();
      this.lblRe_naam = new DevExpress.XtraEditors.LabelControl();
      this.label2 = new DevExpress.XtraEditors.LabelControl();
      this.sleBr_naam = new OurTextEdit();
      this.psbRemoveField = new OurButton();
      this.psbAddField = new OurButton();
      this.label4 = new DevExpress.XtraEditors.LabelControl();
      this.grdRepField = new OurXtraGrid();
      this.grvRepField = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colbf_naamUsed = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colrf_width = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colrf_caption = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colrf_caption2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.repositoryItemImageComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      this.label3 = new DevExpress.XtraEditors.LabelControl();
      this.grdBaseRepField = new OurXtraGrid();
      this.grvBaseRepField = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colbf_naamAvailable = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colUsed = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemCheckEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.repositoryItemImageComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      this.tabControl = new DevExpress.XtraTab.XtraTabControl();
      this.tabFields = new DevExpress.XtraTab.XtraTabPage();
      this.lblDragHintRepField = new DevExpress.XtraEditors.LabelControl();
      this.psbRepFieldEdit = new OurButton();
      this.tabOrder = new DevExpress.XtraTab.XtraTabPage();
      this.lblDragHintRepOrder = new DevExpress.XtraEditors.LabelControl();
      this.psbOrderDelete = new OurButton();
      this.psbOrderNew = new OurButton();
      this.psbOrderEdit = new OurButton();
      this.grdRepOrder = new OurXtraGrid();
      this.grvRepOrder = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colbf_naamOrder = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colro_ascending = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colro_grouptype = new DevExpress.XtraGrid.Columns.GridColumn();
      this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.repositoryItemImageComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
      this.tabExcel = new DevExpress.XtraTab.XtraTabPage();
      this.chbRe_autofitrows = new OurCheckBox();
      this.sleRe_fontname = new OurFontEdit();
      this.sleRe_rowheight = new OurSpinEdit();
      this.label20 = new DevExpress.XtraEditors.LabelControl();
      this.sleRe_fontsize = new OurSpinEdit();
      this.label19 = new DevExpress.XtraEditors.LabelControl();
      this.label18 = new DevExpress.XtraEditors.LabelControl();
      this.label17 = new DevExpress.XtraEditors.LabelControl();
      this.chbRe_printgridlines = new OurCheckBox();
      this.chbRe_landscape = new OurCheckBox();
      this.sleRe_marginfooter = new OurSpinEdit();
      this.sleRe_marginheader = new OurSpinEdit();
      this.sleRe_marginbottom = new OurSpinEdit();
      this.sleRe_margintop = new OurSpinEdit();
      this.sleRe_marginright = new OurSpinEdit();
      this.sleRe_marginleft = new OurSpinEdit();
      this.label13 = new DevExpress.XtraEditors.LabelControl();
      this.label12 = new DevExpress.XtraEditors.LabelControl();
      this.label11 = new DevExpress.XtraEditors.LabelControl();
      this.label10 = new DevExpress.XtraEditors.LabelControl();
      this.label9 = new DevExpress.XtraEditors.LabelControl();
      this.label8 = new DevExpress.XtraEditors.LabelControl();
      this.label7 = new DevExpress.XtraEditors.LabelControl();
      this.label6 = new DevExpress.XtraEditors.LabelControl();
      // The behavior manager carries the drag-drop behavior of both reorderable grids. The two
      // DragDropEvents components receive its drag-over and drop callbacks.
      this.behaviorManager = new DevExpress.Utils.Behaviors.BehaviorManager(this.components);
      this.dragDropEventsRepField = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
      this.dragDropEventsRepOrder = new DevExpress.Utils.DragDrop.DragDropEvents(this.components);
      this.lblUserInfo = new DevExpress.XtraEditors.LabelControl();
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_naam)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_naam.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleBr_naam)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleBr_naam.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbRemoveField)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbAddField)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdRepField)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvRepField)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdBaseRepField)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvBaseRepField)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
      // Layout is suspended on the tab control and on each page while children are added, and it
      // is resumed in the same order near the end of this method.
      this.tabControl.SuspendLayout();
      this.tabFields.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.psbRepFieldEdit)).BeginInit();
      this.tabOrder.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.psbOrderDelete)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbOrderNew)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbOrderEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdRepOrder)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvRepOrder)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).BeginInit();
      this.tabExcel.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chbRe_autofitrows.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_fontname)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_fontname.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_rowheight)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_rowheight.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_fontsize)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_fontsize.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbRe_printgridlines.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbRe_landscape.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginfooter)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginfooter.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginheader)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginheader.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginbottom)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginbottom.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_margintop)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_margintop.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginright)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginright.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginleft)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginleft.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.behaviorManager)).BeginInit();
      this.SuspendLayout();
      // 
      // psbOk
      // 
      resources.ApplyResources(this.psbOk, "psbOk");
      this.psbOk.Name = "psbOk";
      // OK and Cancel go through the base form's Ok and Cancel methods. From there the
      // EditController calls the validate and save handlers wired in BeforeShow.
      this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
      // 
      // psbCancel
      // 
      resources.ApplyResources(this.psbCancel, "psbCancel");
      this.psbCancel.Name = "psbCancel";
      this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
      // 
      // sleRe_naam
      // 
      this.sleRe_naam.BindByName = true;
      resources.ApplyResources(this.sleRe_naam, "sleRe_naam");
      this.sleRe_naam.Name = "sleRe_naam";
      this.sleRe_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleRe_naam.Properties.AutoHeight")));
      this.sleRe_naam.Properties.Mask.EditMask = resources.GetString("sleRe_naam.Properties.Mask.EditMask");
      this.sleRe_naam.Properties.NullValuePrompt = resources.GetString("sleRe_naam.Properties.NullValuePrompt");
      // 
      // lblRe_naam
      // 
      resources.ApplyResources(this.lblRe_naam, "lblRe_naam");
      this.lblRe_naam.Name = "lblRe_naam";
      // 
      // label2
      // 
      resources.ApplyResources(this.label2, "label2");
      this.label2.Name = "label2";
      // 
      // sleBr_naam
      // 
      this.sleBr_naam.BindByName = true;
      resources.ApplyResources(this.sleBr_naam, "sleBr_naam");
      this.sleBr_naam.Name = "sleBr_naam";
      this.sleBr_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleBr_naam.Properties.AutoHeight")));
      this.sleBr_naam.Properties.Mask.EditMask = resources.GetString("sleBr_naam.Properties.Mask.EditMask");
      this.sleBr_naam.Properties.NullValuePrompt = resources.GetString("sleBr_naam.Properties.NullValuePrompt");
      // The base definition name is shown for information only and cannot be edited here.
      this.sleBr_naam.Properties.ReadOnly = true;
      // 
      // psbRemoveField
      // 
      resources.ApplyResources(this.psbRemoveField, "psbRemoveField");
      this.psbRemoveField.Name = "psbRemoveField";
      this.psbRemoveField.Click += new System.EventHandler(this.psbRemoveField_Click);
      // 
      // psbAddField
      // 
      resources.ApplyResources(this.psbAddField, "psbAddField");
      this.psbAddField.Name = "psbAddField";
      this.psbAddField.Click += new System.EventHandler(this.psbAddField_Click);
      // 
      // label4
      // 
      this.label4.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("label4.Appearance.FontStyleDelta")));
      this.label4.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.label4, "label4");
      this.label4.Name = "label4";
      // 
      // grdRepField
      // 
      resources.ApplyResources(this.grdRepField, "grdRepField");
      this.grdRepField.CustomSortColumnNames = null;
      this.grdRepField.MainView = this.grvRepField;
      this.grdRepField.Name = "grdRepField";
      this.grdRepField.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit1,
            this.repositoryItemImageComboBox1});
      this.grdRepField.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvRepField});
      // Choosing a row in the selected-fields grid opens the same field dialog as the edit button.
      this.grdRepField.OurChoose += new OurXtraGrid.OurChooseEventHandler(this.psbRepFieldEdit_Click);
      // 
      // grvRepField
      // 
      this.behaviorManager.SetBehaviors(this.grvRepField, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEventsRepField)});
      // grvRepField has a drag-drop behavior attached just above, so its rows can be dragged into
      // a new order. Its four columns show the field name, width and the two captions.
      this.grvRepField.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colbf_naamUsed,
            this.colrf_width,
            this.colrf_caption,
            this.colrf_caption2});
      this.grvRepField.GridControl = this.grdRepField;
      this.grvRepField.Name = "grvRepField";
      this.grvRepField.OptionsView.ColumnAutoWidth = false;
      // Display text and cell colour are customised so that custom-type fields show their custom
      // value, and turn red while that value is empty.
      this.grvRepField.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvRepField_RowCellStyle);
      this.grvRepField.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grvRepField_CustomColumnDisplayText);
      // 
      // colbf_naamUsed
      // 
      resources.ApplyResources(this.colbf_naamUsed, "colbf_naamUsed");
      // Bound to bf_naam by default. BeforeShow switches this to bf_naam2 when the second language
      // is active.
      this.colbf_naamUsed.FieldName = "bf_naam";
      this.colbf_naamUsed.Name = "colbf_naamUsed";
      this.colbf_naamUsed.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.colbf_naamUsed.OptionsFilter.AllowFilter = false;
      // 
      // colrf_width
      // 
      this.colrf_width.AppearanceHeader.Options.UseTextOptions = true;
      this.colrf_width.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      resources.ApplyResources(this.colrf_width, "colrf_width");
      this.colrf_width.FieldName = "rf_width";
      this.colrf_width.Name = "colrf_width";
      this.colrf_width.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      // The width column keeps its size and cannot be sorted or filtered, because row order in
      // this grid is significant.
      this.colrf_width.OptionsColumn.FixedWidth = true;
      this.colrf_width.OptionsFilter.AllowAutoFilter = false;
      this.colrf_width.OptionsFilter.AllowFilter = false;
      // 
      // colrf_caption
      // 
      resources.ApplyResources(this.colrf_caption, "colrf_caption");
      this.colrf_caption.FieldName = "rf_caption";
      this.colrf_caption.Name = "colrf_caption";
      this.colrf_caption.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.colrf_caption.OptionsFilter.AllowFilter = false;
      // 
      // colrf_caption2
      // 
      resources.ApplyResources(this.colrf_caption2, "colrf_caption2");
      this.colrf_caption2.FieldName = "rf_caption2";
      this.colrf_caption2.Name = "colrf_caption2";
      this.colrf_caption2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
      this.colrf_caption2.OptionsFilter.AllowFilter = false;
      // 
      // repositoryItemCheckEdit1
      // 
      resources.ApplyResources(this.repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
      this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
      // 
      // repositoryItemImageComboBox1
      // 
      resources.ApplyResources(this.repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
      editorButtonImageOptions1.EnableTransparency = false;
      this.repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox1.Buttons"))), resources.GetString("repositoryItemImageComboBox1.Buttons1"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Buttons2"))), ((bool)(resources.GetObject("repositoryItemImageComboBox1.Buttons3"))), ((bool)(resources.GetObject("repositoryItemImageComboBox1.Buttons4"))), ((bool)(resources.GetObject("repositoryItemImageComboBox1.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("repositoryItemImageComboBox1.Buttons6"), resources.GetObject("repositoryItemImageComboBox1.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemImageComboBox1.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("repositoryItemImageComboBox1.Buttons9"))))});
      this.repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items"), resources.GetObject("repositoryItemImageComboBox1.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items3"), resources.GetObject("repositoryItemImageComboBox1.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox1.Items5"))))});
      this.repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
      // 
      // label3
      // 
      this.label3.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("label3.Appearance.FontStyleDelta")));
      this.label3.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.label3, "label3");
      this.label3.Name = "label3";
      // 
      // grdBaseRepField
      // 
      resources.ApplyResources(this.grdBaseRepField, "grdBaseRepField");
      this.grdBaseRepField.CustomSortColumnNames = null;
      this.grdBaseRepField.MainView = this.grvBaseRepField;
      this.grdBaseRepField.Name = "grdBaseRepField";
      this.grdBaseRepField.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit,
            this.repositoryItemImageComboBox});
      this.grdBaseRepField.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvBaseRepField});
      // Choosing a row in the available-fields grid adds it, exactly like the add button.
      this.grdBaseRepField.OurChoose += new OurXtraGrid.OurChooseEventHandler(this.psbAddField_Click);
      // 
      // grvBaseRepField
      // 
      this.grvBaseRepField.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colbf_naamAvailable,
            this.colUsed});
      this.grvBaseRepField.GridControl = this.grdBaseRepField;
      this.grvBaseRepField.Name = "grvBaseRepField";
      // Available fields are shown sorted by name in ascending order; this grid's order is never
      // saved.
      this.grvBaseRepField.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colbf_naamAvailable, DevExpress.Data.ColumnSortOrder.Ascending)});
      // 
      // colbf_naamAvailable
      // 
      resources.ApplyResources(this.colbf_naamAvailable, "colbf_naamAvailable");
      this.colbf_naamAvailable.FieldName = "bf_naam";
      this.colbf_naamAvailable.Name = "colbf_naamAvailable";
      this.colbf_naamAvailable.OptionsFilter.AllowFilter = false;
      // 
      // colUsed
      // 
      resources.ApplyResources(this.colUsed, "colUsed");
      // The used column binds to BaseRepFieldLocalModel.used. BeforeShow puts a filter on it so
      // that fields already taken drop out of view.
      this.colUsed.FieldName = "used";
      this.colUsed.Name = "colUsed";
      // 
      // repositoryItemCheckEdit
      // 
      resources.ApplyResources(this.repositoryItemCheckEdit, "repositoryItemCheckEdit");
      this.repositoryItemCheckEdit.Name = "repositoryItemCheckEdit";
      // 
      // repositoryItemImageComboBox
      // 
      resources.ApplyResources(this.repositoryItemImageComboBox, "repositoryItemImageComboBox");
      editorButtonImageOptions2.EnableTransparency = false;
      this.repositoryItemImageComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox.Buttons"))), resources.GetString("repositoryItemImageComboBox.Buttons1"), ((int)(resources.GetObject("repositoryItemImageComboBox.Buttons2"))), ((bool)(resources.GetObject("repositoryItemImageComboBox.Buttons3"))), ((bool)(resources.GetObject("repositoryItemImageComboBox.Buttons4"))), ((bool)(resources.GetObject("repositoryItemImageComboBox.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("repositoryItemImageComboBox.Buttons6"), resources.GetObject("repositoryItemImageComboBox.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemImageComboBox.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("repositoryItemImageComboBox.Buttons9"))))});
      this.repositoryItemImageComboBox.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox.Items"), resources.GetObject("repositoryItemImageComboBox.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox.Items3"), resources.GetObject("repositoryItemImageComboBox.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox.Items5"))))});
      this.repositoryItemImageComboBox.Name = "repositoryItemImageComboBox";
      // 
      // tabControl
      // 
      resources.ApplyResources(this.tabControl, "tabControl");
      this.tabControl.Name = "tabControl";
      // The fields tab is selected at start; the validate handler also switches tabs to show the
      // page where a check failed.
      this.tabControl.SelectedTabPage = this.tabFields;
      this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabFields,
            this.tabOrder,
            this.tabExcel});
      // 
      // tabFields
      // 
      this.tabFields.Controls.Add(this.lblDragHintRepField);
      this.tabFields.Controls.Add(this.psbRepFieldEdit);
      this.tabFields.Controls.Add(this.label3);
      this.tabFields.Controls.Add(this.grdBaseRepField);
      this.tabFields.Controls.Add(this.grdRepField);
      this.tabFields.Controls.Add(this.label4);
      this.tabFields.Controls.Add(this.psbAddField);
      this.tabFields.Controls.Add(this.psbRemoveField);
      this.tabFields.Name = "tabFields";
      resources.ApplyResources(this.tabFields, "tabFields");
      // 
      // lblDragHintRepField
      // 
      resources.ApplyResources(this.lblDragHintRepField, "lblDragHintRepField");
      this.lblDragHintRepField.Name = "lblDragHintRepField";
      // 
      // psbRepFieldEdit
      // 
      resources.ApplyResources(this.psbRepFieldEdit, "psbRepFieldEdit");
      this.psbRepFieldEdit.Name = "psbRepFieldEdit";
      this.psbRepFieldEdit.Click += new System.EventHandler(this.psbRepFieldEdit_Click);
      // 
      // tabOrder
      // 
      this.tabOrder.Controls.Add(this.lblDragHintRepOrder);
      this.tabOrder.Controls.Add(this.psbOrderDelete);
      this.tabOrder.Controls.Add(this.psbOrderNew);
      this.tabOrder.Controls.Add(this.psbOrderEdit);
      this.tabOrder.Controls.Add(this.grdRepOrder);
      this.tabOrder.Name = "tabOrder";
      resources.ApplyResources(this.tabOrder, "tabOrder");
      // 
      // lblDragHintRepOrder
      // 
      resources.ApplyResources(this.lblDragHintRepOrder, "lblDragHintRepOrder");
      this.lblDragHintRepOrder.Name = "lblDragHintRepOrder";
      // 
      // psbOrderDelete
      // 
      resources.ApplyResources(this.psbOrderDelete, "psbOrderDelete");
      this.psbOrderDelete.Name = "psbOrderDelete";
      this.psbOrderDelete.Click += new System.EventHandler(this.psbOrderDelete_Click);
      // 
      // psbOrderNew
      // 
      resources.ApplyResources(this.psbOrderNew, "psbOrderNew");
      this.psbOrderNew.Name = "psbOrderNew";
      this.psbOrderNew.Click += new System.EventHandler(this.psbOrderNew_Click);
      // 
      // psbOrderEdit
      // 
      resources.ApplyResources(this.psbOrderEdit, "psbOrderEdit");
      this.psbOrderEdit.Name = "psbOrderEdit";
      this.psbOrderEdit.Click += new System.EventHandler(this.psbOrderEdit_Click);
      // 
      // grdRepOrder
      // 
      resources.ApplyResources(this.grdRepOrder, "grdRepOrder");
      this.grdRepOrder.CustomSortColumnNames = null;
      this.grdRepOrder.MainView = this.grvRepOrder;
      this.grdRepOrder.Name = "grdRepOrder";
      this.grdRepOrder.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemCheckEdit2,
            this.repositoryItemImageComboBox2});
      this.grdRepOrder.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvRepOrder});
      // Choosing a row in the sort grid opens the sort-entry dialog, like the edit button.
      this.grdRepOrder.OurChoose += new OurXtraGrid.OurChooseEventHandler(this.psbOrderEdit_Click);
      // 
      // grvRepOrder
      // 
      this.behaviorManager.SetBehaviors(this.grvRepOrder, new DevExpress.Utils.Behaviors.Behavior[] {
            DevExpress.Utils.DragDrop.DragDropBehavior.Create(typeof(DevExpress.XtraGrid.Extensions.ColumnViewDragDropSource), true, true, true, true, this.dragDropEventsRepOrder)});
      // The sort grid also gets the drag-drop behavior, so the order of sort entries can be
      // changed by dragging.
      this.grvRepOrder.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colbf_naamOrder,
            this.colro_ascending,
            this.colro_grouptype});
      this.grvRepOrder.GridControl = this.grdRepOrder;
      this.grvRepOrder.Name = "grvRepOrder";
      this.grvRepOrder.OptionsView.ColumnAutoWidth = false;
      this.grvRepOrder.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grvRepOrder_CustomColumnDisplayText);
      // 
      // colbf_naamOrder
      // 
      resources.ApplyResources(this.colbf_naamOrder, "colbf_naamOrder");
      this.colbf_naamOrder.FieldName = "bf_naam";
      this.colbf_naamOrder.Name = "colbf_naamOrder";
      this.colbf_naamOrder.OptionsFilter.AllowAutoFilter = false;
      this.colbf_naamOrder.OptionsFilter.AllowFilter = false;
      // 
      // colro_ascending
      // 
      resources.ApplyResources(this.colro_ascending, "colro_ascending");
      // The ascending and group-type columns have no FieldName set here; the text they show is
      // supplied by grvRepOrder_CustomColumnDisplayText.
      this.colro_ascending.Name = "colro_ascending";
      this.colro_ascending.OptionsFilter.AllowAutoFilter = false;
      this.colro_ascending.OptionsFilter.AllowFilter = false;
      // 
      // colro_grouptype
      // 
      resources.ApplyResources(this.colro_grouptype, "colro_grouptype");
      this.colro_grouptype.Name = "colro_grouptype";
      this.colro_grouptype.OptionsFilter.AllowAutoFilter = false;
      this.colro_grouptype.OptionsFilter.AllowFilter = false;
      // 
      // repositoryItemCheckEdit2
      // 
      resources.ApplyResources(this.repositoryItemCheckEdit2, "repositoryItemCheckEdit2");
      this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
      // 
      // repositoryItemImageComboBox2
      // 
      resources.ApplyResources(this.repositoryItemImageComboBox2, "repositoryItemImageComboBox2");
      editorButtonImageOptions3.EnableTransparency = false;
      this.repositoryItemImageComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemImageComboBox2.Buttons"))), resources.GetString("repositoryItemImageComboBox2.Buttons1"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Buttons2"))), ((bool)(resources.GetObject("repositoryItemImageComboBox2.Buttons3"))), ((bool)(resources.GetObject("repositoryItemImageComboBox2.Buttons4"))), ((bool)(resources.GetObject("repositoryItemImageComboBox2.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("repositoryItemImageComboBox2.Buttons6"), resources.GetObject("repositoryItemImageComboBox2.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("repositoryItemImageComboBox2.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("repositoryItemImageComboBox2.Buttons9"))))});
      this.repositoryItemImageComboBox2.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items"), resources.GetObject("repositoryItemImageComboBox2.Items1"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox2.Items3"), resources.GetObject("repositoryItemImageComboBox2.Items4"), ((int)(resources.GetObject("repositoryItemImageComboBox2.Items5"))))});
      this.repositoryItemImageComboBox2.Name = "repositoryItemImageComboBox2";
      // 
      // tabExcel
      // 
      this.tabExcel.Controls.Add(this.chbRe_autofitrows);
      this.tabExcel.Controls.Add(this.sleRe_fontname);
      this.tabExcel.Controls.Add(this.sleRe_rowheight);
      this.tabExcel.Controls.Add(this.label20);
      this.tabExcel.Controls.Add(this.sleRe_fontsize);
      this.tabExcel.Controls.Add(this.label19);
      this.tabExcel.Controls.Add(this.label18);
      this.tabExcel.Controls.Add(this.label17);
      this.tabExcel.Controls.Add(this.chbRe_printgridlines);
      this.tabExcel.Controls.Add(this.chbRe_landscape);
      this.tabExcel.Controls.Add(this.sleRe_marginfooter);
      this.tabExcel.Controls.Add(this.sleRe_marginheader);
      this.tabExcel.Controls.Add(this.sleRe_marginbottom);
      this.tabExcel.Controls.Add(this.sleRe_margintop);
      this.tabExcel.Controls.Add(this.sleRe_marginright);
      this.tabExcel.Controls.Add(this.sleRe_marginleft);
      this.tabExcel.Controls.Add(this.label13);
      this.tabExcel.Controls.Add(this.label12);
      this.tabExcel.Controls.Add(this.label11);
      this.tabExcel.Controls.Add(this.label10);
      this.tabExcel.Controls.Add(this.label9);
      this.tabExcel.Controls.Add(this.label8);
      this.tabExcel.Controls.Add(this.label7);
      this.tabExcel.Controls.Add(this.label6);
      this.tabExcel.Name = "tabExcel";
      resources.ApplyResources(this.tabExcel, "tabExcel");
      // 
      // chbRe_autofitrows
      // 
      this.chbRe_autofitrows.BindByName = true;
      resources.ApplyResources(this.chbRe_autofitrows, "chbRe_autofitrows");
      this.chbRe_autofitrows.Name = "chbRe_autofitrows";
      this.chbRe_autofitrows.Properties.Caption = resources.GetString("chbRe_autofitrows.Properties.Caption");
      // 
      // sleRe_fontname
      // 
      this.sleRe_fontname.BindByName = true;
      resources.ApplyResources(this.sleRe_fontname, "sleRe_fontname");
      this.sleRe_fontname.Name = "sleRe_fontname";
      this.sleRe_fontname.Properties.AutoHeight = ((bool)(resources.GetObject("sleRe_fontname.Properties.AutoHeight")));
      this.sleRe_fontname.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleRe_fontname.Properties.Buttons"))))});
      this.sleRe_fontname.Properties.NullValuePrompt = resources.GetString("sleRe_fontname.Properties.NullValuePrompt");
      // 
      // sleRe_rowheight
      // 
      this.sleRe_rowheight.BindByName = true;
      resources.ApplyResources(this.sleRe_rowheight, "sleRe_rowheight");
      this.sleRe_rowheight.Name = "sleRe_rowheight";
      this.sleRe_rowheight.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      // IsFloatValue false limits these spin editors to whole numbers.
      this.sleRe_rowheight.Properties.IsFloatValue = false;
      this.sleRe_rowheight.Properties.Mask.EditMask = resources.GetString("sleRe_rowheight.Properties.Mask.EditMask");
      // Row height ranges from 1 to 50.
      this.sleRe_rowheight.Properties.MaxValue = new decimal(new int[] { 50, 0, 0, 0 });
      this.sleRe_rowheight.Properties.MinValue = new decimal(new int[] { 1, 0, 0, 0 });
      this.sleRe_rowheight.Properties.NullValuePrompt = resources.GetString("sleRe_rowheight.Properties.NullValuePrompt");
      // 
      // label20
      // 
      resources.ApplyResources(this.label20, "label20");
      this.label20.Name = "label20";
      // 
      // sleRe_fontsize
      // 
      this.sleRe_fontsize.BindByName = true;
      resources.ApplyResources(this.sleRe_fontsize, "sleRe_fontsize");
      this.sleRe_fontsize.Name = "sleRe_fontsize";
      this.sleRe_fontsize.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.sleRe_fontsize.Properties.IsFloatValue = false;
      this.sleRe_fontsize.Properties.Mask.EditMask = resources.GetString("sleRe_fontsize.Properties.Mask.EditMask");
      // Font size is limited to values from 6 to 24.
      this.sleRe_fontsize.Properties.MaxValue = new decimal(new int[] { 24, 0, 0, 0 });
      this.sleRe_fontsize.Properties.MinValue = new decimal(new int[] { 6, 0, 0, 0 });
      this.sleRe_fontsize.Properties.NullValuePrompt = resources.GetString("sleRe_fontsize.Properties.NullValuePrompt");
      // 
      // label19
      // 
      resources.ApplyResources(this.label19, "label19");
      this.label19.Name = "label19";
      // 
      // label18
      // 
      resources.ApplyResources(this.label18, "label18");
      this.label18.Name = "label18";
      // 
      // label17
      // 
      resources.ApplyResources(this.label17, "label17");
      this.label17.Name = "label17";
      // 
      // chbRe_printgridlines
      // 
      this.chbRe_printgridlines.BindByName = true;
      resources.ApplyResources(this.chbRe_printgridlines, "chbRe_printgridlines");
      this.chbRe_printgridlines.Name = "chbRe_printgridlines";
      this.chbRe_printgridlines.Properties.Caption = resources.GetString("chbRe_printgridlines.Properties.Caption");
      // 
      // chbRe_landscape
      // 
      this.chbRe_landscape.BindByName = true;
      resources.ApplyResources(this.chbRe_landscape, "chbRe_landscape");
      this.chbRe_landscape.Name = "chbRe_landscape";
      this.chbRe_landscape.Properties.Caption = resources.GetString("chbRe_landscape.Properties.Caption");
      // 
      // sleRe_marginfooter
      // 
      this.sleRe_marginfooter.BindByName = true;
      resources.ApplyResources(this.sleRe_marginfooter, "sleRe_marginfooter");
      this.sleRe_marginfooter.Name = "sleRe_marginfooter";
      this.sleRe_marginfooter.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.sleRe_marginfooter.Properties.IsFloatValue = false;
      this.sleRe_marginfooter.Properties.Mask.EditMask = resources.GetString("sleRe_marginfooter.Properties.Mask.EditMask");
      // Each of the six margin editors has a maximum of 50; no minimum is set on them here.
      this.sleRe_marginfooter.Properties.MaxValue = new decimal(new int[] { 50, 0, 0, 0 });
      this.sleRe_marginfooter.Properties.NullValuePrompt = resources.GetString("sleRe_marginfooter.Properties.NullValuePrompt");
      // 
      // sleRe_marginheader
      // 
      this.sleRe_marginheader.BindByName = true;
      resources.ApplyResources(this.sleRe_marginheader, "sleRe_marginheader");
      this.sleRe_marginheader.Name = "sleRe_marginheader";
      this.sleRe_marginheader.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.sleRe_marginheader.Properties.IsFloatValue = false;
      this.sleRe_marginheader.Properties.Mask.EditMask = resources.GetString("sleRe_marginheader.Properties.Mask.EditMask");
      this.sleRe_marginheader.Properties.MaxValue = new decimal(new int[] { 50, 0, 0, 0 });
      this.sleRe_marginheader.Properties.NullValuePrompt = resources.GetString("sleRe_marginheader.Properties.NullValuePrompt");
      // 
      // sleRe_marginbottom
      // 
      this.sleRe_marginbottom.BindByName = true;
      resources.ApplyResources(this.sleRe_marginbottom, "sleRe_marginbottom");
      this.sleRe_marginbottom.Name = "sleRe_marginbottom";
      this.sleRe_marginbottom.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.sleRe_marginbottom.Properties.IsFloatValue = false;
      this.sleRe_marginbottom.Properties.Mask.EditMask = resources.GetString("sleRe_marginbottom.Properties.Mask.EditMask");
      this.sleRe_marginbottom.Properties.MaxValue = new decimal(new int[] { 50, 0, 0, 0 });
      this.sleRe_marginbottom.Properties.NullValuePrompt = resources.GetString("sleRe_marginbottom.Properties.NullValuePrompt");
      // 
      // sleRe_margintop
      // 
      this.sleRe_margintop.BindByName = true;
      resources.ApplyResources(this.sleRe_margintop, "sleRe_margintop");
      this.sleRe_margintop.Name = "sleRe_margintop";
      this.sleRe_margintop.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.sleRe_margintop.Properties.IsFloatValue = false;
      this.sleRe_margintop.Properties.Mask.EditMask = resources.GetString("sleRe_margintop.Properties.Mask.EditMask");
      this.sleRe_margintop.Properties.MaxValue = new decimal(new int[] { 50, 0, 0, 0 });
      this.sleRe_margintop.Properties.NullValuePrompt = resources.GetString("sleRe_margintop.Properties.NullValuePrompt");
      // 
      // sleRe_marginright
      // 
      this.sleRe_marginright.BindByName = true;
      resources.ApplyResources(this.sleRe_marginright, "sleRe_marginright");
      this.sleRe_marginright.Name = "sleRe_marginright";
      this.sleRe_marginright.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.sleRe_marginright.Properties.IsFloatValue = false;
      this.sleRe_marginright.Properties.Mask.EditMask = resources.GetString("sleRe_marginright.Properties.Mask.EditMask");
      this.sleRe_marginright.Properties.MaxValue = new decimal(new int[] { 50, 0, 0, 0 });
      this.sleRe_marginright.Properties.NullValuePrompt = resources.GetString("sleRe_marginright.Properties.NullValuePrompt");
      // 
      // sleRe_marginleft
      // 
      this.sleRe_marginleft.BindByName = true;
      resources.ApplyResources(this.sleRe_marginleft, "sleRe_marginleft");
      this.sleRe_marginleft.Name = "sleRe_marginleft";
      this.sleRe_marginleft.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
      this.sleRe_marginleft.Properties.IsFloatValue = false;
      this.sleRe_marginleft.Properties.Mask.EditMask = resources.GetString("sleRe_marginleft.Properties.Mask.EditMask");
      this.sleRe_marginleft.Properties.MaxValue = new decimal(new int[] { 50, 0, 0, 0 });
      this.sleRe_marginleft.Properties.NullValuePrompt = resources.GetString("sleRe_marginleft.Properties.NullValuePrompt");
      // 
      // label13
      // 
      resources.ApplyResources(this.label13, "label13");
      this.label13.Name = "label13";
      // 
      // label12
      // 
      resources.ApplyResources(this.label12, "label12");
      this.label12.Name = "label12";
      // 
      // label11
      // 
      resources.ApplyResources(this.label11, "label11");
      this.label11.Name = "label11";
      // 
      // label10
      // 
      resources.ApplyResources(this.label10, "label10");
      this.label10.Name = "label10";
      // 
      // label9
      // 
      resources.ApplyResources(this.label9, "label9");
      this.label9.Name = "label9";
      // 
      // label8
      // 
      resources.ApplyResources(this.label8, "label8");
      this.label8.Name = "label8";
      // 
      // label7
      // 
      resources.ApplyResources(this.label7, "label7");
      this.label7.Name = "label7";
      // 
      // label6
      // 
      this.label6.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("label6.Appearance.Font")));
      this.label6.Appearance.Options.UseFont = true;
      resources.ApplyResources(this.label6, "label6");
      this.label6.Name = "label6";
      // 
      // dragDropEventsRepField
      // 
      this.dragDropEventsRepField.DragOver += new DevExpress.Utils.DragDrop.DragOverEventHandler(this.dragDropEventsRepField_DragOver);
      this.dragDropEventsRepField.DragDrop += new DevExpress.Utils.DragDrop.DragDropEventHandler(this.dragDropEventsRepField_DragDrop);
      // 
      // dragDropEventsRepOrder
      // 
      this.dragDropEventsRepOrder.DragOver += new DevExpress.Utils.DragDrop.DragOverEventHandler(this.dragDropEventsRepOrder_DragOver);
      this.dragDropEventsRepOrder.DragDrop += new DevExpress.Utils.DragDrop.DragDropEventHandler(this.dragDropEventsRepOrder_DragDrop);
      // 
      // lblUserInfo
      // 
      this.lblUserInfo.AllowHtmlString = true;
      // The user info label accepts HTML text, so a link in it raises HyperlinkClick, which lists
      // the users.
      resources.ApplyResources(this.lblUserInfo, "lblUserInfo");
      this.lblUserInfo.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblUserInfo.Appearance.Font")));
      this.lblUserInfo.Appearance.Options.UseFont = true;
      this.lblUserInfo.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
      this.lblUserInfo.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("lblUserInfo.ImageOptions.SvgImage")));
      this.lblUserInfo.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.CommonPalette;
      this.lblUserInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(14, 14);
      this.lblUserInfo.Name = "lblUserInfo";
      this.lblUserInfo.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.lblUserInfo_HyperlinkClick);
      // 
      // FormRepEdit
      // 
      resources.ApplyResources(this, "$this");
      this.Controls.Add(this.lblUserInfo);
      this.Controls.Add(this.tabControl);
      this.Controls.Add(this.sleBr_naam);
      this.Controls.Add(this.sleRe_naam);
      this.Controls.Add(this.label2);
      this.Controls.Add(this.psbCancel);
      this.Controls.Add(this.psbOk);
      this.Controls.Add(this.lblRe_naam);
      // The form is named FormRepEditScreen, and the after-show handler follows that name rather
      // than the class name.
      this.Name = "FormRepEditScreen";
      // OurBeforeShow loads the data before the form appears; OurAfterShow loads usage information
      // once it is visible.
      this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
      this.OurAfterShow += new FormBase2.OurAfterShowEventHandler(this.FormRepEditScreen_OurAfterShow);
      ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_naam.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_naam)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleBr_naam.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleBr_naam)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbRemoveField)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbAddField)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdRepField)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvRepField)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdBaseRepField)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvBaseRepField)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
      // Layouts resume in the same order they were suspended, and each page is laid out once its
      // children are in place.
      this.tabControl.ResumeLayout(false);
      this.tabFields.ResumeLayout(false);
      this.tabFields.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.psbRepFieldEdit)).EndInit();
      this.tabOrder.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.psbOrderDelete)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbOrderNew)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.psbOrderEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grdRepOrder)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.grvRepOrder)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemImageComboBox2)).EndInit();
      this.tabExcel.ResumeLayout(false);
      this.tabExcel.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.chbRe_autofitrows.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_fontname.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_fontname)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_rowheight.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_rowheight)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_fontsize.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_fontsize)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbRe_printgridlines.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.chbRe_landscape.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginfooter.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginfooter)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginheader.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginheader)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginbottom.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginbottom)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_margintop.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_margintop)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginright.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginright)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginleft.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.sleRe_marginleft)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.behaviorManager)).EndInit();
      // Resuming layout for the form itself last means the whole control tree is measured in one
      // pass.
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    #region Event handlers

    /// <summary>
    /// Passes OK to the base form's Ok method, which runs validation and saving through the
    /// EditController.
    /// </summary>
    private async void psbOk_Click (object sender, EventArgs e)
    {
      await this.Ok();
    }

    /// <summary>
    /// Passes Cancel to the base form's Cancel method.
    /// </summary>
    private async void psbCancel_Click (object sender, EventArgs e)
    {
      await this.Cancel();
    }

    /// <summary>
    /// Must be called before showing the form for a new definition. BeforeShow reads both models
    /// when MainId is not positive, and a missing call leaves them null there.
    /// </summary>
    public void SetBaseValues (BaseRepModel baseRepModel, RepTypeModel repTypeModel)
    {
      this.baseRepModel = baseRepModel;
      this.repTypeModel = repTypeModel;

    }

    /// <summary>
    /// Runs before the form appears. It loads or creates the model, attaches the EditController,
    /// adapts columns and tabs to the report type and language, binds the grids, sets the title,
    /// fills the field lists, and finally locks the form for view-only users. The step order
    /// matters: IsExcel depends on the model, and FillFieldLists depends on FillGridBaseRepField
    /// having run.
    /// </summary>
    private async Task BeforeShow (object sender, EventArgs e)
    {
      // A positive MainId means an existing record is edited; zero or a negative value means a new
      // one is built from the base values.
      if (this.MainId > 0)
      {
        this.model = await this.repo.GetItem(this.MainId);
      }
      else
      {
        // A new definition takes its base definition and type from the values passed to
        // SetBaseValues, and starts with the lists that RepModel itself creates.
        this.model = new RepModel();
        this.model.re_br_id = this.baseRepModel.br_id;
        this.model.br_naam = this.baseRepModel.br_naam;
        this.model.re_rt_id = this.repTypeModel.rt_id;
        this.model.rt_oms = this.repTypeModel.rt_oms;
      }

      // The controller is created after the model exists, because it is built around that exact
      // instance.
      this.EditController = new EditController(this.model);

      // Toekennen methodpointers
      this.EditController.SaveAsync += this.EditControllerSave;
      // With these two handlers attached, OK runs EditControllerValidate and, only if that does
      // not cancel, EditControllerSave.
      this.EditController.ValidateAsync += this.EditControllerValidate;

      // Only Excel definitions have page settings and grouping. For other types the Excel tab is
      // hidden and so is the group column in the sort grid.
      if (!this.IsExcel)
      {
        this.tabExcel.PageVisible = false;

        this.colro_grouptype.Visible = false;
      }
      else
      {
        // For Excel the sort tab gets a caption that covers grouping as well as sorting.
        tabOrder.Text = WelveVioStrings.FormRepEdit_SorterenGroeperen;
      }

      if (this.rep.Language.MultiLanguage)
      {
        // Language number 2 shows names from bf_naam2 in both the selected-fields grid and the
        // sort grid.
        if (this.rep.Language.LanguageNr == 2)
        {
          this.colbf_naamUsed.FieldName = "bf_naam2";
          this.colbf_naamOrder.FieldName = "bf_naam2";
        }
        // The second caption column gets the second language code added to its header, for example
        // a header of Caption becomes Caption (XX) for code XX.
        colrf_caption2.Caption += " (" + rep.Language.Language2Code + ")";
      }
      else
      {
        // Without multi-language support the second caption column is hidden.
        this.colrf_caption2.Visible = false;
      }

      // The selected-fields and sort grids bind straight to the model's lists, so adding, removing
      // or reordering rows works on the model itself.
      this.grdBaseRepField.DataSource = this.baseRepFieldList;
      this.grdRepField.DataSource = this.model.RepFieldList;
      this.grdRepOrder.DataSource = this.model.RepOrderList;

      // Builds the filter [used] = false; false.ToString() gives False, and lowering it gives
      // false. Entries whose used flag is true are therefore hidden from the available grid.
      this.colUsed.FilterInfo = new ColumnFilterInfo("[used] = " + false.ToString().ToLower());

      base.Icon = LibClass.Instance.FormAppShellInstance.Icon;

      // Titel
      if (this.IsAppend)
      {
        // The title says whether a new definition is being entered or an existing one changed.
        this.Text = StringFactory.Invoeren(WelveVioStrings.FormRepEdit_lijstdefinitie);
      }
      else
      {
        this.Text = StringFactory.Wijzigen(WelveVioStrings.FormRepEdit_lijstdefinitie);
      }

      // Type id 1 adds the screen label to the title; any other type id adds the Excel label.
      this.Text += String.Format(" ({0})", model.re_rt_id == 1 ? WelveVioStrings.Alg_scherm : WelveVioStrings.Alg_Excel);

      // The available fields are loaded first, because FillFieldLists reads baseRepFieldList,
      // which FillGridBaseRepField hands to RefreshFromNewList.
      await this.FillGridBaseRepField();
      this.FillFieldLists();

      // An existing record opened by a user whose permission item has View set is shown read-only.
      // All controls are disabled, OK is hidden, Cancel is relabelled to close, and the title
      // changes to the view wording.
      if (!this.IsAppend && this.UserPermItem.View)
      {
        this.DisableControls(this);

        this.psbOk.Visible = false;
        this.psbCancel.Text = SoltaZa.SoltaZaStrings.Sluiten;

        this.Text = SoltaZa.StringFactory.Raadplegen(WelveVioStrings.FormRepEdit_lijstdefinitie);
      }

    }

    /// <summary>
    /// True only when a model is loaded and its type id equals RepTypeEnum.Excel; while the model
    /// is null the form counts as screen type.
    /// </summary>
    private bool IsExcel { get { bool result = false; if (this.model != null && this.model.re_rt_id == (int)RepTypeEnum.Excel) { result = true; } return result; } }
    /// <summary>
    /// Simply the opposite of IsExcel, so a null model also counts as screen type.
    /// </summary>
    private bool IsScreen { get { return !IsExcel; } }


    /// <summary>
    /// Asks the repository for the base fields of this base definition and type, sorted by bf_naam.
    /// Each one becomes a BaseRepFieldLocalModel, and the grid is refreshed through
    /// RefreshFromNewList with the backing list and the new items.
    /// </summary>
    private async Task FillGridBaseRepField ()
    {
      // Sorting uses bf_naam even when the second language name is shown. The grid's own sort by
      // name applies on screen anyway.
      var baseRepFieldList = (await this.repo.GetBaseRepFieldList(this.model.re_br_id, (RepTypeEnum)this.model.re_rt_id)).OrderBy(m => m.bf_naam);
      var locList = new List<BaseRepFieldLocalModel>();
      foreach (var item in baseRepFieldList)
      {
        // The local copy picks the display name and the width that match this form. Name 2 is used
        // for language 2, and the Excel width for Excel definitions.
        locList.Add(new BaseRepFieldLocalModel
        {
          bf_id = item.bf_id,
          bf_naam = this.rep.Language.MultiLanguage && this.rep.Language.LanguageNr == 2 ? item.bf_naam2 : item.bf_naam,
          bf_width = IsExcel ? item.bf_widthexcel : item.bf_width,
          bf_caption = item.bf_caption,
          bf_caption2 = item.bf_caption2,
          bf_reuse = item.bf_reuse,
          bf_fieldtype = item.bf_fieldtype,
          bf_customType = item.bf_customType,
          bf_customLabel = item.bf_customLabel,
          bf_customLabel2 = item.bf_customLabel2,
          bf_code = item.bf_code,
          used = !item.bf_reuse && this.model.RepFieldList.Exists(m => m.rf_bf_id == item.bf_id)
        });
      }

      // The local list is handed over together with the field that the grid is bound to. This is
      // why FillFieldLists must run only after this method has finished.
      this.grdBaseRepField.RefreshFromNewList(this.grvBaseRepField, this.baseRepFieldList, locList);
    }

    /// <summary>
    /// Rebuilds both value/text lists from baseRepFieldList. Both are cleared first, so repeated
    /// calls do not duplicate entries. Every field goes into fieldList, only sortable ones into
    /// sortfieldList, and both end with an empty entry that has value -1.
    /// </summary>
    private void FillFieldLists ()
    {
      this.fieldList.Clear();
      this.sortfieldList.Clear();

      foreach (var item in this.baseRepFieldList)
      {
        this.fieldList.Add(new SBListItem { Value = item.bf_id, Text = item.bf_naam });

        // A field cannot be sorted on when its type is VARCHARMULTI or it has a custom type. For
        // example, a VARCHARMULTI field appears in fieldList but not in sortfieldList.
        if (item.bf_fieldtype != "VARCHARMULTI" && item.bf_customType.IsNullOrWhiteSpace())
        {
          this.sortfieldList.Add(new SBListItem { Value = item.bf_id, Text = item.bf_naam });
        }
      }

      // The trailing entry with value -1 and empty text gives the dialogs an empty choice. With
      // three sortable fields, sortfieldList ends up with four entries.
      this.fieldList.Add(new SBListItem { Value = -1, Text = "" });
      this.sortfieldList.Add(new SBListItem { Value = -1, Text = "" });

    }

    /// <summary>
    /// Runs the checks in a fixed order and stops at the first failure, because each later check
    /// first requires result to still be true. Only one message is shown, the matching tab is
    /// brought to front, and e.Cancel stops the save. The checks are: a name is present, at least
    /// one field is chosen, each custom-type field has a custom value, at least one sort entry
    /// exists, and no field name is sorted on twice.
    /// </summary>
    private Task EditControllerValidate (object sender, System.ComponentModel.CancelEventArgs e)
    {
      // Validate screen fields.
      bool result = true;

      // A name made only of spaces counts as missing; the fields tab is shown and focus moves to
      // the name editor.
      if (this.sleRe_naam.Text.IsNullOrWhiteSpace())
      {
        result = false;
        tabControl.SelectedTabPage = tabFields;
        OF.InfoBox(this.Text, FieldRequiredMsg(this.lblRe_naam.Text));
        sleRe_naam.Focus();
      }

      // A null or empty field list fails, since a definition without columns cannot be saved.
      if (result && this.model.RepFieldList.IsNullOrEmpty())
      {
        result = false;
        tabControl.SelectedTabPage = tabFields;
        OF.InfoBox(this.Text, WelveVioStrings.FormRepEdit_GeenKolomGeselecteerd);
      }

      if (result)
      {
        // A chosen field with a custom type needs a non-blank rf_custom. These are the same rows
        // that grvRepField_RowCellStyle paints red.
        if (this.model.RepFieldList.Any(m => m.bf_customType.IsNotNullOrWhiteSpace() && m.rf_custom.IsNullOrWhiteSpace()))
        {
          result = false;
          tabControl.SelectedTabPage = tabFields;
          OF.InfoBox(this.Text, WelveVioStrings.FormRepEdit_MistInfoBijGebruikteCols);
        }
      }

      // A null or empty sort list fails and switches to the sort tab.
      if (result && this.model.RepOrderList.IsNullOrEmpty())
      {
        result = false;
        tabControl.SelectedTabPage = tabOrder;
        OF.InfoBox(this.Text, WelveVioStrings.FormRepEdit_GeenSortering);
      }

      if (result)
      {
        // Duplicates are found by comparing the number of distinct bf_naam values with the list
        // count. For sort entries named A, B, A there are 2 distinct names against a count of 3,
        // so the check fails.
        if (this.model.RepOrderList.Select(m => m.bf_naam).Distinct().ToList().Count != this.model.RepOrderList.Count)
        {
          result = false;
          tabControl.SelectedTabPage = tabOrder;
          OF.InfoBox(this.Text, WelveVioStrings.FormRepEdit_GeenDubbeleSortering);
        }
      }

      if (!result)
      {
        // Cancelling the event is how the EditController learns that validation failed and that it
        // must not save.
        e.Cancel = true;
      }

      // The handler does no asynchronous work, so it returns an already completed task.
      return Task.FromResult((object)null);
    }

    /// <summary>
    /// Writes the grid order into the models, then inserts or updates through the repository
    /// depending on the controller's IsNew flag. Success goes back through e.OperationSucceeded.
    /// </summary>
    private async Task EditControllerSave (object sender, EditController.OperationEventArgs e)
    {
      bool resultOk = false;
      var editController = (sender as SoltaZa.EditController);

      // Row order must be captured before the save call, because dragging only changes the grid
      // order. Without these calls, rf_order and ro_order would keep their old values.
      this.PersistOrderForRepField();
      this.PersistOrderForRepOrder();

      // An insert counts as successful when the returned value is -1 or higher than -1, that is,
      // greater than -1; an update returns its own success flag.
      if (editController.IsNew)
      {
        // Insert
        resultOk = (await this.repo.Insert(model) > -1);
      }
      else
      {
        // Update
        resultOk = await this.repo.Update(model);

      }

      e.OperationSucceeded = resultOk;
    }

    /// <summary>
    /// Numbers the selected-field rows from 1 in the order they appear in the grid. A row dragged
    /// to the top therefore gets rf_order 1 even if it was added last.
    /// </summary>
    private void PersistOrderForRepField ()
    {
      for (int i = 0; i < grvRepField.RowCount; i++)
      {
        // A visible index is turned into a row handle. Handles below zero belong to group rows and
        // are skipped.
        int LookUpRowHandle = grvRepField.GetVisibleRowHandle(i);
        if (LookUpRowHandle >= 0)
        {
          RepFieldModel row = grvRepField.GetRow(LookUpRowHandle) as RepFieldModel;
          if (row != null)
          {
            // Order numbers start at 1; three rows get 1, 2 and 3.
            row.rf_order = i + 1;
          }
        }
      }
    }

    /// <summary>
    /// Same numbering as PersistOrderForRepField, written to ro_order for the sort grid. The sort
    /// entries are applied in this order.
    /// </summary>
    private void PersistOrderForRepOrder ()
    {

      for (int i = 0; i < grvRepOrder.RowCount; i++)
      {
        int LookUpRowHandle = grvRepOrder.GetVisibleRowHandle(i);
        if (LookUpRowHandle >= 0)
        {
          RepOrderModel row = grvRepOrder.GetRow(LookUpRowHandle) as RepOrderModel;
          if (row != null)
          {
            row.ro_order = i + 1;
          }
        }
      }

    }

    /// <summary>
    /// Adds the focused available field to the model as a new RepFieldModel. Used by the add button
    /// and by choosing a row in the available grid. A field that cannot be reused is marked used,
    /// so the filter hides it; reusable fields stay visible and can be added again.
    /// </summary>
    private void psbAddField_Click (object sender, EventArgs e)
    {
      BaseRepFieldLocalModel bf = this.grdBaseRepField.GetFocusedObject(this.grvBaseRepField) as BaseRepFieldLocalModel;
      if (bf != null)
      {
        // Focus is moved away first because the filter is about to hide this row. From the last
        // row it goes to the previous row, otherwise to the next one.
        if (!bf.bf_reuse)
        {
          if (this.grvBaseRepField.IsLastRow)
          {
            this.grvBaseRepField.MovePrev();
          }
          else
          {
            this.grvBaseRepField.MoveNext();
          }

          // Setting used and refreshing makes the filter drop the row at once.
          bf.used = true;
          grdBaseRepField.RefreshDataSource();
        }

        // The new row copies captions, width, code, names and custom labels from the base field.
        // rf_bf_id links it back, which psbRemoveField_Click uses to clear the used flag again.
        RepFieldModel rf = new RepFieldModel()
        {
          rf_bf_id = bf.bf_id,
          rf_caption = bf.bf_caption,
          rf_caption2 = bf.bf_caption2,
          bf_code = bf.bf_code,
          bf_naam = bf.bf_naam,
          bf_naam2 = bf.bf_naam,
          rf_width = bf.bf_width,
          bf_customType = bf.bf_customType,
          bf_customLabel = bf.bf_customLabel,
          bf_customLabel2 = bf.bf_customLabel2
        };

        // Because the grid is bound to this same list, the new field appears as the last row and
        // receives focus.
        this.model.RepFieldList.Add(rf);
        grdRepField.RefreshDataSource();
        this.grvRepField.MoveLast();
        // Adding a field changes the definition, so the controller is told directly.
        this.EditController.IsChangedCustom = true;

      }
    }

    /// <summary>
    /// Removes the focused selected field from the model. It clears the used flag on its base field
    /// so the field shows again in the available grid, and focuses it there.
    /// </summary>
    private void psbRemoveField_Click (object sender, EventArgs e)
    {
      object focusedObject = this.grdRepField.GetFocusedObject(this.grvRepField);
      RepFieldModel fieldModel = focusedObject as RepFieldModel;

      if (fieldModel != null)
      {
        // SingleOrDefault gives null when no base field has this id, and throws if more than one
        // does.
        var bf = this.baseRepFieldList.Where(m => m.bf_id == fieldModel.rf_bf_id).SingleOrDefault();
        if (bf != null)
        {
          bf.used = false;
        }

        this.grdBaseRepField.RefreshDataSource();

        if (bf != null)
        {
          // The base field is focused only when it was found, so that the returning row is easy to
          // see.
          this.grdBaseRepField.FocusRowByRowValue(bf);
        }

        // Focus moves up first when the last row is removed, so it lands on the row that will
        // remain last.
        if (this.grvRepField.IsLastRow)
        {
          this.grvRepField.MovePrev();
        }

        // Removing from the bound model list is what drops the row from the grid and from the
        // saved definition.
        model.RepFieldList.Remove(fieldModel);
        this.grdRepField.RefreshDataSource();
        this.EditController.IsChangedCustom = true;
      }

    }

    /// <summary>
    /// Opens the field dialog for the focused selected field. After the dialog closes, width, both
    /// captions and the custom value are copied back only if at least one of them changed; only
    /// then is the change flag set.
    /// </summary>
    private async void psbRepFieldEdit_Click (object sender, EventArgs e)
    {
      object focusedObject = this.grdRepField.GetFocusedObject(this.grvRepField);
      RepFieldModel fieldModel = focusedObject as RepFieldModel;

      if (fieldModel != null)
      {
        // The dialog gets the same context, so it uses the same language settings.
        FormRepFieldEdit form = new FormRepFieldEdit(this.rep);
        form.SetTarget(LibClass.Instance.FormAppShellInstance, this.CurrentScreen);

        // With language 2 the dialog shows bf_naam2, otherwise bf_naam, matching the name column
        // in the grid.
        form.Bf_naam = this.rep.Language.MultiLanguage && this.rep.Language.LanguageNr == 2 ? fieldModel.bf_naam2 : fieldModel.bf_naam;
        form.Rf_width = fieldModel.rf_width;
        form.Rf_caption = fieldModel.rf_caption;
        form.Rf_caption2 = fieldModel.rf_caption2;
        form.Rf_custom = fieldModel.rf_custom;

        form.Bf_customLabel = fieldModel.bf_customLabel;
        form.Bf_customLabel2 = fieldModel.bf_customLabel2;

// Only fields whose code starts with UNB_ load a custom item list. An empty or null result leaves
// the dialog's CustomItems unset.
if (fieldModel.bf_code.StartsWith("UNB_"))
{
  var requestCustomList = await this.rep.GetRequestCustomListAsync(fieldModel);
  if (requestCustomList != null && requestCustomList.Any())
  {
    form.CustomItems = requestCustomList;
  }

}

        // The dialog is modal, so the code after Show reads the values only once the user has
        // closed it.
        form.IsModal = true;

        await form.Show();

        // The four values are compared one by one. If, for example, only the width goes from 100
        // to 120, all four are copied back, the flag is set and the grid is refreshed.
        if (form.Rf_width != fieldModel.rf_width ||
            form.Rf_caption != fieldModel.rf_caption ||
            form.Rf_caption2 != fieldModel.rf_caption2 ||
            form.Rf_custom != fieldModel.rf_custom
            )
        {
          fieldModel.rf_width = form.Rf_width;
          fieldModel.rf_caption = form.Rf_caption;
          fieldModel.rf_caption2 = form.Rf_caption2;
          fieldModel.rf_custom = form.Rf_custom;
          this.EditController.IsChangedCustom = true;
          grdRepField.RefreshDataSource();
        }
      }

    }

    /// <summary>
    /// Removes the focused sort entry from the model and marks the definition changed; with no
    /// focused entry nothing happens.
    /// </summary>
    private void psbOrderDelete_Click (object sender, EventArgs e)
    {
      RepOrderModel orderModel = this.grdRepOrder.GetFocusedObject(this.grvRepOrder) as RepOrderModel;
      if (orderModel != null)
      {
        this.model.RepOrderList.Remove(orderModel);
        this.grdRepOrder.RefreshDataSource();
        this.EditController.IsChangedCustom = true;
      }

    }

    /// <summary>
    /// Supplies the text for the ascending and group-type columns from each row's model. Rows are
    /// reached by turning the list source index into a row handle and then into a RepOrderModel.
    /// </summary>
    private void grvRepOrder_CustomColumnDisplayText (object sender, CustomColumnDisplayTextEventArgs e)
    {
      if (e.Column == this.colro_ascending)
      {
        // ro_ascending true shows the ascending label, false shows the descending one.
        int rowHandle = this.grvRepOrder.GetRowHandle(e.ListSourceRowIndex);
        RepOrderModel row = this.grvRepOrder.GetRow(rowHandle) as RepOrderModel;
        if (row != null)
        {
          if (row.ro_ascending)
          {
            e.DisplayText = SoltaZaStrings.Oplopend;
          }
          else
          {
            e.DisplayText = SoltaZaStrings.Aflopend;
          }
        }
      }
      else if (e.Column == this.colro_grouptype)
      {
        int rowHandle = this.grvRepOrder.GetRowHandle(e.ListSourceRowIndex);
        RepOrderModel row = this.grvRepOrder.GetRow(rowHandle) as RepOrderModel;
        if (row != null)
        {
          // Group types 0 to 4 map to: nothing, a blank-space label, a page-break label, a
          // blank-rows label, and a blank-rows-plus-page-break label. Types 3 and 4 insert ro_rows
          // into the text, so ro_rows 2 with type 3 formats the label with 2.
          switch (row.ro_grouptype)
          {
            case 0:
              e.DisplayText = "";
              break;
            case 1:
              e.DisplayText = WelveVioStrings.FormRepEdit_WitruimteInvoegen;
              break;
            case 2:
              e.DisplayText = WelveVioStrings.FormRepEdit_PaginaEindeInvoegen;
              break;
            case 3:
              e.DisplayText = String.Format(WelveVioStrings.FormRepEdit_LegeRijen_0_Invoegen, row.ro_rows);
              break;
            case 4:
              e.DisplayText = String.Format(WelveVioStrings.FormRepEdit_LegeRijen_0_PaginaEindeInvoegen, row.ro_rows);
              break;
            // Any other group type keeps the grid's default text.
            default:
              break;
          }
        }
      }

    }

    /// <summary>
    /// Opens the sort-entry dialog for the focused entry and passes in the sortable fields, the
    /// current field and the direction. Grouping type and row count are passed in and read back
    /// only for Excel definitions, so screen definitions keep their stored values untouched.
    /// </summary>
    private async void psbOrderEdit_Click (object sender, EventArgs e)
    {
      RepOrderModel orderModel = this.grdRepOrder.GetFocusedObject(this.grvRepOrder) as RepOrderModel;
      if (orderModel != null)
      {
        // Popup formulier
        FormRepOrderEdit newForm = new FormRepOrderEdit();
        newForm.SetTarget(LibClass.Instance.FormAppShellInstance, this.CurrentScreen);
        // The dialog offers only sortfieldList, which leaves out multi-line and custom-type
        // fields.
        newForm.fieldList = this.sortfieldList;
        newForm.Ro_bf_id = orderModel.ro_bf_id;
        newForm.Ro_ascending = orderModel.ro_ascending;
        if (this.IsExcel)
        {
          // Alleen mogelijk bij Excel
          newForm.Ro_grouptype = orderModel.ro_grouptype;
          newForm.Ro_rows = orderModel.ro_rows;
        }
        newForm.IsModal = true;
        newForm.IsExcel = this.IsExcel;

        await newForm.Show();

        // Values are copied back only when the dialog reports that a selection was made; closing
        // it otherwise leaves the entry as it was.
        if (newForm.SelectionIsMade)
        {
          orderModel.ro_bf_id = newForm.Ro_bf_id;
          orderModel.bf_naam = newForm.Bf_naam;
          // Both name properties get the one name the dialog returns, so the grid shows it in
          // either language mode.
          orderModel.bf_naam2 = newForm.Bf_naam;
          orderModel.ro_ascending = newForm.Ro_ascending;
          if (this.IsExcel)
          {
            // Alleen mogelijk bij Excel
            orderModel.ro_grouptype = newForm.Ro_grouptype;
            orderModel.ro_rows = newForm.Ro_rows;
          }
          this.EditController.IsChangedCustom = true;
          this.grdRepOrder.RefreshDataSource();
        }

      }
    }

    /// <summary>
    /// Opens the sort-entry dialog in insert mode. When a selection is made, it appends a new entry
    /// with the next temporary negative id. Unlike editing, grouping type and row count are copied
    /// from the dialog whatever the report type.
    /// </summary>
    private async void psbOrderNew_Click (object sender, EventArgs e)
    {
      FormRepOrderEdit newForm = new FormRepOrderEdit();
      newForm.SetTarget(LibClass.Instance.FormAppShellInstance, this.CurrentScreen);
      newForm.fieldList = this.sortfieldList;
      newForm.IsModal = true;
      // Insert mode is set so the dialog starts without an existing entry.
      newForm.InsertMode = true;
      newForm.IsExcel = this.IsExcel;

      await newForm.Show();

      if (newForm.SelectionIsMade)
      {
        // The post-decrement hands out the current value and then lowers it. The first new entry
        // gets -1, the second -2, and so on, so new entries never clash with each other.
        RepOrderModel newOrderModel = new RepOrderModel()
        {
          ro_id = this.ro_idInsert--,
          ro_bf_id = newForm.Ro_bf_id,
          bf_naam = newForm.Bf_naam,
          bf_naam2 = newForm.Bf_naam,
          ro_ascending = newForm.Ro_ascending,
          ro_grouptype = newForm.Ro_grouptype,
          ro_rows = newForm.Ro_rows
        };

        // The entry is added to the bound model list, then the grid is refreshed and focus moves
        // to the new last row.
        model.RepOrderList.Add(newOrderModel);

        this.grdRepOrder.RefreshDataSource();
        this.grvRepOrder.MoveLast();
        this.EditController.IsChangedCustom = true;
      }

    }

    /// <summary>
    /// Lets the grid work out where a dragged row would land and copies the insert type, indicator
    /// position and action onto the generic event. The grid arguments are then marked handled.
    /// </summary>
    private void dragDropEventsRepField_DragOver (object sender, DragOverEventArgs e)
    {
      DragOverGridEventArgs args = DragOverGridEventArgs.GetDragOverGridEventArgs(e);
      e.InsertType = args.InsertType;
      e.InsertIndicatorLocation = args.InsertIndicatorLocation;
      e.Action = args.Action;
      args.Handled = true;
    }
    /// <summary>
    /// Same as the selected-fields handler, applied to the sort grid.
    /// </summary>
    private void dragDropEventsRepOrder_DragOver (object sender, DragOverEventArgs e)
    {
      DragOverGridEventArgs args = DragOverGridEventArgs.GetDragOverGridEventArgs(e);
      e.InsertType = args.InsertType;
      e.InsertIndicatorLocation = args.InsertIndicatorLocation;
      e.Action = args.Action;
      args.Handled = true;
    }

    /// <summary>
    /// Flags the definition as changed when a row is dropped inside the selected-fields grid. This
    /// handler does not move rows itself. Drops with no action, or from another grid, return
    /// without setting the flag.
    /// </summary>
    private void dragDropEventsRepField_DragDrop (object sender, DragDropEventArgs e)
    {
      GridView targetGridView = e.Target as GridView;
      GridView sourceGridView = e.Source as GridView;

      // Prevent dragging a row from one grid to the other.
      // Resulting in an unintentional reuse of a column.

      if (e.Action == DragDropActions.None || targetGridView != sourceGridView)
      {
        // A drop from the other grid, or one with no action, leaves the change flag alone.
        return;
      }

      // Reordering changes rf_order on save, so the controller must see it as a change even though
      // no field value was edited.
      this.EditController.IsChangedCustom = true;

    }

    /// <summary>
    /// Same rule for the sort grid: only a drop within the grid itself marks the definition as
    /// changed.
    /// </summary>
    private void dragDropEventsRepOrder_DragDrop (object sender, DragDropEventArgs e)
    {
      GridView targetGridView = e.Target as GridView;
      GridView sourceGridView = e.Source as GridView;

      // The source and target views are compared by reference; any difference, or no action, ends
      // the handler.
      if (e.Action == DragDropActions.None || targetGridView != sourceGridView)
      {
        return;
      }

      this.EditController.IsChangedCustom = true;

    }

    /// <summary>
    /// After the form is visible, and only for existing screen-type definitions, loads who uses
    /// this definition and shows a summary in lblUserInfo. Nothing is shown when the repository
    /// returns null.
    /// </summary>
    private async void FormRepEditScreen_OurAfterShow (object sender, EventArgs e)
    {
      if (this.IsScreen && !this.IsAppend)
      {
        // The definition's re_id selects the usage record, which decides which of four texts is
        // shown.
        this.usage = await this.repo.GetRepUsage(this.model.re_id);
        if (this.usage != null)
        {
          // IsOnlyRep is checked before the user count and takes precedence. Its text is shown
          // without the icon.
          if (this.usage.IsOnlyRep)
          {
            this.lblUserInfo.Text = WelveVioStrings.FormRepEdit_WijzAlleUsers;
            this.lblUserInfo.ImageOptions.SvgImage = null;
          }
          else if (this.usage.Users.Count == 0)
          {
            // With no users the label shows its text without the icon.
            this.lblUserInfo.Text = WelveVioStrings.FormRepEdit_LijstBijNiemand;
            this.lblUserInfo.ImageOptions.SvgImage = null;
          }
          else if (this.usage.Users.Count == 1)
          {
            // With exactly one user the label shows that user's name after a colon.
            this.lblUserInfo.Text = WelveVioStrings.FormRepEdit_LijstBij1user + ": " + this.usage.Users[0].UserName;
          }
          else if (this.usage.Users.Count > 1)
          {
            // With two or more users the count goes into the format string, for example 5 users
            // gives the label with 5 in it.
            this.lblUserInfo.Text = String.Format(WelveVioStrings.FormRepEdit_LijstBij_0_Users, this.usage.Users.Count);
          }
          // The label becomes visible in all four cases, as long as usage was returned.
          this.lblUserInfo.Visible = true;
        }
      }
    }

    /// <summary>
    /// Clicking the link in the label shows all user names from the loaded usage, one per line, in
    /// an info box. Before usage has been loaded the click does nothing.
    /// </summary>
    private void lblUserInfo_HyperlinkClick (object sender, HyperlinkClickEventArgs e)
    {
      if (this.usage != null)
      {
        // Names are joined with a carriage return and line feed, so three users give three lines.
        OF.InfoBox(SoltaZaStrings.Gebruikers, String.Join("\r\n", this.usage.Users.Select(u => u.UserName)));
      }
    }

    /// <summary>
    /// For custom-type fields, the name column shows the name followed by the custom value in
    /// single quotes. A name X with custom value Y shows X 'Y', and with an empty value it shows X
    /// ''.
    /// </summary>
    private void grvRepField_CustomColumnDisplayText (object sender, CustomColumnDisplayTextEventArgs e)
    {
      if (e.Column == this.colbf_naamUsed)
      {
        // The list source index is turned into a row handle and then into the row's RepFieldModel.
        RepFieldModel rm = this.grvRepField.GetRow(this.grvRepField.GetRowHandle(e.ListSourceRowIndex)) as RepFieldModel;
        if (rm != null && rm.bf_customType.IsNotNullOrWhiteSpace())
        {
          // The name is read through the column's current FieldName, so it follows the bf_naam2
          // switch made in BeforeShow.
          string bf_naam = (string)rm.GetPropValue(this.colbf_naamUsed.FieldName);
          e.DisplayText = bf_naam + " '" + rm.rf_custom + "'";
        }
      }
    }

    /// <summary>
    /// Colours the name cell red when its display text ends in two single quotes. That is the X ''
    /// text produced for a custom-type field that still has no custom value, and validation rejects
    /// such a field.
    /// </summary>
    private void grvRepField_RowCellStyle (object sender, RowCellStyleEventArgs e)
    {
      if (e.Column == this.colbf_naamUsed)
      {
        // The check reads the display text, so it depends on grvRepField_CustomColumnDisplayText
        // having added the quotes.
        string val = this.grvRepField.GetRowCellDisplayText(e.RowHandle, e.Column);
        if (val.EndsWith("''"))
        {
          e.Appearance.ForeColor = Color.Red;
        }
      }
    }

    #endregion

    /// <summary>
    /// Row type of the available-fields grid: a copy of one base field with the display name and
    /// width already chosen for this form, plus a used flag the grid filter reads.
    /// </summary>
    private class BaseRepFieldLocalModel
    {
      public int bf_id { get; set; }
      public string bf_code { get; set; }
      public string bf_naam { get; set; }
      public int bf_width { get; set; }
      public string bf_caption { get; set; }
      public string bf_caption2 { get; set; }
      /// <summary>
      /// True when the field cannot be reused and already appears in the model's field list; the
      /// grid filter hides rows where this is true.
      /// </summary>
      public bool used { get; set; }
      /// <summary>
      /// Reusable fields are never marked used, so they stay in the available grid and can be added
      /// more than once.
      /// </summary>
      public bool bf_reuse { get; set; }
      public string bf_fieldtype { get; set; }
      public string bf_customType { get; set; }
      public string bf_customLabel { get; set; }
      public string bf_customLabel2 { get; set; }

    }
  }
}
