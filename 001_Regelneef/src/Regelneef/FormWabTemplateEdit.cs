/*
 * Hosts the dialog that creates, edits or shows a message template: name, language, category,
 * parameter format, header (text or uploaded media), body, footer, a reorderable button list and
 * example values for every template variable. BeforeShow copies the model into editors and
 * lookups, builds a display model for the live preview, and wires an EditController whose validate
 * and save handlers run when OK is pressed. Text edits write straight back into the model and
 * re-render the preview. Once header or body text differs from what was loaded, variables are
 * re-extracted from the text instead of read from the stored parameter examples. After a
 * successful save the template name is queued for monitoring and a taskbar hint is shown.
 */
using DevExpress.Utils;
using DevExpress.Utils.DragDrop;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Extensions;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraSplashScreen;
using Regelneef.WhatsApp;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormWabTemplateEdit : FormAppBase2
    {
        /// <summary>
        /// Repository used for the duplicate-name check, the media upload and the insert or edit
        /// call.
        /// </summary>
        private IWabRepo repo;
        /// <summary>
        /// Template being edited, supplied through Model before the form is shown; the data
        /// bindings and text handlers write into it directly.
        /// </summary>
        private WabTemplateModel model;
        /// <summary>
        /// Wraps the model for the preview and the variable lists; it is created in BeforeShow, and
        /// every later handler dereferences it without a null check.
        /// </summary>
        private WabTemplateDisplayModel? currentDisplayModel;
        /// <summary>
        /// Chooses how PrepareFields builds the variable list: false reads the stored parameter
        /// examples, true parses the current header and body text. It only ever goes from false to
        /// true.
        /// </summary>
        bool liveFieldExtraction = false;
        /// <summary>
        /// Header and body text as loaded, compared on leaving those editors to detect the first
        /// real edit.
        /// </summary>
        string originalHeaderText = "";
        string originalBodyText = "";
        /// <summary>
        /// Set by AfterSaveRow; psbOk_Click queues monitoring and shows the hint only when it is
        /// true.
        /// </summary>
        bool rowWasSaved = false;
        /// <summary>
        /// Local path of the media file picked for an Image or Document header; it is uploaded on
        /// save when the model has no header handle yet.
        /// </summary>
        string selectedFile = "";

        private OurButton psbCancel;
        private OurButton psbOk;
        private LabelControl lblWt_name;
        private OurTextEdit sleWt_name;
        private LabelControl labelControl2;
        private LabelControl lblHeader;
        private LabelControl lblWt_bodyText;
        private LabelControl labelControl5;
        private OurTextEdit sleWt_headerText;
        private OurMemoEdit mleWt_bodyText;
        private OurTextEdit sleWt_footerText;
        private LabelControl labelControl3;
        private GroupControl groupControl1;
        /// <summary>
        /// Field editor holding one entry per template variable; its entered values are keyed by
        /// the keys GetGlobalFieldKey builds.
        /// </summary>
        private CtrlTemplateForm ctrlTemplateForm;
        private GroupControl groupControl3;
        private CtrlMessagePreview ctrlMessagePreview;
        /// <summary>
        /// Shows model.Buttons; rows can be reordered by drag and drop, and choosing a row opens
        /// the button editor.
        /// </summary>
        private OurXtraGrid grdButtons;
        private GridView grvButtons;
        private RepositoryItemCheckEdit repositoryItemCheckEdit1;
        private RepositoryItemImageComboBox repositoryItemImageComboBox1;
        private DevExpress.XtraGrid.Columns.GridColumn coltb_text;
        private DevExpress.Utils.Behaviors.BehaviorManager behaviorManager;
        private DragDropEvents dragDropEvents1;
        private DevExpress.Utils.Behaviors.Common.DisabledCellEvents disabledCellEvents1;
        private OurButton psbRefreshFieldForm;
        private LabelControl labelControl6;
        private LabelControl lblWt_status;
        private OurTextEdit sleWt_status;
        private DevExpress.XtraGrid.Columns.GridColumn coltb_typeid;
        private OurButton psbButtonDelete;
        private OurButton psbButtonEdit;
        private OurButton psbButtonNew;
        private OurLookUpEdit cmbWt_language;
        private OurLookUpEdit cmbWt_category;
        private OurLookUpEdit cmbWt_parameterformat;
        private LabelControl labelControl1;
        private LabelControl labelControl4;
        private OurLookUpEdit cmbWt_headerformat;
        private OurButton psbSelectFile;
        private LabelControl lblHint24Hours;
        private IContainer components = null;

        /// <summary>
        /// Resolves the repository and applies the shared grid defaults, then turns grid filtering
        /// and sorting off again afterwards so these settings override the defaults and the button
        /// order stays as stored.
        /// </summary>
        public FormWabTemplateEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<IWabRepo>();
            
            AppClass.Instance.SetGridDefaults(grvButtons);
            grvButtons.OptionsCustomization.AllowFilter = false;
            grvButtons.OptionsCustomization.AllowSort = false;
            BroadcastString = "";
            UserPermString = "FORMBEMIDDEL";

            // Every value typed in the field form re-renders the preview and marks the row as
            // changed.
            ctrlTemplateForm.FieldValueChanged += CtrlTemplateForm_FieldValueChanged;
        }

        /// <summary>
        /// The Messenger unregistration happens only on the disposing path and only when the
        /// component container exists.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
                Messenger.Default.Unregister(this);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout; besides placing controls it forces the template name to lower case,
        /// hooks TextChanged and Leave on header and body, enables drag-and-drop row reordering on
        /// the button grid, and attaches BeforeShow to OurBeforeShow.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormWabTemplateEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            psbCancel = new OurButton();
            psbOk = new OurButton();
            lblWt_name = new LabelControl();
            sleWt_name = new OurTextEdit();
            labelControl2 = new LabelControl();
            lblHeader = new LabelControl();
            lblWt_bodyText = new LabelControl();
            labelControl5 = new LabelControl();
            sleWt_headerText = new OurTextEdit();
            mleWt_bodyText = new OurMemoEdit();
            sleWt_footerText = new OurTextEdit();
            labelControl3 = new LabelControl();
            groupControl1 = new GroupControl();
            ctrlTemplateForm = new CtrlTemplateForm();
            groupControl3 = new GroupControl();
            ctrlMessagePreview = new CtrlMessagePreview();
            grdButtons = new OurXtraGrid();
            grvButtons = new GridView();
            coltb_text = new DevExpress.XtraGrid.Columns.GridColumn();
            coltb_typeid = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemCheckEdit1 = new RepositoryItemCheckEdit();
            repositoryItemImageComboBox1 = new RepositoryItemImageComboBox();
            behaviorManager = new DevExpress.Utils.Behaviors.BehaviorManager(components);
            dragDropEvents1 = new DragDropEvents(components);
            disabledCellEvents1 = new DevExpress.Utils.Behaviors.Common.DisabledCellEvents(components);
            psbRefreshFieldForm = new OurButton();
            labelControl6 = new LabelControl();
            lblWt_status = new LabelControl();
            sleWt_status = new OurTextEdit();
            psbButtonDelete = new OurButton();
            psbButtonEdit = new OurButton();
            psbButtonNew = new OurButton();
            cmbWt_language = new OurLookUpEdit();
            cmbWt_category = new OurLookUpEdit();
            cmbWt_parameterformat = new OurLookUpEdit();
            labelControl1 = new LabelControl();
            labelControl4 = new LabelControl();
            cmbWt_headerformat = new OurLookUpEdit();
            psbSelectFile = new OurButton();
            lblHint24Hours = new LabelControl();
            ((ISupportInitialize)psbCancel).BeginInit();
            ((ISupportInitialize)psbOk).BeginInit();
            ((ISupportInitialize)sleWt_name).BeginInit();
            ((ISupportInitialize)sleWt_name.Properties).BeginInit();
            ((ISupportInitialize)sleWt_headerText).BeginInit();
            ((ISupportInitialize)sleWt_headerText.Properties).BeginInit();
            ((ISupportInitialize)mleWt_bodyText).BeginInit();
            ((ISupportInitialize)mleWt_bodyText.Properties).BeginInit();
            ((ISupportInitialize)sleWt_footerText).BeginInit();
            ((ISupportInitialize)sleWt_footerText.Properties).BeginInit();
            ((ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((ISupportInitialize)grdButtons).BeginInit();
            ((ISupportInitialize)grvButtons).BeginInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).BeginInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).BeginInit();
            ((ISupportInitialize)behaviorManager).BeginInit();
            ((ISupportInitialize)psbRefreshFieldForm).BeginInit();
            ((ISupportInitialize)sleWt_status).BeginInit();
            ((ISupportInitialize)sleWt_status.Properties).BeginInit();
            ((ISupportInitialize)psbButtonDelete).BeginInit();
            ((ISupportInitialize)psbButtonEdit).BeginInit();
            ((ISupportInitialize)psbButtonNew).BeginInit();
            ((ISupportInitialize)cmbWt_language).BeginInit();
            ((ISupportInitialize)cmbWt_language.Properties).BeginInit();
            ((ISupportInitialize)cmbWt_category).BeginInit();
            ((ISupportInitialize)cmbWt_category.Properties).BeginInit();
            ((ISupportInitialize)cmbWt_parameterformat).BeginInit();
            ((ISupportInitialize)cmbWt_parameterformat.Properties).BeginInit();
            ((ISupportInitialize)cmbWt_headerformat).BeginInit();
            ((ISupportInitialize)cmbWt_headerformat.Properties).BeginInit();
            ((ISupportInitialize)psbSelectFile).BeginInit();
            SuspendLayout();
            // 
            // psbCancel
            // 
            resources.ApplyResources(psbCancel, "psbCancel");
            psbCancel.Name = "psbCancel";
            psbCancel.Click += psbCancel_Click;
            // 
            // psbOk
            // 
            resources.ApplyResources(psbOk, "psbOk");
            psbOk.Appearance.Font = (System.Drawing.Font)resources.GetObject("psbOk.Appearance.Font");
            psbOk.Appearance.Options.UseFont = true;
            psbOk.Name = "psbOk";
            psbOk.Click += psbOk_Click;
            // 
            // lblWt_name
            // 
            resources.ApplyResources(lblWt_name, "lblWt_name");
            lblWt_name.Name = "lblWt_name";
            // 
            // sleWt_name
            // 
            sleWt_name.BindByName = true;
            resources.ApplyResources(sleWt_name, "sleWt_name");
            sleWt_name.Name = "sleWt_name";
            sleWt_name.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("sleWt_name.Properties.Appearance.Font");
            sleWt_name.Properties.Appearance.Options.UseFont = true;
            sleWt_name.Properties.AutoHeight = (bool)resources.GetObject("sleWt_name.Properties.AutoHeight");
            sleWt_name.Properties.CharacterCasing = CharacterCasing.Lower;
            sleWt_name.Properties.MaskSettings.Set("mask", null);
            sleWt_name.Properties.NullValuePrompt = resources.GetString("sleWt_name.Properties.NullValuePrompt");
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // lblHeader
            // 
            resources.ApplyResources(lblHeader, "lblHeader");
            lblHeader.Name = "lblHeader";
            // 
            // lblWt_bodyText
            // 
            resources.ApplyResources(lblWt_bodyText, "lblWt_bodyText");
            lblWt_bodyText.Name = "lblWt_bodyText";
            // 
            // labelControl5
            // 
            resources.ApplyResources(labelControl5, "labelControl5");
            labelControl5.Name = "labelControl5";
            // 
            // sleWt_headerText
            // 
            sleWt_headerText.BindByName = false;
            resources.ApplyResources(sleWt_headerText, "sleWt_headerText");
            sleWt_headerText.Name = "sleWt_headerText";
            sleWt_headerText.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("sleWt_headerText.Properties.Appearance.Font");
            sleWt_headerText.Properties.Appearance.Options.UseFont = true;
            sleWt_headerText.Properties.AutoHeight = (bool)resources.GetObject("sleWt_headerText.Properties.AutoHeight");
            sleWt_headerText.Properties.MaskSettings.Set("mask", null);
            sleWt_headerText.Properties.NullValuePrompt = resources.GetString("sleWt_headerText.Properties.NullValuePrompt");
            sleWt_headerText.TextChanged += slewt_headerText_TextChanged;
            sleWt_headerText.Leave += sleWt_headerText_Leave;
            // 
            // mleWt_bodyText
            // 
            mleWt_bodyText.BindByName = false;
            resources.ApplyResources(mleWt_bodyText, "mleWt_bodyText");
            mleWt_bodyText.Name = "mleWt_bodyText";
            mleWt_bodyText.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("mleWt_bodyText.Properties.Appearance.Font");
            mleWt_bodyText.Properties.Appearance.Options.UseFont = true;
            mleWt_bodyText.TextChanged += mleWt_bodyText_TextChanged;
            mleWt_bodyText.Leave += mleWt_bodyText_Leave;
            // 
            // sleWt_footerText
            // 
            sleWt_footerText.BindByName = false;
            resources.ApplyResources(sleWt_footerText, "sleWt_footerText");
            sleWt_footerText.Name = "sleWt_footerText";
            sleWt_footerText.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("sleWt_footerText.Properties.Appearance.Font");
            sleWt_footerText.Properties.Appearance.Options.UseFont = true;
            sleWt_footerText.Properties.AutoHeight = (bool)resources.GetObject("sleWt_footerText.Properties.AutoHeight");
            sleWt_footerText.Properties.MaskSettings.Set("mask", null);
            sleWt_footerText.Properties.NullValuePrompt = resources.GetString("sleWt_footerText.Properties.NullValuePrompt");
            sleWt_footerText.TextChanged += sleWt_footerText_TextChanged;
            // 
            // labelControl3
            // 
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            // 
            // groupControl1
            // 
            resources.ApplyResources(groupControl1, "groupControl1");
            groupControl1.Controls.Add(ctrlTemplateForm);
            groupControl1.Name = "groupControl1";
            // 
            // ctrlTemplateForm
            // 
            resources.ApplyResources(ctrlTemplateForm, "ctrlTemplateForm");
            ctrlTemplateForm.Name = "ctrlTemplateForm";
            // 
            // groupControl3
            // 
            resources.ApplyResources(groupControl3, "groupControl3");
            groupControl3.Controls.Add(ctrlMessagePreview);
            groupControl3.Name = "groupControl3";
            // 
            // ctrlMessagePreview
            // 
            resources.ApplyResources(ctrlMessagePreview, "ctrlMessagePreview");
            ctrlMessagePreview.Name = "ctrlMessagePreview";
            // 
            // grdButtons
            // 
            resources.ApplyResources(grdButtons, "grdButtons");
            grdButtons.CustomSortColumnNames = null;
            grdButtons.MainView = grvButtons;
            grdButtons.Name = "grdButtons";
            grdButtons.RepositoryItems.AddRange(new RepositoryItem[] { repositoryItemCheckEdit1, repositoryItemImageComboBox1 });
            grdButtons.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvButtons });
            grdButtons.OurChoose += psbButtonEdit_Click;
            // 
            // grvButtons
            // 
            behaviorManager.SetBehaviors(grvButtons, new DevExpress.Utils.Behaviors.Behavior[] {
                DragDropBehavior.Create(typeof(ColumnViewDragDropSource), true, true, true, true, dragDropEvents1) });
            grvButtons.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { coltb_text, coltb_typeid });
            grvButtons.GridControl = grdButtons;
            grvButtons.Name = "grvButtons";
            grvButtons.OptionsCustomization.AllowFilter = false;
            grvButtons.OptionsCustomization.AllowSort = false;
            grvButtons.OptionsView.ColumnAutoWidth = false;
            // 
            // coltb_text
            // 
            resources.ApplyResources(coltb_text, "coltb_text");
            coltb_text.FieldName = "tb_text";
            coltb_text.Name = "coltb_text";
            // 
            // coltb_typeid
            // 
            resources.ApplyResources(coltb_typeid, "coltb_typeid");
            coltb_typeid.FieldName = "tb_typeid";
            coltb_typeid.Name = "coltb_typeid";
            // 
            // repositoryItemCheckEdit1
            // 
            resources.ApplyResources(repositoryItemCheckEdit1, "repositoryItemCheckEdit1");
            repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
            // 
            // repositoryItemImageComboBox1
            // 
            resources.ApplyResources(repositoryItemImageComboBox1, "repositoryItemImageComboBox1");
            editorButtonImageOptions1.EnableTransparency = false;
            repositoryItemImageComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    (DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("repositoryItemImageComboBox1.Buttons"),
                    resources.GetString("repositoryItemImageComboBox1.Buttons1"),
                    (int)resources.GetObject("repositoryItemImageComboBox1.Buttons2"),
                    (bool)resources.GetObject("repositoryItemImageComboBox1.Buttons3"),
                    (bool)resources.GetObject("repositoryItemImageComboBox1.Buttons4"),
                    (bool)resources.GetObject("repositoryItemImageComboBox1.Buttons5"),
                    editorButtonImageOptions1,
                    new KeyShortcut(Keys.None),
                    serializableAppearanceObject1,
                    serializableAppearanceObject2,
                    serializableAppearanceObject3,
                    serializableAppearanceObject4,
                    resources.GetString("repositoryItemImageComboBox1.Buttons6"),
                    resources.GetObject("repositoryItemImageComboBox1.Buttons7"),
                    (SuperToolTip)resources.GetObject("repositoryItemImageComboBox1.Buttons8"),
                    (ToolTipAnchor)resources.GetObject("repositoryItemImageComboBox1.Buttons9")) });
            repositoryItemImageComboBox1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items"), resources.GetObject("repositoryItemImageComboBox1.Items1"), (int)resources.GetObject("repositoryItemImageComboBox1.Items2")),
                new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("repositoryItemImageComboBox1.Items3"), resources.GetObject("repositoryItemImageComboBox1.Items4"), (int)resources.GetObject("repositoryItemImageComboBox1.Items5")) });
            repositoryItemImageComboBox1.Name = "repositoryItemImageComboBox1";
            // 
            // dragDropEvents1
            // 
            dragDropEvents1.EndDragDrop += dragDropEvents1_EndDragDrop;
            // 
            // psbRefreshFieldForm
            // 
            psbRefreshFieldForm.ImageOptions.Location = ImageLocation.MiddleCenter;
            psbRefreshFieldForm.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbRefreshFieldForm.ImageOptions.SvgImage");
            psbRefreshFieldForm.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(psbRefreshFieldForm, "psbRefreshFieldForm");
            psbRefreshFieldForm.Name = "psbRefreshFieldForm";
            psbRefreshFieldForm.Click += psbRefreshFieldForm_Click;
            // 
            // labelControl6
            // 
            resources.ApplyResources(labelControl6, "labelControl6");
            labelControl6.Name = "labelControl6";
            // 
            // lblWt_status
            // 
            resources.ApplyResources(lblWt_status, "lblWt_status");
            lblWt_status.Name = "lblWt_status";
            // 
            // sleWt_status
            // 
            sleWt_status.BindByName = true;
            resources.ApplyResources(sleWt_status, "sleWt_status");
            sleWt_status.Name = "sleWt_status";
            sleWt_status.Properties.AutoHeight = (bool)resources.GetObject("sleWt_status.Properties.AutoHeight");
            sleWt_status.Properties.MaskSettings.Set("mask", null);
            sleWt_status.Properties.NullValuePrompt = resources.GetString("sleWt_status.Properties.NullValuePrompt");
            // 
            // psbButtonDelete
            // 
            psbButtonDelete.ImageOptions.Location = ImageLocation.MiddleCenter;
            psbButtonDelete.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbButtonDelete.ImageOptions.SvgImage");
            psbButtonDelete.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(psbButtonDelete, "psbButtonDelete");
            psbButtonDelete.Name = "psbButtonDelete";
            psbButtonDelete.Click += psbButtonDelete_Click;
            // 
            // psbButtonEdit
            // 
            psbButtonEdit.ImageOptions.Location = ImageLocation.MiddleCenter;
            psbButtonEdit.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbButtonEdit.ImageOptions.SvgImage");
            psbButtonEdit.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(psbButtonEdit, "psbButtonEdit");
            psbButtonEdit.Name = "psbButtonEdit";
            psbButtonEdit.Click += psbButtonEdit_Click;
            // 
            // psbButtonNew
            // 
            psbButtonNew.ImageOptions.Location = ImageLocation.MiddleCenter;
            psbButtonNew.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbButtonNew.ImageOptions.SvgImage");
            psbButtonNew.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(psbButtonNew, "psbButtonNew");
            psbButtonNew.Name = "psbButtonNew";
            psbButtonNew.Click += psbButtonNew_Click;
            // 
            // cmbWt_language
            // 
            resources.ApplyResources(cmbWt_language, "cmbWt_language");
            cmbWt_language.Name = "cmbWt_language";
            cmbWt_language.OurReadOnly = false;
            cmbWt_language.PopupWidthSameAsControlWidth = true;
            cmbWt_language.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("cmbWt_language.Properties.Appearance.Font");
            cmbWt_language.Properties.Appearance.Options.UseFont = true;
            cmbWt_language.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbWt_language.Properties.Buttons")) });
            cmbWt_language.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            cmbWt_language.Properties.PopupWidth = 100;
            cmbWt_language.Properties.ShowHeader = false;
            // 
            // cmbWt_category
            // 
            resources.ApplyResources(cmbWt_category, "cmbWt_category");
            cmbWt_category.Name = "cmbWt_category";
            cmbWt_category.OurReadOnly = false;
            cmbWt_category.PopupWidthSameAsControlWidth = true;
            cmbWt_category.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbWt_category.Properties.Buttons")) });
            cmbWt_category.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            cmbWt_category.Properties.PopupWidth = 100;
            cmbWt_category.Properties.ShowHeader = false;
            // 
            // cmbWt_parameterformat
            // 
            resources.ApplyResources(cmbWt_parameterformat, "cmbWt_parameterformat");
            cmbWt_parameterformat.Name = "cmbWt_parameterformat";
            cmbWt_parameterformat.OurReadOnly = false;
            cmbWt_parameterformat.PopupWidthSameAsControlWidth = true;
            cmbWt_parameterformat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbWt_parameterformat.Properties.Buttons")) });
            cmbWt_parameterformat.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            cmbWt_parameterformat.Properties.PopupWidth = 100;
            cmbWt_parameterformat.Properties.ShowHeader = false;
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // labelControl4
            // 
            resources.ApplyResources(labelControl4, "labelControl4");
            labelControl4.Name = "labelControl4";
            // 
            // cmbWt_headerformat
            // 
            resources.ApplyResources(cmbWt_headerformat, "cmbWt_headerformat");
            cmbWt_headerformat.Name = "cmbWt_headerformat";
            cmbWt_headerformat.OurReadOnly = false;
            cmbWt_headerformat.PopupWidthSameAsControlWidth = true;
            cmbWt_headerformat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbWt_headerformat.Properties.Buttons")) });
            cmbWt_headerformat.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            cmbWt_headerformat.Properties.PopupWidth = 100;
            cmbWt_headerformat.Properties.ShowHeader = false;
            cmbWt_headerformat.EditValueChanged += cmbWt_headerformat_EditValueChanged;
            // 
            // psbSelectFile
            // 
            resources.ApplyResources(psbSelectFile, "psbSelectFile");
            psbSelectFile.Name = "psbSelectFile";
            psbSelectFile.Click += psbSelectFile_Click;
            // 
            // lblHint24Hours
            // 
            lblHint24Hours.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject("lblHint24Hours.Appearance.FontStyleDelta");
            lblHint24Hours.Appearance.Options.UseFont = true;
            lblHint24Hours.Appearance.Options.UseTextOptions = true;
            lblHint24Hours.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            resources.ApplyResources(lblHint24Hours, "lblHint24Hours");
            lblHint24Hours.Name = "lblHint24Hours";
            // 
            // FormWabTemplateEdit
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(lblHint24Hours);
            Controls.Add(psbSelectFile);
            Controls.Add(labelControl4);
            Controls.Add(cmbWt_headerformat);
            Controls.Add(labelControl1);
            Controls.Add(cmbWt_parameterformat);
            Controls.Add(cmbWt_category);
            Controls.Add(cmbWt_language);
            Controls.Add(psbButtonNew);
            Controls.Add(psbButtonDelete);
            Controls.Add(psbButtonEdit);
            Controls.Add(sleWt_status);
            Controls.Add(lblWt_status);
            Controls.Add(labelControl6);
            Controls.Add(psbRefreshFieldForm);
            Controls.Add(grdButtons);
            Controls.Add(groupControl1);
            Controls.Add(groupControl3);
            Controls.Add(labelControl3);
            Controls.Add(sleWt_footerText);
            Controls.Add(mleWt_bodyText);
            Controls.Add(sleWt_headerText);
            Controls.Add(labelControl5);
            Controls.Add(lblWt_bodyText);
            Controls.Add(lblHeader);
            Controls.Add(labelControl2);
            Controls.Add(sleWt_name);
            Controls.Add(lblWt_name);
            Controls.Add(psbCancel);
            Controls.Add(psbOk);
            Name = "FormWabTemplateEdit";
            OurBeforeShow += BeforeShow;
            ((ISupportInitialize)psbCancel).EndInit();
            ((ISupportInitialize)psbOk).EndInit();
            ((ISupportInitialize)sleWt_name.Properties).EndInit();
            ((ISupportInitialize)sleWt_name).EndInit();
            ((ISupportInitialize)sleWt_headerText.Properties).EndInit();
            ((ISupportInitialize)sleWt_headerText).EndInit();
            ((ISupportInitialize)mleWt_bodyText.Properties).EndInit();
            ((ISupportInitialize)mleWt_bodyText).EndInit();
            ((ISupportInitialize)sleWt_footerText.Properties).EndInit();
            ((ISupportInitialize)sleWt_footerText).EndInit();
            ((ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((ISupportInitialize)grdButtons).EndInit();
            ((ISupportInitialize)grvButtons).EndInit();
            ((ISupportInitialize)repositoryItemCheckEdit1).EndInit();
            ((ISupportInitialize)repositoryItemImageComboBox1).EndInit();
            ((ISupportInitialize)behaviorManager).EndInit();
            ((ISupportInitialize)psbRefreshFieldForm).EndInit();
            ((ISupportInitialize)sleWt_status.Properties).EndInit();
            ((ISupportInitialize)sleWt_status).EndInit();
            ((ISupportInitialize)psbButtonDelete).EndInit();
            ((ISupportInitialize)psbButtonEdit).EndInit();
            ((ISupportInitialize)psbButtonNew).EndInit();
            ((ISupportInitialize)cmbWt_language.Properties).EndInit();
            ((ISupportInitialize)cmbWt_language).EndInit();
            ((ISupportInitialize)cmbWt_category.Properties).EndInit();
            ((ISupportInitialize)cmbWt_category).EndInit();
            ((ISupportInitialize)cmbWt_parameterformat.Properties).EndInit();
            ((ISupportInitialize)cmbWt_parameterformat).EndInit();
            ((ISupportInitialize)cmbWt_headerformat.Properties).EndInit();
            ((ISupportInitialize)cmbWt_headerformat).EndInit();
            ((ISupportInitialize)psbSelectFile).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        /// <summary>
        /// Write-only; it must be set before the form is shown, because BeforeShow dereferences the
        /// model immediately.
        /// </summary>
        public WabTemplateModel Model
        {
            set => model = value;
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Created before the text editors are filled, because assigning their Text can fire
            // the TextChanged handlers, which call MergeAndUpdatePreview on this display model.
            currentDisplayModel = new WabTemplateDisplayModel(model!);
            // Snapshot taken before the editors are filled, so CheckChangedHeaderOrBody compares
            // against the stored values.
            originalHeaderText = model.wt_headerText;
            originalBodyText = model.wt_bodyText;


            // The controller drives the OK flow: it raises ValidateAsync first, then SaveAsync
            // when validation was not cancelled.
            EditController = new EditController(model);
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;

            sleWt_headerText.Text = model.wt_headerText;
            mleWt_bodyText.Text = model.wt_bodyText;
            sleWt_footerText.Text = model.wt_footerText;

            /* INITIALIZE CONTROL STATE */
            if (IsAppend)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.WhatsAppTemplate, true);
                lblWt_status.Visible = false;
                sleWt_status.Visible = false;
                lblHint24Hours.Visible = false;
            }
            else
            {
                // Name, language, category and status together identify an existing template, so
                // they are locked when editing.
                Text = StringFactory.Wijzigen(SoltaZaStrings.WhatsAppTemplate, true);
                sleWt_name.Enabled = false;
                cmbWt_language.Enabled = false;
                cmbWt_category.Enabled = false;
                sleWt_status.Enabled = false;
                lblHint24Hours.Visible = true;
            }

            // A user whose permission item only allows viewing gets a read-only form with no OK
            // button and a Close caption on Cancel.
            if (IsAppend == false)
            {
                if (UserPermItem!.View == true)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.WhatsAppTemplate, true);
                }
            }

            List<WabLangModel> langList = await AppClass.Instance.AppLists.GetWabLangList();
            // Offers only the primary languages plus the template's own language (compared
            // case-insensitively), so an existing template in a non-primary language still shows
            // its value.
            List<WabLangModel> langListFiltered = langList.Where(m => m.wl_primair || m.wl_code.Equals(model.wt_language, StringComparison.InvariantCultureIgnoreCase)).ToList();
            cmbWt_language.Properties.DataSource = langListFiltered;
            cmbWt_language.Properties.ValueMember = "wl_code";
            cmbWt_language.Properties.DisplayMember = "wl_oms";
            cmbWt_language.DataBindings.Add("EditValue", model, "wt_language", true, DataSourceUpdateMode.OnPropertyChanged);
            cmbWt_language.AddLookUpColumnInfo(true);
            // Row count equals the list size so the whole list shows without scrolling; the
            // parameter format list below has a fixed two rows.
            cmbWt_language.Properties.DropDownRows = langListFiltered.Count;

            List<string> catList = AppClass.Instance.AppLists.GetWabTemplateCategoryList();
            cmbWt_category.Properties.DataSource = catList;
            cmbWt_category.DataBindings.Add("EditValue", model, "wt_category", true, DataSourceUpdateMode.OnPropertyChanged);
            cmbWt_category.Properties.DropDownRows = catList.Count;

            cmbWt_parameterformat.Properties.DataSource = AppClass.Instance.AppLists.GetWabParameterFormatList();
            cmbWt_parameterformat.Properties.ValueMember = "Value";
            cmbWt_parameterformat.Properties.DisplayMember = "DisplayName";
            cmbWt_parameterformat.DataBindings.Add("EditValue", model, "wt_parameterformat", true, DataSourceUpdateMode.OnPropertyChanged);
            cmbWt_parameterformat.AddLookUpColumnInfo(true);
            cmbWt_parameterformat.Properties.DropDownRows = 2;

            List<string> formatList = AppClass.Instance.AppLists.GetWabHeaderFormatList();
            cmbWt_headerformat.Properties.DataSource = formatList;
            cmbWt_headerformat.DataBindings.Add("EditValue", model, "wt_headerformat", true, DataSourceUpdateMode.OnPropertyChanged);
            cmbWt_headerformat.Properties.DropDownRows = formatList.Count;

            // The type column uses the shared button-type image combo and sorts by the text it
            // displays.
            coltb_typeid.ColumnEdit = WabHelper.imageComboBoxWabButtonType;
            coltb_typeid.SortMode = ColumnSortMode.DisplayText;
            coltb_typeid.AppearanceHeader.TextOptions.HAlignment = HorzAlignment.Near;
            grdButtons.DataSource = model.Buttons;


            ctrlMessagePreview.ShowPreview(currentDisplayModel);
            // The field form is used here to collect example values, so fields are neither
            // required nor hinted.
            ctrlTemplateForm.FieldsMustBeFilledIn = false;
            ctrlTemplateForm.FieldHintsEnabled = false;
            PrepareFields();
            CheckHeaderFormatControls();
            // Seeds the field form with the current examples under each field's global key before
            // FillForm builds the inputs.
            foreach (var m in currentDisplayModel.Model.HeaderFields) ctrlTemplateForm.EnteredHeaderFieldValues[m.Key] = m.Example;
            foreach (var m in currentDisplayModel.Model.BodyFields) ctrlTemplateForm.EnteredBodyFieldValues[m.Key] = m.Example;
            ctrlTemplateForm.FillForm(currentDisplayModel.Model.HeaderFields, currentDisplayModel.Model.BodyFields);
        }

        /// <summary>
        /// Cancels the save when any check fails; the first problem found is reported in an info
        /// box, except the variable rules, which are reported together.
        /// </summary>
        private async Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool isValid = true;

            isValid = ctrlTemplateForm.DoValidate();
            // Copies the entered example values back onto the field models first, so the example
            // checks in ValidateFields see what the user typed, even when DoValidate failed.
            foreach (var m in currentDisplayModel!.Model.HeaderFields) if (ctrlTemplateForm.EnteredHeaderFieldValues.ContainsKey(m.Key)) m.Example = ctrlTemplateForm.EnteredHeaderFieldValues[m.Key];
            foreach (var m in currentDisplayModel!.Model.BodyFields) if (ctrlTemplateForm.EnteredBodyFieldValues.ContainsKey(m.Key)) m.Example = ctrlTemplateForm.EnteredBodyFieldValues[m.Key];

            // This check runs whatever DoValidate returned; every later check is skipped once
            // isValid is false.
            if (sleWt_name.Text.IsNullOrWhiteSpace() == true)
            {
                isValid = false;
                sleWt_name.Focus();
                OF.InfoBox(Text, FieldRequiredMsg(lblWt_name.Text));
            }
            if (isValid == true && sleWt_name.Text.Contains(" "))
            {
                isValid = false;
                sleWt_name.Focus();
                OF.InfoBox(Text, "De template naam mag geen spaties bevatten");
            }
            // Only new templates are checked: a stored template with the same name and the same
            // language blocks the insert, while the same name in another language is accepted.
            if (isValid == true && IsAppend == true)
            {
                var crit = new WabRepoTemplateGetListCriteria { TemplateName = model.wt_name };
                var existingTemplates = await repo.TemplateGetList(crit);
                if (existingTemplates.Any(m => m.wt_language == model.wt_language))
                {
                    isValid = false;
                    OF.InfoBox(Text, "Er bestaat al een template met deze naam en taal.");
                }
            }
            if (isValid == true && mleWt_bodyText.Text.IsNullOrWhiteSpace())
            {
                isValid = false;
                lblWt_bodyText.Focus();
                OF.InfoBox(Text, FieldRequiredMsg(lblWt_bodyText.Text));
            }
            // A media header needs either a handle from an earlier upload or a newly picked file
            // that the save step can upload.
            if (isValid == true && (model.wt_headerFormat == "Image" || model.wt_headerFormat == "Document")
                && model.wt_headerHandle.IsNullOrWhiteSpace() && selectedFile.IsNullOrWhiteSpace())
            {
                isValid = false;
                psbSelectFile.Focus();
                OF.InfoBox(Text, FieldRequiredMsg(lblHeader.Text));
            }

            // Variable naming and example rules run last, and all their problems are joined into
            // one message, one per line.
            if (isValid == true)
            {
                List<string> fieldProblems = ValidateFields();
                if (fieldProblems.Count > 0)
                {
                    OF.InfoBox(Text, String.Join("\r\n", fieldProblems));
                    isValid = false;
                }
            }

            if (isValid == false) e.Cancel = true;
        }
        /// <summary>
        /// The set holds the strings "1" to "20": named variables must not use them, and positional
        /// variables must use only them.
        /// </summary>
        List<string> ValidateFields()
        {
            List<string> problems = new List<string>();
            var notAllowed = Enumerable.Range(1, 20).Select(i => i.ToString()).ToHashSet();
            if (currentDisplayModel!.IsParameterFormatNamed)
            {
                ValidateNamedFields(currentDisplayModel.Model.HeaderFields, lblHeader.Text, problems, notAllowed);
                ValidateNamedFields(currentDisplayModel.Model.BodyFields, lblWt_bodyText.Text, problems, notAllowed);
            }
            else
            {
                ValidatePositionalFields(currentDisplayModel.Model.HeaderFields, lblHeader.Text, problems, notAllowed);
                ValidatePositionalFields(currentDisplayModel.Model.BodyFields, lblWt_bodyText.Text, problems, notAllowed);
            }
            return problems;
        }
        /// <summary>
        /// Reports labels containing a space or consisting of a number from 1 to 20; missing
        /// examples are reported only when every label passed.
        /// </summary>
        void ValidateNamedFields(List<WabTemplateFieldModel> fields, string headerOrBody, List<string> problems, HashSet<string> notAllowed)
        {
            if (fields.Count > 0)
            {
                bool isFirstOk = true;
                foreach (var m in fields)
                {
                    if (m.Label.Contains(" "))
                    {
                        problems.Add($"{headerOrBody} '{m.Label}': {RegelneefStrings.FormWabTemplateEdit_NaamVarGeenSpaties}");
                        isFirstOk = false;
                    }
                    if (notAllowed.Contains(m.Label))
                    {
                        problems.Add($"{headerOrBody} '{m.Label}': {RegelneefStrings.FormWabTemplateEdit_NaamVarMagGeenNummer}");
                        isFirstOk = false;
                    }
                }
                if (isFirstOk)
                {
                    foreach (var m in fields)
                    {
                        if (m.Example.IsNullOrWhiteSpace()) problems.Add($"{headerOrBody} '{m.Label}': {RegelneefStrings.FormWabTemplateEdit_VoorbeeldOntbreekt}");
                    }
                }
            }
        }
        /// <summary>
        /// Receives the same "1".."20" set as ValidateNamedFields, here as the list of accepted
        /// labels.
        /// </summary>
        void ValidatePositionalFields(List<WabTemplateFieldModel> fields, string headerOrBody, List<string> problems, HashSet<string> allowed)
        {
            if (fields.Count > 0)
            {
                bool isFirstOk = true;
                foreach (var m in fields)
                {
                    if (!allowed.Contains(m.Label))
                    {
                        problems.Add($"{headerOrBody} '{m.Label}': {RegelneefStrings.FormWabTemplateEdit_NumVarOngeldig}");
                        isFirstOk = false;
                    }
                }
                if (isFirstOk)
                {
                    // Compares the last label with the field count: labels 1,2,3 give 3 equal to 3
                    // and pass, while labels 1,3 give 3 against 2 and fail with the start-at-1
                    // message.
                    var lastNr = fields[fields.Count - 1].Label.ToInt();
                    if (lastNr != fields.Count)
                    {
                        problems.Add($"{headerOrBody}: {RegelneefStrings.FormWabTemplateEdit_NumVarsStartenMet1}");
                        isFirstOk = false;
                    }
                }
                // Missing examples are reported only when the labels passed both checks above.
                if (isFirstOk)
                {
                    foreach (var m in fields)
                    {
                        if (m.Example.IsNullOrWhiteSpace()) problems.Add($"{headerOrBody} '{m.Label}': {RegelneefStrings.FormWabTemplateEdit_VoorbeeldOntbreekt}");
                    }
                }
            }
        }

        /// <summary>
        /// Reports success through OperationSucceeded. An empty number list leaves succeeded false
        /// and shows no message. Otherwise the first number's id is used for the upload and for the
        /// insert or edit.
        /// </summary>
        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            bool succeeded = false;

            var controller = sender as EditController;

            var numberList = await AppClass.Instance.AppLists.GetWabNumberList();
            if (numberList.IsNullOrEmpty() == false)
            {
                // This local shadows the model field, so the upload and handle update below act on
                // the display model's template.
                WabTemplateModel model = currentDisplayModel!.Model;

                if (model!.wt_headerFormat == "Image" || model!.wt_headerFormat == "Document")
                {
                    // A picked file has already cleared the handle in psbSelectFile_Click, so a
                    // new selection is uploaded and an unchanged media header is not.
                    if (model.wt_headerHandle.IsNullOrWhiteSpace()) // Alleen uploaden als nog niet eerder gedaan
                    {
                        WabRepoUploadResumableModel ur = new WabRepoUploadResumableModel();
                        ur.NumberId = numberList[0].wn_id;
                        ur.FileName = Path.GetFileName(selectedFile!)!;
                        ur.FileImage = FileUtils.FileToByteArray(selectedFile!)!;
                        WabRepoUploadResumableResponseModel urr = await repo.UploadResumable(ur);
                        model.wt_headerHandle = urr.Handle;
                    }
                }

                // New versus existing comes from the controller, not from IsAppend; a non-empty
                // ErrorMessage counts as failure and is shown in an error box.
                if (controller!.IsNew)
                {
                    WabTemplateResult result = await repo.TemplateInsert(numberList[0].wn_id, currentDisplayModel!.Model);
                    if (result.ErrorMessage.IsNullOrWhiteSpace()) succeeded = true; else OF.ErrorBox(SoltaZaStrings.Foutmelding, result.ErrorMessage);
                }
                else
                {
                    WabTemplateResult result = await repo.TemplateEdit(numberList[0].wn_id, currentDisplayModel!.Model);
                    if (result.ErrorMessage.IsNullOrWhiteSpace()) succeeded = true; else OF.ErrorBox(SoltaZaStrings.Foutmelding, result.ErrorMessage);
                }
            }

            e.OperationSucceeded = succeeded;
        }

        /// <summary>
        /// Both field lists are cleared first so repeated calls rebuild them instead of appending
        /// to them.
        /// </summary>
        void PrepareFields()
        {
            currentDisplayModel!.Model.HeaderFields.Clear();
            currentDisplayModel!.Model.BodyFields.Clear();
            if (liveFieldExtraction) PrepareFieldsLive();
            else PrepareFieldsFromModel();
        }
        /// <summary>
        /// Parses variables out of the current header and body text; examples start empty and must
        /// be re-entered in the field form.
        /// </summary>
        void PrepareFieldsLive()
        {
            List<string> headerFields = WabTemplateParser.ExtractWabaVariables(model!.wt_headerText!, currentDisplayModel.IsParameterFormatPositional);
            List<string> bodyFields = WabTemplateParser.ExtractWabaVariables(model!.wt_bodyText, currentDisplayModel.IsParameterFormatPositional);

            foreach (var field in headerFields) currentDisplayModel.Model.HeaderFields.Add(
                new WabTemplateFieldModel { Key = GetGlobalFieldKey(currentDisplayModel.Model, field), Label = field, Example = "" });
            foreach (var field in bodyFields) currentDisplayModel.Model.BodyFields.Add(
                new WabTemplateFieldModel { Key = GetGlobalFieldKey(currentDisplayModel.Model, field), Label = field, Example = "" });
        }
        /// <summary>
        /// Rebuilds fields from the stored header and body parameter JSON. Positional examples get
        /// labels numbered from 1; named ones keep their name and example.
        /// </summary>
        void PrepareFieldsFromModel()
        {
            if (currentDisplayModel!.Model.wt_headerParams.IsNotNullOrWhiteSpace())
            {
                WabTemplateComponentParameterExample p = WabHelper.GetParamInfo(currentDisplayModel!.Model.wt_headerParams!);
                if (p.HeaderText.IsNullOrEmpty() == false)
                {
                    int n = 1;
                    // The object initializer evaluates Key before Label, so both use the same n;
                    // with two examples the labels and keys end in "1" and "2", and n then ends at
                    // 3.
                    foreach (string item in p.HeaderText!) currentDisplayModel!.Model.HeaderFields.Add(
                        new WabTemplateFieldModel { Key = GetGlobalFieldKey(currentDisplayModel.Model, (n).ToString()), Label = $"{n++}", Example = item });
                }
                else if (p.HeaderTextNamedParameters.IsNullOrEmpty() == false)
                {
                    foreach (var item in p.HeaderTextNamedParameters!) currentDisplayModel!.Model.HeaderFields.Add(
                        new WabTemplateFieldModel { Key = GetGlobalFieldKey(currentDisplayModel.Model, item.Name), Label = item.Name ?? "", Example = item.Example });
                }
            }

            if (currentDisplayModel!.Model.wt_bodyParams.IsNotNullOrWhiteSpace())
            {
                WabTemplateComponentParameterExample p = WabHelper.GetParamInfo(currentDisplayModel!.Model.wt_bodyParams!);
                if (p.BodyText.IsNullOrEmpty() == false)
                {
                    int n = 1;
                    // Only the first example set of the body parameters is used.
                    foreach (var item in p.BodyText[0]) currentDisplayModel!.Model.BodyFields.Add(
                        new WabTemplateFieldModel { Key = GetGlobalFieldKey(currentDisplayModel.Model, (n).ToString()), Label = $"{n++}", Example = item });
                }
                else if (p.BodyTextNamedParameters.IsNullOrEmpty() == false)
                {
                    foreach (var item in p.BodyTextNamedParameters!) currentDisplayModel!.Model.BodyFields.Add(
                        new WabTemplateFieldModel { Key = GetGlobalFieldKey(currentDisplayModel.Model, item.Name), Label = item.Name ?? "", Example = item.Example });
                }
            }
        }

        /// <summary>
        /// For name "order", language "nl" and key "2" this gives "order_nl_2"; with an empty key
        /// it gives the shared prefix "order_nl_".
        /// </summary>
        string GetGlobalFieldKey(WabTemplateModel model, string key)
        {
            return model.wt_name + "_" + model.wt_language + "_" + key;
        }
        void CtrlTemplateForm_FieldValueChanged(object sender, EventArgs e)
        {
            MergeAndUpdatePreview();
            CurrentRowIsChangedCustom = true;
        }

        /// <summary>
        /// Passes the key prefix (empty key) and the entered values to RenderFilledOnly for header
        /// and body, then refreshes the preview; the footer is not merged here.
        /// </summary>
        void MergeAndUpdatePreview()
        {
            currentDisplayModel!.HeaderTextMerged = WabTemplateParser.RenderFilledOnly(currentDisplayModel!.Model.wt_headerText!, GetGlobalFieldKey(currentDisplayModel!.Model, ""), ctrlTemplateForm.EnteredHeaderFieldValues);
            currentDisplayModel!.BodyTextMerged = WabTemplateParser.RenderFilledOnly(currentDisplayModel!.Model.wt_bodyText!, GetGlobalFieldKey(currentDisplayModel!.Model, ""), ctrlTemplateForm.EnteredBodyFieldValues);
            ctrlMessagePreview!.UpdatePreview();
        }

        /// <summary>
        /// The field list is rebuilt from the current text first, so validation sees variables
        /// added or removed since the last refresh.
        /// </summary>
        private async void psbOk_Click(object sender, EventArgs e)
        {
            RefreshFieldForm();

            var overlayHandle = AppFunctions.ShowSmallOverlay(psbOk);
            try
            {
                psbOk.Enabled = false;
                bool success = await Ok();
                // rowWasSaved is set only by AfterSaveRow, so a successful Ok without a saved row
                // skips monitoring and the hint.
                if (success == true && rowWasSaved == true)
                {
                    AppClass.Instance.WabTemplatesToMonitor.Add(model.wt_name!);
                    TaskBarMetaHint();
                }
            }
            finally
            {
                // Runs even when Ok throws, so the button is enabled again and the overlay always
                // closes.
                psbOk.Enabled = true;
                SplashScreenManager.CloseOverlayForm(overlayHandle);
            }
        }

        private void psbCancel_Click(object sender, EventArgs e)
        {
            Cancel();
        }

        /// <summary>
        /// Each keystroke updates the model and the preview, but the variable list changes only on
        /// refresh or OK.
        /// </summary>
        private void slewt_headerText_TextChanged(object sender, EventArgs e)
        {
            model.wt_headerText = sleWt_headerText.Text;
            MergeAndUpdatePreview();
        }

        private void mleWt_bodyText_TextChanged(object sender, EventArgs e)
        {
            model.wt_bodyText = mleWt_bodyText.Text;
            MergeAndUpdatePreview();
        }

        private void sleWt_footerText_TextChanged(object sender, EventArgs e)
        {
            model.wt_footerText = sleWt_footerText.Text;
            MergeAndUpdatePreview();
        }

        private void mleWt_bodyText_Leave(object sender, EventArgs e)
        {
            CheckChangedHeaderOrBody();
        }

        /// <summary>
        /// Switches to live extraction for good once either text differs from its loaded value;
        /// nothing here switches it back.
        /// </summary>
        private void CheckChangedHeaderOrBody()
        {
            if (liveFieldExtraction == false)
            {
                if (sleWt_headerText.Text != originalHeaderText ||
                        mleWt_bodyText.Text != originalBodyText) liveFieldExtraction = true;
            }
        }

        private void psbRefreshFieldForm_Click(object sender, EventArgs e)
        {
            RefreshFieldForm();
        }

        private void RefreshFieldForm()
        {
            PrepareFields();
            ctrlTemplateForm.FillForm(currentDisplayModel!.Model.HeaderFields, currentDisplayModel!.Model.BodyFields);
        }

        private void sleWt_headerText_Leave(object sender, EventArgs e)
        {
            CheckChangedHeaderOrBody();
        }

        /// <summary>
        /// Edits a clone so a cancelled dialog leaves the row untouched; on confirm only text,
        /// phone number, URL and type are copied back.
        /// </summary>
        private async void psbButtonEdit_Click(object sender, EventArgs e)
        {
            var button = grdButtons.GetFocusedObject(grvButtons) as WabTemplateButtonModel;
            if (button != null)
            {
                var buttonClone = button.Clone();
                FormWabTemplateButtonEdit form = new FormWabTemplateButtonEdit();
                form.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                form.MainId = buttonClone.tb_id;
                form.Model = buttonClone;
                form.IsModal = true;
                await form.Show();
                if (form.ReadyToSave == true)
                {
                    button.tb_text = buttonClone.tb_text;
                    button.tb_phoneNr = buttonClone.tb_phoneNr;
                    button.tb_url = buttonClone.tb_url;
                    button.tb_type = buttonClone.tb_type;
                    grdButtons.RefreshDataSource();
                    ctrlMessagePreview.UpdatePreview();
                    CurrentRowIsChangedCustom = true;
                }
            }
        }

        /// <summary>
        /// The dialog creates its own button model; a confirmed one gets tb_id 1 and is appended to
        /// the end of the list.
        /// </summary>
        private async void psbButtonNew_Click(object sender, EventArgs e)
        {
            FormWabTemplateButtonEdit form = new FormWabTemplateButtonEdit();
            form.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            form.MainId = 0;
            form.IsModal = true;
            await form.Show();
            if (form.ReadyToSave == true)
            {
                WabTemplateButtonModel btn = form.Model!;
                btn.tb_id = 1;
                model.Buttons.Add(btn);
                grdButtons.RefreshDataSource();
                ctrlMessagePreview.UpdatePreview();
                CurrentRowIsChangedCustom = true;
            }
        }

        private void psbButtonDelete_Click(object sender, EventArgs e)
        {
            var button = grdButtons.GetFocusedObject(grvButtons) as WabTemplateButtonModel;
            if (button != null)
            {
                // Deleting a button refreshes the preview and marks the row as changed.
                model.Buttons.Remove(button);
                grdButtons.RefreshDataSource();
                ctrlMessagePreview.UpdatePreview();
                CurrentRowIsChangedCustom = true;
            }
        }

        /// <summary>
        /// A drop reorders model.Buttons through the grid binding, so the preview is refreshed and
        /// the row marked changed.
        /// </summary>
        private void dragDropEvents1_EndDragDrop(object sender, EndDragDropEventArgs e)
        {
            ctrlMessagePreview.UpdatePreview();
            CurrentRowIsChangedCustom = true;
        }

        private void TaskBarMetaHint()
        {
            WelveVio.OF.TaskbarNotifier(RegelneefStrings.FormWabTemplateEdit_ValidatieMeta, RegelneefStrings.FormWabTemplateEdit_ValidatieMetaMsg, 10000);
        }

        /// <summary>
        /// Records that the base save flow reached this point; returning true lets that flow
        /// continue.
        /// </summary>
        protected override bool AfterSaveRow()
        {
            rowWasSaved = true;
            return true;
        }

        /// <summary>
        /// The preview is refreshed only while the combo has focus, so the binding setting a value
        /// during load does not trigger it.
        /// </summary>
        private void cmbWt_headerformat_EditValueChanged(object sender, EventArgs e)
        {
            CheckHeaderFormatControls();
            if (cmbWt_headerformat.Focused) ctrlMessagePreview.UpdatePreview();
        }

        /// <summary>
        /// Falls back to the model's header format while the combo text is empty; values other than
        /// Text, Image or Document leave both controls as they are.
        /// </summary>
        private void CheckHeaderFormatControls()
        {
            string headerformat = cmbWt_headerformat.Text;
            if (headerformat.IsNullOrWhiteSpace()) headerformat = model!.wt_headerFormat!;
            if (headerformat == "Text")
            {
                sleWt_headerText.Visible = true;
                psbSelectFile.Visible = false;
            }
            else if (headerformat == "Image" || headerformat == "Document")
            {
                sleWt_headerText.Visible = false;
                psbSelectFile.Visible = true;
            }
        }

        /// <summary>
        /// An Image header limits the dialog to jpg, jpeg and png files; any other format opens it
        /// without a filter.
        /// </summary>
        private void psbSelectFile_Click(object sender, EventArgs e)
        {
            string? headerformat = cmbWt_headerformat.Text;
            XtraOpenFileDialog dialog = new XtraOpenFileDialog();
            dialog.RestoreDirectory = true;
            if (headerformat == "Image")
            {
                dialog.Title = "Selecteer afbeelding";
                dialog.Filter = "Image Files (*.jpg;*.jpeg;*.png)|*.jpg;*.jpeg;*.png";
                dialog.DefaultExt = "jpg";
            }
            else
            {
                dialog.Title = "Selecteer document";
            }
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                selectedFile = dialog.FileName;
                psbSelectFile.Text = Path.GetFileName(selectedFile);
                // Clearing the handle forces the save step to upload the newly picked file.
                model.wt_headerHandle = null;
            }
        }
    }
}
