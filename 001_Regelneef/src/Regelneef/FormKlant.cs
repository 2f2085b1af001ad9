/*
 * Lets the user filter customer records with the controls in the group box and browse the matches
 * in two grids: one row per KlantModel on the first tab and one row per KlantAndPersoonModel on
 * the second. Both tabs query IKlantRepo with the same criteria from GetCrit. Each tab has its own
 * Rep, which supplies the grid columns, the sort order and the Excel export layout. BeforeShow
 * must run first, because it binds the two lists, creates both Rep objects and registers for
 * messenger messages. A search loads only the visible tab, and timestamps make the other tab
 * reload when it is next opened; in selection mode most editing actions and the persons tab are
 * hidden.
 */
using DevExpress.Data;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Menu;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraScheduler;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Diagnostics.Eventing.Reader;
using System.Linq;
using System.Linq.Dynamic;
using System.ServiceModel.Configuration;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormKlant : FormAppBase2
    {
        /// <summary>
        /// Bound once as grdMain's DataSource in BeforeShow. Later loads pass it to
        /// RefreshFromNewList, and HandleRefreshMessage edits its items in place, so the field must
        /// keep pointing at this same instance or the grid would go on showing the old list.
        /// </summary>
        private List<KlantModel> mainList;
        /// <summary>
        /// Same role as mainList, for grdPersoon and its KlantAndPersoonModel rows.
        /// </summary>
        private List<KlantAndPersoonModel> persoonList;
        private IKlantRepo repo;
        /// <summary>
        /// Time of the last search or initial load. A tab reloads on activation only when its own
        /// stamp in the next two fields is older than this one; all three start at
        /// DateTime.MinValue.
        /// </summary>
        private DateTime latestSearch;
        private DateTime latestTabKlantRefresh;
        private DateTime latestTabPersoonRefresh;
        /// <summary>
        /// Ids chosen in the Branches, Niveaus, Klantengroepen and Functies selectors. GetCrit
        /// reads these lists, not the editors' text, which only shows the chosen descriptions
        /// sorted; each selector handler replaces its list on a confirmed choice and empties it on
        /// Delete.
        /// </summary>
        List<int> brancheIdList = new List<int>();
        List<int> niveauIdList = new List<int>();
        List<int> groepIdList = new List<int>();
        List<int> functieIdList = new List<int>();
        /// <summary>
        /// Null until BeforeShow creates it, and GetData and CreateColumns dereference it, so
        /// neither may run earlier; repPersoon plays the same part for the persons tab.
        /// </summary>
        private Rep rep;
        private Rep repPersoon;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Gets the repository from AppRoot and applies the shared grid defaults to both views.
        /// grvMain is handed to the base class as the view used for selection, and FORMKLANT is the
        /// permission key for this form.
        /// </summary>
        public FormKlant() {
            InitializeComponent();
            mainList = new List<KlantModel>();
            persoonList = new List<KlantAndPersoonModel>();
            repo = AppRoot.Get<IKlantRepo>();
            AppClass.Instance.SetGridDefaults(grvMain);
            GridViewForSelection = grvMain;
            AppClass.Instance.SetGridDefaults(grvPersoon);
            UserPermString = "FORMKLANT";
        }

        /// <summary>
        /// Unregisters from Messenger because BeforeShow registered this form for ACTIE messages.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
                Messenger.Default.Unregister(this);
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer-built layout that also wires behaviour. Every filter field except the placement
        /// and old-contacts combos sends keys to KeyDownZoeken. The grids' OurChoose events run
        /// psbEdit_Click and psbKlantPersoonEdit_Click, and grdMain's OurSelect accepts a
        /// selection. mnuEmail is shared as the context menu of psbEmail, psbSms and
        /// psbEmailPersoon. Both spin editors accept whole numbers from 1 to 1000, and each grid
        /// view starts with one placeholder column.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKlant));
            System.Windows.Forms.Label label28;
            System.Windows.Forms.Label label27;
            System.Windows.Forms.Label okLabel;
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject89 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject90 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject91 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject92 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject93 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject94 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject95 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject96 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions15 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject97 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject98 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject99 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject100 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions16 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject101 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject102 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject103 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject104 = new DevExpress.Utils.SerializableAppearanceObject();
            this.grdMain = new OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDummy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.psbNew = new OurButton();
            this.psbDelete = new OurButton();
            this.psbClose = new OurButton();
            this.psbSelect = new OurButton();
            this.groupBox1 = new DevExpress.XtraEditors.GroupControl();
            this.slbFuncties = new OurButtonEdit();
            this.sleKl_debnr = new OurTextEdit();
            this.cmbPostCodeStraal = new OurComboBoxEdit();
            this.slePostcode = new OurTextEdit();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.slbKlantengroepen = new OurButtonEdit();
            this.sleTelefoon = new OurTextEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.sleContactpersoon = new OurTextEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.slePlaats = new OurTextEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.chbKlantType_overig = new OurCheckBox();
            this.cmbPlaatsing = new OurComboBoxEdit();
            this.cmbOudeContacten = new OurComboBoxEdit();
            this.chbKlantType_klant = new OurCheckBox();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.slePlaatsing = new OurSpinEdit();
            this.chbPlaatsing = new OurCheckBox();
            this.sleKl_kvk = new OurTextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.chbKl_slapend = new OurCheckBox();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.slbNiveaus = new OurButtonEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.slbBranches = new OurButtonEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.CtrlFiliaal = new CtrlFiliaal();
            this.txtOudeContacten = new DevExpress.XtraEditors.LabelControl();
            this.txtOudeContacten2 = new DevExpress.XtraEditors.LabelControl();
            this.sleOudeContacten = new OurSpinEdit();
            this.chbOudeContacten = new OurCheckBox();
            this.sleKl_naam = new OurTextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.chbKlantType_prospect = new OurCheckBox();
            this.psbSearch = new SearchButton();
            this.ctrlRepController = new ctrlRepController();
            this.psbExport = new OurButton();
            this.psbEdit = new OurButton();
            this.psbEmail = new OurButton();
            this.mnuEmail = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mniEmailAlg = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEmailPersoon = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEmailPersoonCorr = new System.Windows.Forms.ToolStripMenuItem();
            this.mniEmailAlgPersoon = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPsbEditMulti = new System.Windows.Forms.ContextMenu();
            this.mniContactInsert = new System.Windows.Forms.MenuItem();
            this.psbEditMulti = new DevExpress.XtraEditors.DropDownButton();
            this.psbDocs = new OurButton();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabKlant = new DevExpress.XtraTab.XtraTabPage();
            this.ctrlRepExcel = new ctrlRepExcel();
            this.tabPersoon = new DevExpress.XtraTab.XtraTabPage();
            this.psbKlantEdit2 = new OurButton();
            this.psbSms = new OurButton();
            this.psbKlantPersoonEdit = new OurButton();
            this.psbKlantPersoonNew = new OurButton();
            this.psbEmailPersoon = new OurButton();
            this.psbKlantPersoonDelete = new OurButton();
            this.ctrlRepControllerPersoon = new ctrlRepController();
            this.psbClose2 = new OurButton();
            this.grdPersoon = new OurXtraGrid();
            this.grvPersoon = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ctrlRepExcelPersoon = new ctrlRepExcel();
            label28 = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            okLabel = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slbFuncties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFuncties.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKl_debnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKl_debnr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPostCodeStraal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPostCodeStraal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePostcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePostcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKlantengroepen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKlantengroepen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleContactpersoon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleContactpersoon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePlaats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePlaats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKlantType_overig.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlaatsing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOudeContacten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOudeContacten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKlantType_klant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePlaatsing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlaatsing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKl_kvk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKl_kvk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKl_slapend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbNiveaus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbNiveaus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBranches)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBranches.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOudeContacten)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOudeContacten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbOudeContacten.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKl_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKl_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKlantType_prospect.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).BeginInit();
            this.mnuEmail.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabKlant.SuspendLayout();
            this.tabPersoon.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbKlantEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbKlantPersoonEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbKlantPersoonNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmailPersoon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbKlantPersoonDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPersoon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPersoon)).BeginInit();
            this.SuspendLayout();
            // 
            // label28
            // 
            resources.ApplyResources(label28, "label28");
            label28.Name = "label28";
            // 
            // label27
            // 
            resources.ApplyResources(label27, "label27");
            label27.Name = "label27";
            // 
            // okLabel
            // 
            resources.ApplyResources(okLabel, "okLabel");
            okLabel.Name = "okLabel";
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvMain});
            this.grdMain.OurChoose += new OurXtraGrid.OurChooseEventHandler(this.psbEdit_Click);
            this.grdMain.OurSelect += new OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDummy});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            // 
            // colDummy
            // 
            resources.ApplyResources(this.colDummy, "colDummy");
            this.colDummy.Name = "colDummy";
            // 
            // psbNew
            // 
            resources.ApplyResources(this.psbNew, "psbNew");
            this.psbNew.Name = "psbNew";
            this.psbNew.Click += new System.EventHandler(this.psbNew_Click);
            // 
            // psbDelete
            // 
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // psbSelect
            // 
            resources.ApplyResources(this.psbSelect, "psbSelect");
            this.psbSelect.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSelect.Appearance.Font")));
            this.psbSelect.Appearance.Options.UseFont = true;
            this.psbSelect.Name = "psbSelect";
            this.psbSelect.Click += new System.EventHandler(this.psbSelect_Click);
            // 
            // groupBox1
            // 
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.groupBox1.Controls.Add(this.slbFuncties);
            this.groupBox1.Controls.Add(label28);
            this.groupBox1.Controls.Add(this.sleKl_debnr);
            this.groupBox1.Controls.Add(this.cmbPostCodeStraal);
            this.groupBox1.Controls.Add(label27);
            this.groupBox1.Controls.Add(this.slePostcode);
            this.groupBox1.Controls.Add(this.label11);
            this.groupBox1.Controls.Add(this.slbKlantengroepen);
            this.groupBox1.Controls.Add(this.sleTelefoon);
            this.groupBox1.Controls.Add(this.label10);
            this.groupBox1.Controls.Add(this.sleContactpersoon);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.slePlaats);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.chbKlantType_overig);
            this.groupBox1.Controls.Add(this.cmbPlaatsing);
            this.groupBox1.Controls.Add(this.cmbOudeContacten);
            this.groupBox1.Controls.Add(this.chbKlantType_klant);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.slePlaatsing);
            this.groupBox1.Controls.Add(this.chbPlaatsing);
            this.groupBox1.Controls.Add(this.sleKl_kvk);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.chbKl_slapend);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.slbNiveaus);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.slbBranches);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.CtrlFiliaal);
            this.groupBox1.Controls.Add(this.txtOudeContacten);
            this.groupBox1.Controls.Add(this.txtOudeContacten2);
            this.groupBox1.Controls.Add(this.sleOudeContacten);
            this.groupBox1.Controls.Add(this.chbOudeContacten);
            this.groupBox1.Controls.Add(okLabel);
            this.groupBox1.Controls.Add(this.sleKl_naam);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.chbKlantType_prospect);
            this.groupBox1.Controls.Add(this.psbSearch);
            this.groupBox1.Name = "groupBox1";
            // 
            // slbFuncties
            // 
            this.slbFuncties.BindByName = false;
            this.slbFuncties.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbFuncties, "slbFuncties");
            this.slbFuncties.Name = "slbFuncties";
            this.slbFuncties.OurReadOnly = true;
            this.slbFuncties.Properties.AutoHeight = ((bool)(resources.GetObject("slbFuncties.Properties.AutoHeight")));
            editorButtonImageOptions13.EnableTransparency = false;
            this.slbFuncties.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbFuncties.Properties.Buttons"))), resources.GetString("slbFuncties.Properties.Buttons1"), ((int)(resources.GetObject("slbFuncties.Properties.Buttons2"))), ((bool)(resources.GetObject("slbFuncties.Properties.Buttons3"))), ((bool)(resources.GetObject("slbFuncties.Properties.Buttons4"))), ((bool)(resources.GetObject("slbFuncties.Properties.Buttons5"))), editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject89, serializableAppearanceObject90, serializableAppearanceObject91, serializableAppearanceObject92, resources.GetString("slbFuncties.Properties.Buttons6"), resources.GetObject("slbFuncties.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbFuncties.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbFuncties.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbFuncties.Properties.Buttons10"))))});
            this.slbFuncties.Properties.ReadOnly = true;
            this.slbFuncties.SelectedId = -1;
            this.slbFuncties.SelectedIdList = "";
            this.slbFuncties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbFuncties_ButtonClick);
            this.slbFuncties.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // sleKl_debnr
            // 
            this.sleKl_debnr.BindByName = true;
            resources.ApplyResources(this.sleKl_debnr, "sleKl_debnr");
            this.sleKl_debnr.Name = "sleKl_debnr";
            this.sleKl_debnr.Properties.AutoHeight = ((bool)(resources.GetObject("sleKl_debnr.Properties.AutoHeight")));
            this.sleKl_debnr.Properties.Mask.EditMask = resources.GetString("sleKl_debnr.Properties.Mask.EditMask");
            this.sleKl_debnr.Properties.NullValuePrompt = resources.GetString("sleKl_debnr.Properties.NullValuePrompt");
            this.sleKl_debnr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // cmbPostCodeStraal
            // 
            this.cmbPostCodeStraal.BindByName = true;
            resources.ApplyResources(this.cmbPostCodeStraal, "cmbPostCodeStraal");
            this.cmbPostCodeStraal.Name = "cmbPostCodeStraal";
            this.cmbPostCodeStraal.Properties.AutoHeight = ((bool)(resources.GetObject("cmbPostCodeStraal.Properties.AutoHeight")));
            this.cmbPostCodeStraal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPostCodeStraal.Properties.Buttons"))))});
            this.cmbPostCodeStraal.Properties.DropDownRows = 15;
            this.cmbPostCodeStraal.Properties.Items.AddRange(new object[] {
            resources.GetString("cmbPostCodeStraal.Properties.Items"),
            resources.GetString("cmbPostCodeStraal.Properties.Items1"),
            resources.GetString("cmbPostCodeStraal.Properties.Items2"),
            resources.GetString("cmbPostCodeStraal.Properties.Items3"),
            resources.GetString("cmbPostCodeStraal.Properties.Items4"),
            resources.GetString("cmbPostCodeStraal.Properties.Items5"),
            resources.GetString("cmbPostCodeStraal.Properties.Items6"),
            resources.GetString("cmbPostCodeStraal.Properties.Items7"),
            resources.GetString("cmbPostCodeStraal.Properties.Items8"),
            resources.GetString("cmbPostCodeStraal.Properties.Items9"),
            resources.GetString("cmbPostCodeStraal.Properties.Items10"),
            resources.GetString("cmbPostCodeStraal.Properties.Items11"),
            resources.GetString("cmbPostCodeStraal.Properties.Items12"),
            resources.GetString("cmbPostCodeStraal.Properties.Items13"),
            resources.GetString("cmbPostCodeStraal.Properties.Items14")});
            this.cmbPostCodeStraal.Properties.NullValuePrompt = resources.GetString("cmbPostCodeStraal.Properties.NullValuePrompt");
            this.cmbPostCodeStraal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPostCodeStraal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // slePostcode
            // 
            this.slePostcode.BindByName = false;
            resources.ApplyResources(this.slePostcode, "slePostcode");
            this.slePostcode.Name = "slePostcode";
            this.slePostcode.Properties.AutoHeight = ((bool)(resources.GetObject("slePostcode.Properties.AutoHeight")));
            this.slePostcode.Properties.Mask.EditMask = resources.GetString("slePostcode.Properties.Mask.EditMask");
            this.slePostcode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePostcode.Properties.Mask.MaskType")));
            this.slePostcode.Properties.NullValuePrompt = resources.GetString("slePostcode.Properties.NullValuePrompt");
            this.slePostcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // slbKlantengroepen
            // 
            this.slbKlantengroepen.BindByName = false;
            this.slbKlantengroepen.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbKlantengroepen, "slbKlantengroepen");
            this.slbKlantengroepen.Name = "slbKlantengroepen";
            this.slbKlantengroepen.OurReadOnly = true;
            this.slbKlantengroepen.Properties.AutoHeight = ((bool)(resources.GetObject("slbKlantengroepen.Properties.AutoHeight")));
            editorButtonImageOptions14.EnableTransparency = false;
            this.slbKlantengroepen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbKlantengroepen.Properties.Buttons"))), resources.GetString("slbKlantengroepen.Properties.Buttons1"), ((int)(resources.GetObject("slbKlantengroepen.Properties.Buttons2"))), ((bool)(resources.GetObject("slbKlantengroepen.Properties.Buttons3"))), ((bool)(resources.GetObject("slbKlantengroepen.Properties.Buttons4"))), ((bool)(resources.GetObject("slbKlantengroepen.Properties.Buttons5"))), editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject93, serializableAppearanceObject94, serializableAppearanceObject95, serializableAppearanceObject96, resources.GetString("slbKlantengroepen.Properties.Buttons6"), resources.GetObject("slbKlantengroepen.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbKlantengroepen.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbKlantengroepen.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbKlantengroepen.Properties.Buttons10"))))});
            this.slbKlantengroepen.Properties.Mask.EditMask = resources.GetString("slbKlantengroepen.Properties.Mask.EditMask");
            this.slbKlantengroepen.Properties.NullValuePrompt = resources.GetString("slbKlantengroepen.Properties.NullValuePrompt");
            this.slbKlantengroepen.Properties.ReadOnly = true;
            this.slbKlantengroepen.SelectedId = -1;
            this.slbKlantengroepen.SelectedIdList = "";
            this.slbKlantengroepen.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbKlantengroepen_ButtonClick);
            this.slbKlantengroepen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // sleTelefoon
            // 
            this.sleTelefoon.BindByName = true;
            resources.ApplyResources(this.sleTelefoon, "sleTelefoon");
            this.sleTelefoon.Name = "sleTelefoon";
            this.sleTelefoon.Properties.AutoHeight = ((bool)(resources.GetObject("sleTelefoon.Properties.AutoHeight")));
            this.sleTelefoon.Properties.Mask.EditMask = resources.GetString("sleTelefoon.Properties.Mask.EditMask");
            this.sleTelefoon.Properties.NullValuePrompt = resources.GetString("sleTelefoon.Properties.NullValuePrompt");
            this.sleTelefoon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // sleContactpersoon
            // 
            this.sleContactpersoon.BindByName = true;
            resources.ApplyResources(this.sleContactpersoon, "sleContactpersoon");
            this.sleContactpersoon.Name = "sleContactpersoon";
            this.sleContactpersoon.Properties.AutoHeight = ((bool)(resources.GetObject("sleContactpersoon.Properties.AutoHeight")));
            this.sleContactpersoon.Properties.Mask.EditMask = resources.GetString("sleContactpersoon.Properties.Mask.EditMask");
            this.sleContactpersoon.Properties.NullValuePrompt = resources.GetString("sleContactpersoon.Properties.NullValuePrompt");
            this.sleContactpersoon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // slePlaats
            // 
            this.slePlaats.BindByName = true;
            resources.ApplyResources(this.slePlaats, "slePlaats");
            this.slePlaats.Name = "slePlaats";
            this.slePlaats.Properties.AutoHeight = ((bool)(resources.GetObject("slePlaats.Properties.AutoHeight")));
            this.slePlaats.Properties.Mask.EditMask = resources.GetString("slePlaats.Properties.Mask.EditMask");
            this.slePlaats.Properties.NullValuePrompt = resources.GetString("slePlaats.Properties.NullValuePrompt");
            this.slePlaats.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // chbKlantType_overig
            // 
            this.chbKlantType_overig.BindByName = true;
            resources.ApplyResources(this.chbKlantType_overig, "chbKlantType_overig");
            this.chbKlantType_overig.Name = "chbKlantType_overig";
            this.chbKlantType_overig.Properties.Caption = resources.GetString("chbKlantType_overig.Properties.Caption");
            this.chbKlantType_overig.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // cmbPlaatsing
            // 
            this.cmbPlaatsing.BindByName = true;
            resources.ApplyResources(this.cmbPlaatsing, "cmbPlaatsing");
            this.cmbPlaatsing.Name = "cmbPlaatsing";
            this.cmbPlaatsing.Properties.AutoHeight = ((bool)(resources.GetObject("cmbPlaatsing.Properties.AutoHeight")));
            this.cmbPlaatsing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPlaatsing.Properties.Buttons"))))});
            this.cmbPlaatsing.Properties.Items.AddRange(new object[] {
            resources.GetString("cmbPlaatsing.Properties.Items"),
            resources.GetString("cmbPlaatsing.Properties.Items1")});
            this.cmbPlaatsing.Properties.NullValuePrompt = resources.GetString("cmbPlaatsing.Properties.NullValuePrompt");
            this.cmbPlaatsing.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // cmbOudeContacten
            // 
            this.cmbOudeContacten.BindByName = true;
            resources.ApplyResources(this.cmbOudeContacten, "cmbOudeContacten");
            this.cmbOudeContacten.Name = "cmbOudeContacten";
            this.cmbOudeContacten.Properties.AutoHeight = ((bool)(resources.GetObject("cmbOudeContacten.Properties.AutoHeight")));
            this.cmbOudeContacten.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbOudeContacten.Properties.Buttons"))))});
            this.cmbOudeContacten.Properties.Items.AddRange(new object[] {
            resources.GetString("cmbOudeContacten.Properties.Items"),
            resources.GetString("cmbOudeContacten.Properties.Items1")});
            this.cmbOudeContacten.Properties.NullValuePrompt = resources.GetString("cmbOudeContacten.Properties.NullValuePrompt");
            this.cmbOudeContacten.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // chbKlantType_klant
            // 
            this.chbKlantType_klant.BindByName = true;
            resources.ApplyResources(this.chbKlantType_klant, "chbKlantType_klant");
            this.chbKlantType_klant.Name = "chbKlantType_klant";
            this.chbKlantType_klant.Properties.Caption = resources.GetString("chbKlantType_klant.Properties.Caption");
            this.chbKlantType_klant.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // slePlaatsing
            // 
            this.slePlaatsing.BindByName = true;
            resources.ApplyResources(this.slePlaatsing, "slePlaatsing");
            this.slePlaatsing.Name = "slePlaatsing";
            this.slePlaatsing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.slePlaatsing.Properties.IsFloatValue = false;
            this.slePlaatsing.Properties.Mask.EditMask = resources.GetString("slePlaatsing.Properties.Mask.EditMask");
            this.slePlaatsing.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.slePlaatsing.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.slePlaatsing.Properties.NullValuePrompt = resources.GetString("slePlaatsing.Properties.NullValuePrompt");
            this.slePlaatsing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // chbPlaatsing
            // 
            this.chbPlaatsing.BindByName = false;
            resources.ApplyResources(this.chbPlaatsing, "chbPlaatsing");
            this.chbPlaatsing.Name = "chbPlaatsing";
            this.chbPlaatsing.Properties.Caption = resources.GetString("chbPlaatsing.Properties.Caption");
            this.chbPlaatsing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // sleKl_kvk
            // 
            this.sleKl_kvk.BindByName = true;
            resources.ApplyResources(this.sleKl_kvk, "sleKl_kvk");
            this.sleKl_kvk.Name = "sleKl_kvk";
            this.sleKl_kvk.Properties.AutoHeight = ((bool)(resources.GetObject("sleKl_kvk.Properties.AutoHeight")));
            this.sleKl_kvk.Properties.Mask.EditMask = resources.GetString("sleKl_kvk.Properties.Mask.EditMask");
            this.sleKl_kvk.Properties.NullValuePrompt = resources.GetString("sleKl_kvk.Properties.NullValuePrompt");
            this.sleKl_kvk.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // chbKl_slapend
            // 
            this.chbKl_slapend.BindByName = true;
            resources.ApplyResources(this.chbKl_slapend, "chbKl_slapend");
            this.chbKl_slapend.Name = "chbKl_slapend";
            this.chbKl_slapend.Properties.Caption = resources.GetString("chbKl_slapend.Properties.Caption");
            this.chbKl_slapend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // slbNiveaus
            // 
            this.slbNiveaus.BindByName = false;
            this.slbNiveaus.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbNiveaus, "slbNiveaus");
            this.slbNiveaus.Name = "slbNiveaus";
            this.slbNiveaus.OurReadOnly = true;
            this.slbNiveaus.Properties.AutoHeight = ((bool)(resources.GetObject("slbNiveaus.Properties.AutoHeight")));
            editorButtonImageOptions15.EnableTransparency = false;
            this.slbNiveaus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbNiveaus.Properties.Buttons"))), resources.GetString("slbNiveaus.Properties.Buttons1"), ((int)(resources.GetObject("slbNiveaus.Properties.Buttons2"))), ((bool)(resources.GetObject("slbNiveaus.Properties.Buttons3"))), ((bool)(resources.GetObject("slbNiveaus.Properties.Buttons4"))), ((bool)(resources.GetObject("slbNiveaus.Properties.Buttons5"))), editorButtonImageOptions15, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject97, serializableAppearanceObject98, serializableAppearanceObject99, serializableAppearanceObject100, resources.GetString("slbNiveaus.Properties.Buttons6"), resources.GetObject("slbNiveaus.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbNiveaus.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbNiveaus.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbNiveaus.Properties.Buttons10"))))});
            this.slbNiveaus.Properties.Mask.EditMask = resources.GetString("slbNiveaus.Properties.Mask.EditMask");
            this.slbNiveaus.Properties.NullValuePrompt = resources.GetString("slbNiveaus.Properties.NullValuePrompt");
            this.slbNiveaus.Properties.ReadOnly = true;
            this.slbNiveaus.SelectedId = -1;
            this.slbNiveaus.SelectedIdList = "";
            this.slbNiveaus.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbNiveaus_ButtonClick);
            this.slbNiveaus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // slbBranches
            // 
            this.slbBranches.BindByName = false;
            this.slbBranches.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbBranches, "slbBranches");
            this.slbBranches.Name = "slbBranches";
            this.slbBranches.OurReadOnly = true;
            this.slbBranches.Properties.AutoHeight = ((bool)(resources.GetObject("slbBranches.Properties.AutoHeight")));
            editorButtonImageOptions16.EnableTransparency = false;
            this.slbBranches.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbBranches.Properties.Buttons"))), resources.GetString("slbBranches.Properties.Buttons1"), ((int)(resources.GetObject("slbBranches.Properties.Buttons2"))), ((bool)(resources.GetObject("slbBranches.Properties.Buttons3"))), ((bool)(resources.GetObject("slbBranches.Properties.Buttons4"))), ((bool)(resources.GetObject("slbBranches.Properties.Buttons5"))), editorButtonImageOptions16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject101, serializableAppearanceObject102, serializableAppearanceObject103, serializableAppearanceObject104, resources.GetString("slbBranches.Properties.Buttons6"), resources.GetObject("slbBranches.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbBranches.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbBranches.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbBranches.Properties.Buttons10"))))});
            this.slbBranches.Properties.Mask.EditMask = resources.GetString("slbBranches.Properties.Mask.EditMask");
            this.slbBranches.Properties.NullValuePrompt = resources.GetString("slbBranches.Properties.NullValuePrompt");
            this.slbBranches.Properties.ReadOnly = true;
            this.slbBranches.SelectedId = -1;
            this.slbBranches.SelectedIdList = "";
            this.slbBranches.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbBranches_ButtonClick);
            this.slbBranches.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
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
            this.CtrlFiliaal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // txtOudeContacten
            // 
            resources.ApplyResources(this.txtOudeContacten, "txtOudeContacten");
            this.txtOudeContacten.Name = "txtOudeContacten";
            // 
            // txtOudeContacten2
            // 
            resources.ApplyResources(this.txtOudeContacten2, "txtOudeContacten2");
            this.txtOudeContacten2.Name = "txtOudeContacten2";
            // 
            // sleOudeContacten
            // 
            this.sleOudeContacten.BindByName = true;
            resources.ApplyResources(this.sleOudeContacten, "sleOudeContacten");
            this.sleOudeContacten.Name = "sleOudeContacten";
            this.sleOudeContacten.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleOudeContacten.Properties.IsFloatValue = false;
            this.sleOudeContacten.Properties.Mask.EditMask = resources.GetString("sleOudeContacten.Properties.Mask.EditMask");
            this.sleOudeContacten.Properties.MaxValue = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.sleOudeContacten.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.sleOudeContacten.Properties.NullValuePrompt = resources.GetString("sleOudeContacten.Properties.NullValuePrompt");
            this.sleOudeContacten.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // chbOudeContacten
            // 
            this.chbOudeContacten.BindByName = false;
            resources.ApplyResources(this.chbOudeContacten, "chbOudeContacten");
            this.chbOudeContacten.Name = "chbOudeContacten";
            this.chbOudeContacten.Properties.Caption = resources.GetString("chbOudeContacten.Properties.Caption");
            this.chbOudeContacten.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // sleKl_naam
            // 
            this.sleKl_naam.BindByName = true;
            resources.ApplyResources(this.sleKl_naam, "sleKl_naam");
            this.sleKl_naam.Name = "sleKl_naam";
            this.sleKl_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleKl_naam.Properties.AutoHeight")));
            this.sleKl_naam.Properties.Mask.EditMask = resources.GetString("sleKl_naam.Properties.Mask.EditMask");
            this.sleKl_naam.Properties.NullValuePrompt = resources.GetString("sleKl_naam.Properties.NullValuePrompt");
            this.sleKl_naam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // chbKlantType_prospect
            // 
            this.chbKlantType_prospect.BindByName = true;
            resources.ApplyResources(this.chbKlantType_prospect, "chbKlantType_prospect");
            this.chbKlantType_prospect.Name = "chbKlantType_prospect";
            this.chbKlantType_prospect.Properties.Caption = resources.GetString("chbKlantType_prospect.Properties.Caption");
            this.chbKlantType_prospect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownZoeken);
            // 
            // psbSearch
            // 
            resources.ApplyResources(this.psbSearch, "psbSearch");
            this.psbSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbSearch.ImageOptions.SvgImage")));
            this.psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.None;
            this.psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.psbSearch.Name = "psbSearch";
            this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
            // 
            // ctrlRepController
            // 
            resources.ApplyResources(this.ctrlRepController, "ctrlRepController");
            this.ctrlRepController.Name = "ctrlRepController";
            this.ctrlRepController.Rep = null;
            this.ctrlRepController.OurRepChanged += new ctrlRepController.OurRepChangedEventHandler(this.ctrlRepController_OurRepChanged);
            // 
            // psbExport
            // 
            resources.ApplyResources(this.psbExport, "psbExport");
            this.psbExport.Name = "psbExport";
            this.psbExport.Click += new System.EventHandler(this.psbExport_Click);
            // 
            // psbEdit
            // 
            resources.ApplyResources(this.psbEdit, "psbEdit");
            this.psbEdit.Name = "psbEdit";
            this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click);
            // 
            // psbEmail
            // 
            resources.ApplyResources(this.psbEmail, "psbEmail");
            this.psbEmail.ContextMenuStrip = this.mnuEmail;
            this.psbEmail.Name = "psbEmail";
            this.psbEmail.Click += new System.EventHandler(this.psbEmail_Click);
            // 
            // mnuEmail
            // 
            this.mnuEmail.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mniEmailAlg,
            this.mniEmailPersoon,
            this.mniEmailPersoonCorr,
            this.mniEmailAlgPersoon});
            this.mnuEmail.Name = "mnuEmail";
            resources.ApplyResources(this.mnuEmail, "mnuEmail");
            // 
            // mniEmailAlg
            // 
            this.mniEmailAlg.Name = "mniEmailAlg";
            resources.ApplyResources(this.mniEmailAlg, "mniEmailAlg");
            this.mniEmailAlg.Click += new System.EventHandler(this.mniEmailAlg_Click);
            // 
            // mniEmailPersoon
            // 
            this.mniEmailPersoon.Name = "mniEmailPersoon";
            resources.ApplyResources(this.mniEmailPersoon, "mniEmailPersoon");
            this.mniEmailPersoon.Click += new System.EventHandler(this.mniEmailPersoon_Click);
            // 
            // mniEmailPersoonCorr
            // 
            this.mniEmailPersoonCorr.Name = "mniEmailPersoonCorr";
            resources.ApplyResources(this.mniEmailPersoonCorr, "mniEmailPersoonCorr");
            this.mniEmailPersoonCorr.Click += new System.EventHandler(this.mniEmailPersoonCorr_Click);
            // 
            // mniEmailAlgPersoon
            // 
            this.mniEmailAlgPersoon.Name = "mniEmailAlgPersoon";
            resources.ApplyResources(this.mniEmailAlgPersoon, "mniEmailAlgPersoon");
            this.mniEmailAlgPersoon.Click += new System.EventHandler(this.mniEmailAlgPersoon_Click);
            // 
            // mnuPsbEditMulti
            // 
            this.mnuPsbEditMulti.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniContactInsert});
            // 
            // mniContactInsert
            // 
            this.mniContactInsert.Index = 0;
            resources.ApplyResources(this.mniContactInsert, "mniContactInsert");
            this.mniContactInsert.Click += new System.EventHandler(this.mniContactInsert_ClickAsync);
            // 
            // psbEditMulti
            // 
            resources.ApplyResources(this.psbEditMulti, "psbEditMulti");
            this.psbEditMulti.Name = "psbEditMulti";
            this.psbEditMulti.ArrowButtonClick += new System.EventHandler(this.psbEditMulti_ArrowButtonClick);
            this.psbEditMulti.Click += new System.EventHandler(this.psbEditMulti_Click);
            // 
            // psbDocs
            // 
            resources.ApplyResources(this.psbDocs, "psbDocs");
            this.psbDocs.Name = "psbDocs";
            this.psbDocs.Click += new System.EventHandler(this.psbDocs_Click);
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabKlant;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabKlant,
            this.tabPersoon});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
            // 
            // tabKlant
            // 
            this.tabKlant.Controls.Add(this.ctrlRepExcel);
            this.tabKlant.Controls.Add(this.grdMain);
            this.tabKlant.Controls.Add(this.psbEdit);
            this.tabKlant.Controls.Add(this.psbEditMulti);
            this.tabKlant.Controls.Add(this.psbSelect);
            this.tabKlant.Controls.Add(this.psbClose);
            this.tabKlant.Controls.Add(this.ctrlRepController);
            this.tabKlant.Controls.Add(this.psbNew);
            this.tabKlant.Controls.Add(this.psbEmail);
            this.tabKlant.Controls.Add(this.psbDelete);
            this.tabKlant.Controls.Add(this.psbExport);
            this.tabKlant.Controls.Add(this.psbDocs);
            this.tabKlant.Name = "tabKlant";
            resources.ApplyResources(this.tabKlant, "tabKlant");
            // 
            // ctrlRepExcel
            // 
            resources.ApplyResources(this.ctrlRepExcel, "ctrlRepExcel");
            this.ctrlRepExcel.Name = "ctrlRepExcel";
            this.ctrlRepExcel.Rep = null;
            this.ctrlRepExcel.OurClick += new ctrlRepExcel.OurClickEventHandler(this.ctrlRepExcel_OurClick);
            // 
            // tabPersoon
            // 
            this.tabPersoon.Controls.Add(this.ctrlRepExcelPersoon);
            this.tabPersoon.Controls.Add(this.psbKlantEdit2);
            this.tabPersoon.Controls.Add(this.psbSms);
            this.tabPersoon.Controls.Add(this.psbKlantPersoonEdit);
            this.tabPersoon.Controls.Add(this.psbKlantPersoonNew);
            this.tabPersoon.Controls.Add(this.psbEmailPersoon);
            this.tabPersoon.Controls.Add(this.psbKlantPersoonDelete);
            this.tabPersoon.Controls.Add(this.ctrlRepControllerPersoon);
            this.tabPersoon.Controls.Add(this.psbClose2);
            this.tabPersoon.Controls.Add(this.grdPersoon);
            this.tabPersoon.Name = "tabPersoon";
            resources.ApplyResources(this.tabPersoon, "tabPersoon");
            // 
            // psbKlantEdit2
            // 
            resources.ApplyResources(this.psbKlantEdit2, "psbKlantEdit2");
            this.psbKlantEdit2.Name = "psbKlantEdit2";
            this.psbKlantEdit2.Click += new System.EventHandler(this.psbKlantEdit2_Click);
            // 
            // psbSms
            // 
            resources.ApplyResources(this.psbSms, "psbSms");
            this.psbSms.ContextMenuStrip = this.mnuEmail;
            this.psbSms.Name = "psbSms";
            this.psbSms.Click += new System.EventHandler(this.psbSms_Click);
            // 
            // psbKlantPersoonEdit
            // 
            resources.ApplyResources(this.psbKlantPersoonEdit, "psbKlantPersoonEdit");
            this.psbKlantPersoonEdit.Name = "psbKlantPersoonEdit";
            this.psbKlantPersoonEdit.Click += new System.EventHandler(this.psbKlantPersoonEdit_Click);
            // 
            // psbKlantPersoonNew
            // 
            resources.ApplyResources(this.psbKlantPersoonNew, "psbKlantPersoonNew");
            this.psbKlantPersoonNew.Name = "psbKlantPersoonNew";
            this.psbKlantPersoonNew.Click += new System.EventHandler(this.psbKlantPersoonNew_Click);
            // 
            // psbEmailPersoon
            // 
            resources.ApplyResources(this.psbEmailPersoon, "psbEmailPersoon");
            this.psbEmailPersoon.ContextMenuStrip = this.mnuEmail;
            this.psbEmailPersoon.Name = "psbEmailPersoon";
            this.psbEmailPersoon.Click += new System.EventHandler(this.psbEmailPersoon_Click);
            // 
            // psbKlantPersoonDelete
            // 
            resources.ApplyResources(this.psbKlantPersoonDelete, "psbKlantPersoonDelete");
            this.psbKlantPersoonDelete.Name = "psbKlantPersoonDelete";
            this.psbKlantPersoonDelete.Click += new System.EventHandler(this.psbKlantPersoonDelete_Click);
            // 
            // ctrlRepControllerPersoon
            // 
            resources.ApplyResources(this.ctrlRepControllerPersoon, "ctrlRepControllerPersoon");
            this.ctrlRepControllerPersoon.Name = "ctrlRepControllerPersoon";
            this.ctrlRepControllerPersoon.Rep = null;
            this.ctrlRepControllerPersoon.OurRepChanged += new ctrlRepController.OurRepChangedEventHandler(this.ctrlRepControllerPersoon_OurRepChanged);
            // 
            // psbClose2
            // 
            resources.ApplyResources(this.psbClose2, "psbClose2");
            this.psbClose2.Name = "psbClose2";
            this.psbClose2.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // grdPersoon
            // 
            resources.ApplyResources(this.grdPersoon, "grdPersoon");
            this.grdPersoon.CustomSortColumnNames = null;
            this.grdPersoon.MainView = this.grvPersoon;
            this.grdPersoon.Name = "grdPersoon";
            this.grdPersoon.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPersoon});
            this.grdPersoon.OurChoose += new OurXtraGrid.OurChooseEventHandler(this.psbKlantPersoonEdit_Click);
            this.grdPersoon.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(this.grdPersoon_OurDataRefresh);
            // 
            // grvPersoon
            // 
            this.grvPersoon.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1});
            this.grvPersoon.GridControl = this.grdPersoon;
            this.grvPersoon.Name = "grvPersoon";
            this.grvPersoon.OptionsView.ColumnAutoWidth = false;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.Name = "gridColumn1";
            // 
            // ctrlRepExcelPersoon
            // 
            resources.ApplyResources(this.ctrlRepExcelPersoon, "ctrlRepExcelPersoon");
            this.ctrlRepExcelPersoon.Name = "ctrlRepExcelPersoon";
            this.ctrlRepExcelPersoon.Rep = null;
            this.ctrlRepExcelPersoon.OurClick += new ctrlRepExcel.OurClickEventHandler(this.ctrlRepExcelPersoon_OurClick);
            // 
            // FormKlant
            // 
            this.AdjustToBiggerScreen = true;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.groupBox1);
            this.Name = "FormKlant";
            this.OurBeforeShow += new OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slbFuncties.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFuncties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKl_debnr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKl_debnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPostCodeStraal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPostCodeStraal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePostcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePostcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKlantengroepen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKlantengroepen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleContactpersoon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleContactpersoon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePlaats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePlaats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKlantType_overig.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlaatsing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOudeContacten.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbOudeContacten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKlantType_klant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePlaatsing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPlaatsing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKl_kvk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKl_kvk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKl_slapend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbNiveaus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbNiveaus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBranches.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBranches)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOudeContacten.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOudeContacten)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbOudeContacten.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKl_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKl_naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKlantType_prospect.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).EndInit();
            this.mnuEmail.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabKlant.ResumeLayout(false);
            this.tabPersoon.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbKlantEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbKlantPersoonEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbKlantPersoonNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmailPersoon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbKlantPersoonDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPersoon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPersoon)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Runs before the form is shown and must precede any data load. It binds the grid lists
        /// and subscribes grdMain to the KLANT refresh token and grdPersoon to KLANT and
        /// KLANTPERSOON. It also creates the two Rep objects that GetData and the column builders
        /// read.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e) {
            grdMain.RegisterForRefreshMessage("KLANT");
            grdMain.DataSource = mainList;
            grdPersoon.RegisterForRefreshMessage("KLANT");
            grdPersoon.RegisterForRefreshMessage("KLANTPERSOON");
            grdPersoon.DataSource = persoonList;

            // The Excel handler for this tab builds a separate Rep with the same first argument,
            // 6; the persons tab pairs 28 the same way.
            rep = new Rep(6, RepTypeEnum.Zoeken, false);
            rep.SetControl(ctrlRepController, ctrlRepExcel);
            AppFunctions.SetRepLanguage(rep);
            repPersoon = new Rep(28, RepTypeEnum.Zoeken, false);
            repPersoon.SetControl(ctrlRepControllerPersoon, ctrlRepExcelPersoon);
            AppFunctions.SetRepLanguage(repPersoon);

            // CtrlFiliaal's checked values become FiliaalIds in GetCrit.
            CtrlFiliaal.Fill(await AppClass.Instance.FilRechten.GetListFiliaalKlant_LezenSchrijven());
            chbKlantType_klant.Checked = true;
            // The klant box is always preset; the prospect box is preset only outside selection
            // mode and only when the application setting asks for it.
            if (!IsSelectForm && AppClass.Instance.AppSet.se_klantincludeprospect)
                chbKlantType_prospect.Checked = true;

            // Only the first tab's columns are built here; the persons tab builds its columns on
            // first activation.
            CreateColumns();
            // With se_klantenstartleeg set, the grid starts empty and latestSearch stays at
            // MinValue. Opening the persons tab then loads nothing until the user searches,
            // because MinValue is not older than MinValue.
            if (!AppClass.Instance.AppSet.se_klantenstartleeg) {
                latestSearch = DateTime.Now;
                await GetData();
            }

            // Action-count updates arrive under the ACTIE token and are applied in place by
            // HandleRefreshMessage instead of reloading.
            Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", HandleRefreshMessage);

            // Selection mode keeps psbSelect and hides editing, export and the persons tab.
            // Otherwise psbSelect is hidden and both grids allow multi-select, which the e-mail,
            // docs, export and multi-edit actions read through their selected rows.
            if (IsSelectForm) {
                this.Text = StringFactory.Selecteren(SoltaZaStrings.Klant);
                psbDelete.Visible = false;
                psbExport.Visible = false;
                psbEditMulti.Visible = false;
                psbDocs.Visible = false;
                psbEmail.Visible = false;
                ctrlRepController.Visible = false;
                ctrlRepControllerPersoon.Visible = false;
                tabPersoon.PageVisible = false;
            }
            else {
                this.Text = StringFactory.Overzicht(SoltaZaStrings.Klanten);
                psbSelect.Visible = false;
                grvMain.OptionsSelection.MultiSelect = true;
                grvPersoon.OptionsSelection.MultiSelect = true;
            }

            // The permission checks come after the mode switch and only hide, disable or relabel,
            // so a control hidden in selection mode stays hidden.
            if (!UserPermItem.Delete) {
                psbDelete.Visible = false;
            }

            if (!UserPermItem.Insert) {
                psbNew.Visible = false;
            }

            if (!UserPermItem.ViewOrEdit) {
                psbEdit.Visible = false;
                psbEditMulti.Visible = false;
            }

            // A view-only user keeps psbEdit, relabelled Raadplegen, and loses multi-edit.
            if (UserPermItem.View) {
                psbEdit.Text = SoltaZaStrings.Raadplegen;
                psbEditMulti.Visible = false;
            }

            // Person add, edit and delete need the form-wide Edit right here; when clicked,
            // CheckEditRechten also checks the right per filiaal.
            if (!UserPermItem.Edit) {
                psbKlantPersoonEdit.Visible = false;
                psbKlantPersoonNew.Visible = false;
                psbKlantPersoonDelete.Visible = false;
            }

            if (!AppClass.Instance.ExcelEnabled) {
                ctrlRepExcel.Enabled = false;
                ctrlRepExcelPersoon.Enabled = false;
            }

            if (!AppClass.Instance.ExportEnabled)
                psbExport.Enabled = false;

            // The old-contacts filter controls follow a separate permission item,
            // FORMKLANTCONTACT.
            UserPerm up = new UserPerm();
            UserPermItem upi = up.GetItem("FORMKLANTCONTACT");
            if (!upi.Enabled) {
                cmbOudeContacten.Visible = false;
                chbOudeContacten.Visible = false;
                txtOudeContacten.Visible = false;
                txtOudeContacten2.Visible = false;
                sleOudeContacten.Visible = false;
            }

            // SMS needs both the licence flag and the FORMSMS permission.
            if (AppClass.Instance.LicSms) {
                up = new UserPerm();
                psbSms.Enabled = up.GetItem("FORMSMS").Enabled;
            }
            else {
                psbSms.Enabled = false;
            }
        }

        /// <summary>
        /// Loads the first tab using the current filters and rep's sort order, then merges the
        /// result into the bound mainList through RefreshFromNewList.
        /// </summary>
        private async Task GetData() {
            KlantRepoGetListCriteria crit = GetCrit();
            List<KlantModel> newList = await repo.GetList(crit, rep.SortOrder);
            grdMain.RefreshFromNewList(grvMain, mainList, newList);
        }

        /// <summary>
        /// Persons-tab counterpart of GetData, using GetKlantAndPersoonList and repPersoon's sort
        /// order.
        /// </summary>
        private async Task GetPersoonData() {
            var crit = GetCrit();
            var newList = await repo.GetKlantAndPersoonList(crit, repPersoon.SortOrder);
            grdPersoon.RefreshFromNewList(grvPersoon, persoonList, newList);
        }

        /// <summary>
        /// Builds a fresh criteria object from the filter controls on each call, so both tabs
        /// always search with what is on screen now; text fields are trimmed first.
        /// </summary>
        private KlantRepoGetListCriteria GetCrit() {
            KlantRepoGetListCriteria crit = new KlantRepoGetListCriteria();
            crit.FiliaalIds = CtrlFiliaal.CheckedValueList;
            crit.Naam = sleKl_naam.Text.Trim();
            crit.Debnr = sleKl_debnr.Text.Trim();
            crit.Plaats = slePlaats.Text.Trim();
            crit.InclSlapend = chbKl_slapend.Checked;
            crit.NaamContactpersoon = sleContactpersoon.Text.Trim();
            crit.Telefoon = sleTelefoon.Text.Trim();
            crit.Kvk = sleKl_kvk.Text.Trim();
            crit.Type_Klant = chbKlantType_klant.Checked;
            crit.Type_Prospect = chbKlantType_prospect.Checked;
            crit.Type_Overig = chbKlantType_overig.Checked;
            // The contact filter applies only when its check box is ticked. Any combo text other
            // than Geen or No sets HeeftContact to true, and the spin value supplies the day
            // count; with the box unticked, these criteria keep their defaults.
            if (chbOudeContacten.Checked) {
                crit.HeeftContact = cmbOudeContacten.Text != "Geen" && cmbOudeContacten.Text != "No";
                crit.HeeftContact_dagen = sleOudeContacten.Value.ConvertToInt32();
            }

            // The placement filter follows the same rule as the contact filter.
            if (chbPlaatsing.Checked) {
                crit.HeeftPlaatsing = cmbPlaatsing.Text != "Geen" && cmbPlaatsing.Text != "No";
                crit.HeeftPlaatsing_dagen = slePlaatsing.Value.ConvertToInt32();
            }

            // The id lists come from the selector dialogs, not from the editors' text.
            crit.BrancheIds = brancheIdList;
            crit.NiveauIds = niveauIdList;
            crit.KlantGroepIds = groepIdList;
            crit.FunctieIds = functieIdList;
            crit.Postcode = slePostcode.Text.Trim();
            crit.PostcodeRange = cmbPostCodeStraal.Text.ConvertToInt32();
            return crit;
        }

        /// <summary>
        /// Adds one grid column per report field of rep in list order, giving each a consecutive
        /// VisibleIndex from 0. ctrlRepController_OurRepChanged clears grvMain's columns before
        /// calling this again.
        /// </summary>
        void CreateColumns() {
            int i = 0;
            foreach (RepFieldModel fr in rep.RepFieldList) {
                GridColumn gc = rep.RepGridColumn(fr);
                gc.VisibleIndex = i++;
                grvMain.Columns.Add(gc);
            }
        }

        /// <summary>
        /// Persons-tab counterpart of CreateColumns, run on the tab's first activation and after a
        /// report change.
        /// </summary>
        void CreatePersoonColumns() {
            int i = 0;
            foreach (RepFieldModel fr in repPersoon.RepFieldList) {
                // Columns are built through repPersoon, with field definitions from repPersoon.
                GridColumn gc = repPersoon.RepGridColumn(fr);
                gc.VisibleIndex = i++;
                grvPersoon.Columns.Add(gc);
            }
        }

        /// <summary>
        /// Opens FormKlantEdit with MainId -1, which marks a new record.
        /// </summary>
        async void psbNew_Click(object sender, EventArgs e) {
            using (new HourGlass()) {
                FormKlantEdit newForm = new FormKlantEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.MainId = -1;
                await newForm.Show();
            }
        }

        /// <summary>
        /// Shared by the button and grdMain's OurChoose event, so the permission check also guards
        /// the grid gesture. Nothing happens without a focused row.
        /// </summary>
        async void psbEdit_Click(object sender, EventArgs e) {
            if (UserPermItem.ViewOrEdit) {
                KlantModel m = grdMain.GetFocusedObject(grvMain) as KlantModel;
                if (m != null) {
                    await FormKlantEdit.StartForm(m.kl_id, CurrentScreen);
                }
            }
        }

        private void psbClose_Click(object sender, EventArgs e) {
            Close();
        }

        void psbSelect_Click(object sender, EventArgs e) {
            AcceptSelection();
        }

        /// <summary>
        /// Asks for two confirmations before deleting the focused klant. On success it sends the
        /// KLANT token, which both grids registered for in BeforeShow; on failure it shows a
        /// message.
        /// </summary>
        async void psbDelete_Click(object sender, EventArgs e) {
            KlantModel m = grdMain.GetFocusedObject(grvMain) as KlantModel;
            if (m != null) {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormKlant_KlantWordVerwijderdZeker)) {
                    if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, SoltaZaStrings.WeetUHetEchtZeker)) {
                        if (await repo.Delete(m.kl_id))
                            MessengerHelper.SendOurRefreshMessage("KLANT");
                        else
                            AppFunctions.ToonInfoVerwijderenMislukt();
                    }
                }
            }
        }

        /// <summary>
        /// Reloads the first tab with whatever filters are on screen at that moment.
        /// </summary>
        private async void grdMain_OurDataRefresh(object sender, EventArgs e) {
            await GetData();
        }

        /// <summary>
        /// Loads only the visible tab and stamps latestSearch and that tab's refresh time with the
        /// same value. For example, a search at time T on the klant tab sets latestSearch and
        /// latestTabKlantRefresh to T. The persons stamp stays older, so switching tabs loads the
        /// persons once.
        /// </summary>
        private async void psbSearch_Click(object sender, EventArgs e) {
            latestSearch = DateTime.Now;
            using (new HourGlass()) {
                if (tabControl.SelectedTabPage == tabKlant) {
                    latestTabKlantRefresh = latestSearch;
                    await GetData();
                }
                else if (tabControl.SelectedTabPage == tabPersoon) {
                    latestTabPersoonRefresh = latestSearch;
                    await GetPersoonData();
                }
            }
        }

        /// <summary>
        /// Reloads a tab only if a search happened after its last load; without a new search,
        /// switching back and forth keeps the rows already shown. The persons columns are built
        /// lazily: while grvPersoon holds only its single designer column, the report columns are
        /// added first.
        /// </summary>
        private async void tabControl_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
            if (tabControl.SelectedTabPage == tabKlant) {
                if (latestTabKlantRefresh < latestSearch) {
                    latestTabKlantRefresh = latestSearch;
                    await GetData();
                }
            }
            else if (tabControl.SelectedTabPage == tabPersoon) {
                if (grvPersoon.Columns.Count == 1)
                    CreatePersoonColumns();

                if (latestTabPersoonRefresh < latestSearch) {
                    latestTabPersoonRefresh = latestSearch;
                    await GetPersoonData();
                }
            }
        }

        /// <summary>
        /// The Ellipsis button opens FormBranche modally for selection. Only a confirmed selection
        /// replaces brancheIdList and the display text, which lists descriptions sorted by br_oms,
        /// so cancelling keeps the previous choice. The Delete button empties both.
        /// </summary>
        private async void slbBranches_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) {
                FormBranche newForm = new FormBranche();
                newForm.EnableSelection(true);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade) {
                    List<BrancheModel> list = newForm.GetSelectedList<BrancheModel>();
                    brancheIdList.Clear();
                    brancheIdList.AddRange(list.Select(m => m.br_id));
                    slbBranches.Text = list
                        .OrderBy(m => m.br_oms)
                        .Select(m => m.br_oms)
                        .ToInList();
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
                brancheIdList.Clear();
                slbBranches.Text = "";
            }
        }

        /// <summary>
        /// Same selector pattern as branches, with FormKlantNiveau, kn_id ids and kn_code sorted
        /// for display.
        /// </summary>
        private async void slbNiveaus_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) {
                FormKlantNiveau newForm = new FormKlantNiveau();
                newForm.EnableSelection(true);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade) {
                    List<KlantNiveauModel> list = newForm.GetSelectedList<KlantNiveauModel>();
                    niveauIdList.Clear();
                    niveauIdList.AddRange(list.Select(m => m.kn_id));
                    slbNiveaus.Text = list
                        .OrderBy(m => m.kn_code)
                        .Select(m => m.kn_code)
                        .ToInList();
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
                niveauIdList.Clear();
                slbNiveaus.Text = "";
            }
        }

        /// <summary>
        /// Exports either the selected rows or all rows of the given grid, as the Rep's record
        /// setting decides, into a one-sheet workbook. Only fields typed VARCHAR, VARCHARMULTI,
        /// DATETIME, DECIMAL or INT get a column, numbered from 1 without gaps. For example, fields
        /// typed VARCHAR, another type, then INT become columns 1 and 2. headerRow 2 is passed to
        /// each column writer.
        /// </summary>
        async Task ToExcel<T>(Rep repExcel, OurXtraGrid grid, GridView gridView, string caption) where T : class {
            int curCol = 0;
            int rowCount = 0;
            int headerRow = 2;
            using (new HourGlass()) {
                List<T> excelList;
                if (repExcel.ExcelExportRecords == RepExcelExportRecords.Geselecteerde)
                    excelList = grid.GetSelectedObjects<T>(gridView);
                else
                    excelList = grid.GetObjects<T>(gridView);

                // SortOrder is a Dynamic LINQ ordering string, applied before the DataTable
                // conversion so the sheet keeps that order.
                excelList = excelList.AsQueryable().OrderBy(repExcel.SortOrder).ToList();
                var dataTable = DataHelper.ConvertToDataTable(excelList);
                repExcel.RegisterGrouping(dataTable);

                Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
                Syncfusion.XlsIO.IWorkbook oWB = repExcel.CreateWorkbook(1, repExcel.RepModel);
                oWB.Version = Syncfusion.XlsIO.ExcelVersion.Excel2007;
                Syncfusion.XlsIO.IWorksheet oSheet = oWB.Worksheets[0];
                rowCount = dataTable.Rows.Count;
                foreach (RepFieldModel repField in repExcel.RepFieldList) {
                    string fieldName = repField.bf_fieldname;
                    switch (repField.bf_fieldtype) {
                        case "VARCHAR":
                        case "VARCHARMULTI":
                        case "DATETIME":
                        case "DECIMAL":
                        case "INT":
                            curCol++;
                            repExcel.RepExcelColumn(repField, oSheet, curCol, dataTable, headerRow, rowCount, fieldName);
                            break;
                    }
                }

                repExcel.SetPageSettings(oSheet, repExcel.RepModel, repExcel.RepName, "");
                // The finally block closes the workbook even when HandleExport throws.
                try {
                    await repExcel.HandleExport(oWB, caption);
                }
                finally {
                    oWB.Close();
                    Syncfusion.XlsIO.ExcelUtils.ThrowNotSavedOnDestroy = false;
                }
            }
        }

        /// <summary>
        /// A focused row is required, though the export itself takes selected or all rows. When the
        /// Rep reports CancelledByUser, nothing is exported.
        /// </summary>
        private async void ctrlRepExcel_OurClick(object sender, EventArgs e) {
            KlantModel m = grdMain.GetFocusedObject(grvMain) as KlantModel;
            if (m != null) {
                Rep repExcel = new Rep(6, RepTypeEnum.Export_Excel_Bieb, true, true);
                AppFunctions.SetRepLanguage(repExcel);
                if (!repExcel.CancelledByUser) {
                    await ToExcel<KlantModel>(repExcel, grdMain, grvMain, RegelneefStrings.FormKlant_LijstKlantenExcel);
                }
            }
        }

        /// <summary>
        /// Passes every selected klant id, plus the focused one, to KlantAlgemeenLayout, and
        /// requires a focused row. Application.DoEvents processes pending window messages before
        /// the selection is read.
        /// </summary>
        private async void psbDocs_Click(object sender, EventArgs e) {
            Application.DoEvents();
            KlantModel model = grdMain.GetFocusedObject(grvMain) as KlantModel;
            if (model != null) {
                List<KlantModel> list = grdMain.GetSelectedObjects<KlantModel>(grvMain);
                List<int> idList = list.Select(m => m.kl_id).ToList();
                KlantAlgemeenLayout layout = new KlantAlgemeenLayout();
                await layout.Start(idList, model.kl_id, CurrentScreen);
            }
        }

        /// <summary>
        /// Fills FormExportKlant with all selected klanten under the hourglass before showing it;
        /// the focused row only gates the action.
        /// </summary>
        private async void psbExport_Click(object sender, EventArgs e) {
            KlantModel m = grdMain.GetFocusedObject(grvMain) as KlantModel;
            if (m != null) {
                FormExportKlant newForm = new FormExportKlant();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                using (new HourGlass()) {
                    foreach (var klant in grdMain.GetSelectedObjects<KlantModel>(grvMain))
                        newForm.AddKlant(klant.kl_id, klant.kl_naam, klant.kl_plaats, klant.fi_naam, klant.kl_debnr);
                }

                await newForm.Show();
            }
        }

        /// <summary>
        /// Opens the e-mail type menu at the cursor; the chosen item decides which addresses Email
        /// collects.
        /// </summary>
        private void psbEmail_Click(object sender, EventArgs e) {
            KlantModel m = grdMain.GetFocusedObject(grvMain) as KlantModel;
            if (m != null) {
                mnuEmail.Show(psbEmail, psbEmail.PointToClient(Cursor.Position));
            }
        }

        private async void mniEmailAlg_Click(object sender, EventArgs e) {
            await Email(KlantRepoGetEmailListType.Algemeen);
        }

        private async void mniEmailPersoon_Click(object sender, EventArgs e) {
            await Email(KlantRepoGetEmailListType.ContactPersoon);
        }

        private async void mniEmailAlgPersoon_Click(object sender, EventArgs e) {
            await Email(KlantRepoGetEmailListType.Beide);
        }

        private async void mniEmailPersoonCorr_Click(object sender, EventArgs e) {
            await Email(KlantRepoGetEmailListType.CorrPersoon);
        }

        /// <summary>
        /// Asks the repository for the addresses of all selected klanten of the chosen kind. Each
        /// address is added as a receiver with an empty name before RNMail starts. With no
        /// selection it does nothing, and a selection without addresses shows an info box.
        /// </summary>
        private async System.Threading.Tasks.Task Email(KlantRepoGetEmailListType listType) {
            List<KlantModel> list = grdMain.GetSelectedObjects<KlantModel>(grvMain);
            if (list.Count > 0) {
                List<string> emailList = await repo.GetEmailList(list.Select(m => m.kl_id).ToList(), listType);
                if (emailList.Count > 0) {
                    RNMail rnMail = new RNMail();
                    foreach (string email in emailList)
                        rnMail.AddReceiver("", email);
                    rnMail.Start();
                }
                else {
                    OF.InfoBox(SoltaZaStrings.Email, SoltaZaStrings.ErZijnGeenEmailAdressenGevonden);
                }
            }
        }

        /// <summary>
        /// Enter in any filter field runs the search button, so it searches the visible tab.
        /// </summary>
        private void KeyDownZoeken(object sender, KeyEventArgs e) {
            if (e.KeyCode == Keys.Return)
                psbSearch.PerformClick();
        }

        /// <summary>
        /// Opens FormKlantEditMulti with the ids of all selected rows, provided at least one is
        /// selected and the user may view or edit.
        /// </summary>
        private async void psbEditMulti_Click(object sender, EventArgs e) {
            List<KlantModel> list = grdMain.GetSelectedObjects<KlantModel>(grvMain);
            if (list.Count > 0) {
                if (UserPermItem.ViewOrEdit) {
                    FormKlantEditMulti newForm = new FormKlantEditMulti();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.KlantIds.AddRange(list.Select(m => m.kl_id));
                    await newForm.Show();
                }
            }
        }

        /// <summary>
        /// Same selector pattern with FormKlantGroepFin; the ids go to groepIdList and the display
        /// is sorted by kf_oms.
        /// </summary>
        private async void slbKlantengroepen_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) {
                FormKlantGroepFin newForm = new FormKlantGroepFin();
                newForm.EnableSelection(true);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade) {
                    List<KlantGroepFinModel> list = newForm.GetSelectedList<KlantGroepFinModel>();
                    groepIdList.Clear();
                    groepIdList.AddRange(list.Select(m => m.kf_id));
                    slbKlantengroepen.Text = list.OrderBy(m => m.kf_oms)
                        .Select(m => m.kf_oms)
                        .ToInList();
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
                groepIdList.Clear();
                slbKlantengroepen.Text = "";
            }
        }

        /// <summary>
        /// A report change can alter both columns and sort order, so the columns are rebuilt from
        /// scratch and the data reloaded with the new SortOrder.
        /// </summary>
        private async void ctrlRepController_OurRepChanged(object sender, EventArgs e) {
            grvMain.Columns.Clear();
            CreateColumns();
            await GetData();
            Application.DoEvents();
        }

        /// <summary>
        /// Persons-tab version of the report-change handler.
        /// </summary>
        private async void ctrlRepControllerPersoon_OurRepChanged(object sender, EventArgs e) {
            grvPersoon.Columns.Clear();
            CreatePersoonColumns();
            await GetPersoonData();
            Application.DoEvents();
        }

        /// <summary>
        /// Shows the multi-edit menu only when a row is focused.
        /// </summary>
        private void psbEditMulti_ArrowButtonClick(object sender, EventArgs e) {
            dynamic model = grdMain.GetFocusedObject(grvMain);
            if (model != null)
                mnuPsbEditMulti.Show(psbEditMulti, psbEditMulti.PointToClient(Cursor.Position));
        }

        /// <summary>
        /// Rows are read as dynamic and each kl_id is cast to int; all selected klanten get the
        /// contact insert.
        /// </summary>
        private async void mniContactInsert_ClickAsync(object sender, EventArgs e) {
            List<dynamic> list = grdMain.GetSelectedObjects<dynamic>(grvMain);
            if (list.Count > 0) {
                List<int> idList = list.Select(m => (int)m.kl_id).ToList();
                await AppFunctions.KlantContactInsert(idList, CurrentScreen);
            }
        }

        /// <summary>
        /// Reloads the persons tab with the filters on screen at that moment.
        /// </summary>
        private async void grdPersoon_OurDataRefresh(object sender, EventArgs e) {
            await GetPersoonData();
        }

        /// <summary>
        /// Also runs from grdPersoon's OurChoose, so the visible and enabled check keeps the grid
        /// gesture from getting past a button that BeforeShow hid for lack of Edit rights. After
        /// the per-filiaal check passes, the person is opened by kp_id.
        /// </summary>
        private async void psbKlantPersoonEdit_Click(object sender, EventArgs e) {
            if (this.psbKlantPersoonEdit.Visible && this.psbKlantPersoonEdit.Enabled) {
                KlantAndPersoonModel m = grdPersoon.GetFocusedObject(grvPersoon) as KlantAndPersoonModel;
                if (m != null) {
                    if (await CheckEditRechten(m.kl_id)) {
                        FormKlantPersoonEdit newForm = new FormKlantPersoonEdit();
                        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                        newForm.MainId = m.kp_id;
                        await newForm.Show();
                    }
                }
            }
        }

        /// <summary>
        /// Adds a person to the klant of the focused row, so an unfocused grid does nothing. MainId
        /// -1 marks a new record, and kp_kl_id sets the parent klant.
        /// </summary>
        private async void psbKlantPersoonNew_Click(object sender, EventArgs e) {
            KlantAndPersoonModel m = grdPersoon.GetFocusedObject(grvPersoon) as KlantAndPersoonModel;
            if (m != null) {
                if (await CheckEditRechten(m.kl_id)) {
                    FormKlantPersoonEdit newForm = new FormKlantPersoonEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.MainId = -1;
                    newForm.kp_kl_id = m.kl_id;
                    await newForm.Show();
                }
            }
        }

        /// <summary>
        /// Deletes the focused person after the per-filiaal check and one confirmation. Success
        /// sends the KLANTPERSOON token, which only grdPersoon registered for.
        /// </summary>
        private async void psbKlantPersoonDelete_Click(object sender, EventArgs e) {
            KlantAndPersoonModel m = grdPersoon.GetFocusedObject(grvPersoon) as KlantAndPersoonModel;
            if (m != null) {
                if (await CheckEditRechten(m.kl_id)) {
                    if (OF.YesNoWarningBox(psbKlantPersoonDelete.Text, RegelneefStrings.FormKlantEdit_ContactpersoonVerwDoorgaan)) {
                        if (await repo.DeleteKlantPersoon(m.kp_id))
                            MessengerHelper.SendOurRefreshMessage("KLANTPERSOON");
                        else
                            AppFunctions.ToonInfoVerwijderenMislukt();
                    }
                }
            }
        }

        /// <summary>
        /// Looks up the filiaal right for the given klant and applies it to the FORMKLANT
        /// permission item. The action is allowed only when that item is both Enabled and Edit;
        /// otherwise an info box is shown and false returned, so callers need no message of their
        /// own.
        /// </summary>
        private async Task<bool> CheckEditRechten(int kl_id) {
            bool allow = false;
            FiliaalRechten filRechten = AppClass.Instance.FilRechten;
            FiliaalRecht filRecht = await filRechten.KlantViaKlant(kl_id);
            UserPerm up = new UserPerm();
            UserPermItem upi = up.GetItem("FORMKLANT").ForFiliaal(filRecht);
            if (upi.Enabled && upi.Edit)
                allow = true;
            else
                OF.InfoBox(SoltaZaStrings.Autorisatie, RegelneefStrings.AppFunctions_UHeeftGeenRechtenVoorActie);
            return allow;
        }

        /// <summary>
        /// Runs the persons export through ToExcel with its own Rep built with 28, the number
        /// repPersoon also uses.
        /// </summary>
        private async void ctrlRepExcelPersoon_OurClick(object sender, EventArgs e) {
            KlantAndPersoonModel m = grdMain.GetFocusedObject(grvPersoon) as KlantAndPersoonModel;
            if (m != null) {
                Rep repExcel = new Rep(28, RepTypeEnum.Export_Excel_Bieb, true, true);
                AppFunctions.SetRepLanguage(repExcel);
                if (!repExcel.CancelledByUser) {
                    await ToExcel<KlantAndPersoonModel>(repExcel, grdPersoon, grvPersoon, RegelneefStrings.FormKlant_LijstPersonenExcel);
                }
            }
        }

        /// <summary>
        /// Unlike Email, this reads addresses straight from the selected rows and skips blank or
        /// whitespace-only kp_email values.
        /// </summary>
        private void psbEmailPersoon_Click(object sender, EventArgs e) {
            List<KlantAndPersoonModel> list = grdPersoon.GetSelectedObjects<KlantAndPersoonModel>(grvPersoon);
            if (list.Count > 0) {
                List<string> emailList = list.Where(m => !m.kp_email.IsNullOrWhiteSpace()).Select(m => m.kp_email).ToList();
                if (emailList.Count > 0) {
                    RNMail rnMail = new RNMail();
                    foreach (string email in emailList)
                        rnMail.AddReceiver("", email);
                    rnMail.Start();
                }
                else {
                    OF.InfoBox(SoltaZaStrings.Email, SoltaZaStrings.ErZijnGeenEmailAdressenGevonden);
                }
            }
        }

        /// <summary>
        /// Reuses or creates the SMS form and shows it only when it is not yet among the shell's
        /// child forms. Every selected person's name and mobile number is then added, so receivers
        /// also go into an SMS form that is already open.
        /// </summary>
        private async void psbSms_Click(object sender, EventArgs e) {
            List<KlantAndPersoonModel> list = grdPersoon.GetSelectedObjects<KlantAndPersoonModel>(grvPersoon);
            if (list.Count > 0) {
                FormSMS formSMS = FormSMS.CreateOrActivate();
                if (!FormAppShell.Instance.ChildFormList.Contains(formSMS)) {
                    IFormBase form = OF.FindForm(grdMain);
                    formSMS.SetTarget(AppClass.Instance.FormAppShellInstance, form.CurrentScreen);
                    await formSMS.Show();
                }

                foreach (var persoon in list) {
                    formSMS.AddReceiver(persoon.kp_naam, persoon.kp_telmobiel);
                }
            }
        }

        /// <summary>
        /// Opens the klant of the focused person row, under the same ViewOrEdit check as
        /// psbEdit_Click.
        /// </summary>
        private async void psbKlantEdit2_Click(object sender, EventArgs e) {
            if (UserPermItem.ViewOrEdit) {
                KlantAndPersoonModel m = grdPersoon.GetFocusedObject(grvPersoon) as KlantAndPersoonModel;
                if (m != null) {
                    await FormKlantEdit.StartForm(m.kl_id, CurrentScreen);
                }
            }
        }

        /// <summary>
        /// Same selector pattern with FormFunctie; the ids go to functieIdList and the display is
        /// sorted by fu_oms.
        /// </summary>
        private async void slbFuncties_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis) {
                FormFunctie newForm = new FormFunctie();
                newForm.EnableSelection(true);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade) {
                    List<FunctieModel> list = newForm.GetSelectedList<FunctieModel>();
                    functieIdList.Clear();
                    functieIdList.AddRange(list.Select(m => m.fu_id));
                    slbFuncties.Text = list
                        .OrderBy(m => m.fu_oms)
                        .Select(m => m.fu_oms)
                        .ToInList();
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) {
                functieIdList.Clear();
                slbFuncties.Text = "";
            }
        }

        /// <summary>
        /// Applies an action count from an ACTIE message directly to the loaded rows instead of
        /// reloading. Each grid is touched only when it shows the kl_acties column, and every row
        /// with a matching kl_id is updated, not just the first. For example, KlantId 7 with
        /// ActieCount 3 sets kl_acties to 3 on each row whose kl_id is 7; the view refreshes only
        /// if a row matched.
        /// </summary>
        void HandleRefreshMessage(OurRefreshMessage msg) {
            if (msg.Token.Equals(RegelneefStrings.ACTIE)) {
                if (msg.Info is ActieRefreshNotifyModel) {
                    ActieRefreshNotifyModel arnm = (ActieRefreshNotifyModel)msg.Info;
                    // KlantId is nullable; messages without it are ignored.
                    if (arnm?.KlantId != null) {
                        // Zoek in eerste grid
                        if (grvMain.Columns.Any(m => m.FieldName == RegelneefStrings.kl_acties)) {
                            bool found = false;
                            foreach (var model in mainList) {
                                if (model.kl_id.Equals(arnm.KlantId.Value)) {
                                    model.kl_acties = arnm.ActieCount;
                                    found = true;
                                }
                            }
                            if (found)
                                grvMain.RefreshData();
                        }

                        // Zoek in tweede grid
                        if (grvPersoon.Columns.Any(m => m.FieldName == RegelneefStrings.kl_acties)) {
                            bool found = false;
                            foreach (var model in persoonList) {
                                if (model.kl_id.Equals(arnm.KlantId.Value)) {
                                    model.kl_acties = arnm.ActieCount;
                                    found = true;
                                }
                            }
                            if (found)
                                grvPersoon.RefreshData();
                        }
                    }
                }
            }
        }

        private DevExpress.XtraGrid.Views.Grid.GridView grvMain;
        private OurXtraGrid grdMain;
        private OurButton psbNew;
        private OurButton psbDelete;
        private OurButton psbClose;
        private OurButton psbSelect;
        private DevExpress.XtraEditors.GroupControl groupBox1;
        private DevExpress.XtraEditors.LabelControl label1;
        private SearchButton psbSearch;
        private OurCheckBox chbKlantType_prospect;
        private OurTextEdit sleKl_naam;
        private OurCheckBox chbOudeContacten;
        private OurSpinEdit sleOudeContacten;
        private DevExpress.XtraEditors.LabelControl txtOudeContacten2;
        private OurButton psbExport;
        private DevExpress.XtraEditors.LabelControl txtOudeContacten;
        private CtrlFiliaal CtrlFiliaal;
        private DevExpress.XtraEditors.LabelControl label2;
        private OurButton psbEdit;
        private OurButtonEdit slbBranches;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private OurButtonEdit slbNiveaus;
        private OurCheckBox chbKl_slapend;
        /// <summary>
        /// Designer placeholder column of grvMain; CreateColumns adds after it in BeforeShow, and a
        /// report change clears it together with the rest.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colDummy;
        private DevExpress.XtraEditors.LabelControl label5;
        private OurTextEdit sleKl_kvk;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private OurSpinEdit slePlaatsing;
        private OurCheckBox chbPlaatsing;
        private OurButton psbEmail;
        private System.Windows.Forms.ContextMenuStrip mnuEmail;
        private System.Windows.Forms.ToolStripMenuItem mniEmailAlg;
        private System.Windows.Forms.ToolStripMenuItem mniEmailPersoon;
        private System.Windows.Forms.ToolStripMenuItem mniEmailAlgPersoon;
        private OurCheckBox chbKlantType_klant;
        private OurComboBoxEdit cmbPlaatsing;
        private OurComboBoxEdit cmbOudeContacten;
        private OurCheckBox chbKlantType_overig;
        private OurTextEdit sleTelefoon;
        private DevExpress.XtraEditors.LabelControl label10;
        private OurTextEdit sleContactpersoon;
        private DevExpress.XtraEditors.LabelControl label9;
        private OurTextEdit slePlaats;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label11;
        private OurButtonEdit slbKlantengroepen;
        private ctrlRepController ctrlRepController;
        private OurComboBoxEdit cmbPostCodeStraal;
        private OurTextEdit slePostcode;
        private OurTextEdit sleKl_debnr;
        private System.Windows.Forms.ContextMenu mnuPsbEditMulti;
        private System.Windows.Forms.MenuItem mniContactInsert;
        private System.Windows.Forms.ToolStripMenuItem mniEmailPersoonCorr;
        private DevExpress.XtraEditors.DropDownButton psbEditMulti;
        private OurButton psbDocs;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabKlant;
        private DevExpress.XtraTab.XtraTabPage tabPersoon;
        private OurXtraGrid grdPersoon;
        private DevExpress.XtraGrid.Views.Grid.GridView grvPersoon;
        /// <summary>
        /// Designer placeholder column; while it is grvPersoon's only column, activating the tab
        /// builds the report columns.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private OurButton psbClose2;
        private ctrlRepController ctrlRepControllerPersoon;
        private OurButton psbKlantPersoonEdit;
        private OurButton psbKlantPersoonNew;
        private OurButton psbEmailPersoon;
        private OurButton psbKlantPersoonDelete;
        private OurButton psbSms;
        private OurButton psbKlantEdit2;
        private OurButtonEdit slbFuncties;
        private ctrlRepExcel ctrlRepExcel;
        private ctrlRepExcel ctrlRepExcelPersoon;
    }
}
