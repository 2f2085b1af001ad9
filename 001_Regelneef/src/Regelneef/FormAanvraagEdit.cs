/*
 * Provides the edit screen for one AanvraagModel record, with tabs for general data and functions,
 * remarks, vacancy text and linked candidates (AanvraagUzk rows). BeforeShow either loads the
 * record or inserts a blank one at once, wires the inherited EditController to save, validate and
 * delete it, binds the three grids to field lists, and applies permission checks. Child rows are
 * edited in separate forms, and grids reload through messenger refresh tokens that reach their
 * OurDataRefresh handlers. The multi-select buffers and language info are kept in controls and in
 * taalInfo, and SaveCustomData writes them after the main save.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    /// <summary>
    /// Edit form built on FormAppBase2; MainId, IsAppend, EditController, CurrentScreen, SaveRow
    /// and CurrentRowIsChangedCustom are inherited members this class reads and sets.
    /// </summary>
    public class FormAanvraagEdit : FormAppBase2
    {
        /// <summary>
        /// Resolved once in the constructor; record loading, inserting, child-list fetching,
        /// deleting and saving all go through this instance.
        /// </summary>
        private IAanvraagRepo repo;
        /// <summary>
        /// Set in BeforeShow, either loaded or freshly inserted and reloaded; data bindings and the
        /// selection handlers write into it, and EditController saves this same object.
        /// </summary>
        private AanvraagModel model;
        /// <summary>
        /// These three lists are the grids' DataSource instances for the whole form lifetime; the
        /// Fill methods update them in place through RefreshFromNewList rather than assigning new
        /// lists.
        /// </summary>
        List<AanvraagFunctieModel> aanvraagFunctieList;
        List<AanvraagUzkModel> aanvraagUzkList;
        List<AanvraagOpmerkModel> aanvraagOpmerkList;

        OurButton psbOk;
        OurButtonEdit slbKl_naam;
        OurButton psbDeleteAanvraagFunctie;
        OurButton psbNewAanvraagFunctie;
        OurButton psbEditAanvraagFunctie;
        GridView grvAanvraagFunctie;
        GridColumn colaf_aantal;
        GridColumn colfu_oms;
        OurXtraGrid grdAanvraagFunctie;
        OurDateEdit sleAv_dataanvang;
        OurDateEdit sleAv_dateind;
        OurMemoEdit sleAv_opm;
        HyperlinkLabelControl lnkEditKlant;
        OurTextEdit sleAv_werktijden;
        OurLookUpEdit cmbAv_gs_id;
        OurButtonEdit slbAs_oms;
        /// <summary>
        /// Holds four pages: general data, remarks, vacancy text and candidates; validation
        /// switches back to tabAlg when no function row exists.
        /// </summary>
        DevExpress.XtraTab.XtraTabControl tabControl;
        DevExpress.XtraTab.XtraTabPage tabAlg;
        DevExpress.XtraTab.XtraTabPage tabVoorstel;
        OurXtraGrid grdAanvraagUzk;
        GridView grvAanvraagUzk;
        GridColumn coluzknaam;
        GridColumn colvs_oms;
        GridColumn colus_datum;
        OurButton psbDeleteAanvraagUzk1;
        OurButton psbNewAanvraagUzk;
        OurButton psbEditUzk;
        OurButton psbNewAanvraagUzkFromMatch;
        OurButton psbPlaatsAanvraagUzk;
        OurButton psbUzkEdit;
        LabelControl lblIngevoerd;
        DevExpress.XtraTab.XtraTabPage tabVac;
        OurMemoEdit sleAv_vaceisen;
        LabelControl label14;
        OurMemoEdit sleAv_vacoms;
        LabelControl label13;
        LabelControl label15;
        OurTextEdit sleAv_vactitel;
        OurComboBoxEdit cmbAv_contactpersoon;
        OurTextEdit sleAv_ordernr;
        OurComboBoxEdit cmbAv_locatie;
        OurLookUpEdit cmbAv_pb_id;
        LabelControl lblAanvraagnr;
        DevExpress.XtraTab.XtraTabPage tabOpmerk;
        OurButton psbDeleteAanvraagOpmerk;
        OurButton psbNewAanvraagOpmerk;
        OurButton psbEditAanvraagOpmerk;
        OurXtraGrid grdAanvraagOpmerk;
        GridView grvAanvraagOpmerk;
        GridColumn colao_datum;
        GridColumn colao_opm;
        DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit repositoryItemMemoEdit1;
        GridColumn coluzkopmerk_us_naam;
        OurButton psbAanvraagDat;
        /// <summary>
        /// Its checked state decides whether psbAanvraagDat is enabled, through CheckAanvraagDat.
        /// </summary>
        OurCheckBox chbAv_aantalperdag;
        private OurCheckBox chbAv_publish;
        GridColumn colus_opm;
        /// <summary>
        /// Each of these button edits keeps id and display pairs in OurData and shows them as text;
        /// SaveCustomData writes a list only when OurData.IsChanged is set, except the language
        /// field, which is driven by taalInfo instead.
        /// </summary>
        OurButtonEdit slbAv_taalbuffer;
        OurButtonEdit slbAv_certibuffer;
        OurButtonEdit slbAv_niveaubuffer;
        OurButtonEdit slbAv_opleidbuffer;
        OurButtonEdit slbAv_kenmerkbuffer;
        GridColumn colAanvraagOpmerkFi_naam;
        OurButtonEdit slbBr_oms;
        LabelControl label22;
        OurSpinEdit sleAv_urenperweek;
        GridColumn colfi_naam;
        GridColumn colos_oms;
        LabelControl lblAv_dataanvang;
        LabelControl lblKl_naam;
        GridColumn colui_naam;
        OurButton psbMoveAanvraagUzk;
        OurComboBoxEdit cmbAv_oms;
        /// <summary>
        /// Click is wired to the same handler as an indicator click; the button is hidden in
        /// BeforeShow when RegelConnect is disabled for the user.
        /// </summary>
        OurButton psbConnect;
        DevExpress.Utils.ToolTipController toolTipController;
        OurButton psbNewActie;
        OurButton psbActieLijst;
        OurButton psbCancel;

        /// <summary>
        /// Shared by reference with FormTaalSelect, which edits it in place; its Items are saved
        /// unconditionally in SaveCustomData and passed to FormUzk for matching.
        /// </summary>
        TaalInfo taalInfo = new TaalInfo();

        /// <summary>
        /// Created in InitializeComponent and owns the tooltip controller; disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Tooltip cache: the row handle last shown, whether that hit was on the row indicator, and
        /// the info built for it; -1 means no row has been shown yet.
        /// </summary>
        int toolTipController_lastRowHandle = -1;
        bool toolTipController_lastWasIndicator = false;
        ToolTipControlInfo toolTipControllerInfo = null;

        /// <summary>
        /// InitializeComponent must run first because the grid views configured below are created
        /// there.
        /// </summary>
        public FormAanvraagEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<IAanvraagRepo>();

            BroadcastString = "AANVRAAG";
            this.aanvraagFunctieList = new List<AanvraagFunctieModel>();
            this.aanvraagUzkList = new List<AanvraagUzkModel>();
            this.aanvraagOpmerkList = new List<AanvraagOpmerkModel>();
            // Grid defaults are applied per view; only the candidate view allows multi-select,
            // because placing, moving and connecting act on all selected rows.
            AppClass.Instance.SetGridDefaults(grvAanvraagFunctie);
            grdAanvraagFunctie.UseEmbeddedNavigator = false;
            AppClass.Instance.SetGridDefaults(grvAanvraagOpmerk);
            // Lets rows grow so the multi-line remark column, edited with repositoryItemMemoEdit1,
            // shows its full text.
            grvAanvraagOpmerk.OptionsView.RowAutoHeight = true;
            AppClass.Instance.SetGridDefaults(grvAanvraagUzk);
            AppClass.Instance.SetGridSelectionTransparent(grvAanvraagUzk);
            grvAanvraagUzk.OptionsSelection.MultiSelect = true;
            // Permission key for this form, read by inherited code; the separate keys checked in
            // BeforeShow control individual buttons.
            UserPermString = "FORMAANVR";
        }

        /// <summary>
        /// Besides the designer container, unregisters every messenger token this form registered
        /// (ACTIE and KLANTPERSOON), so HandleRefreshMessage is not called on a disposed form.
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer-generated layout: texts, sizes and most button settings come from the resource
        /// file; it wires the button clicks, OurChoose on each grid to its edit handler,
        /// OurDataRefresh to the grid reloads, the tooltip controller, and OurBeforeShow to
        /// BeforeShow.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAanvraagEdit));
            DevExpress.XtraEditors.LabelControl label4;
            DevExpress.XtraEditors.LabelControl label5;
            DevExpress.XtraEditors.LabelControl label6;
            DevExpress.XtraEditors.LabelControl label7;
            DevExpress.XtraEditors.LabelControl label8;
            DevExpress.XtraEditors.LabelControl label9;
            DevExpress.XtraEditors.LabelControl label10;
            DevExpress.XtraEditors.LabelControl label11;
            DevExpress.XtraEditors.LabelControl label2;
            DevExpress.XtraEditors.LabelControl label12;
            DevExpress.XtraEditors.LabelControl label16;
            DevExpress.XtraEditors.LabelControl label17;
            DevExpress.XtraEditors.LabelControl label18;
            DevExpress.XtraEditors.LabelControl label19;
            DevExpress.XtraEditors.LabelControl label20;
            DevExpress.XtraEditors.LabelControl label21;
            DevExpress.XtraEditors.LabelControl label23;
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject149 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject150 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject151 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject152 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject153 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject154 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject155 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject156 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject157 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject158 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject159 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject160 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject161 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject162 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject163 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject164 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject165 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject166 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject167 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject168 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject169 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject170 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject171 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject172 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject173 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject174 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject175 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject176 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject177 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject178 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject179 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject180 = new DevExpress.Utils.SerializableAppearanceObject();
            lblKl_naam = new DevExpress.XtraEditors.LabelControl();
            lblAv_dataanvang = new LabelControl();
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.slbKl_naam = new WelveVio.OurButtonEdit();
            this.psbDeleteAanvraagFunctie = new WelveVio.OurButton();
            this.psbNewAanvraagFunctie = new WelveVio.OurButton();
            this.psbEditAanvraagFunctie = new WelveVio.OurButton();
            this.grvAanvraagFunctie = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colfu_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colaf_aantal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdAanvraagFunctie = new WelveVio.OurXtraGrid();
            this.sleAv_dataanvang = new WelveVio.OurDateEdit();
            this.sleAv_dateind = new WelveVio.OurDateEdit();
            this.sleAv_opm = new WelveVio.OurMemoEdit();
            this.lnkEditKlant = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.sleAv_werktijden = new WelveVio.OurTextEdit();
            this.cmbAv_gs_id = new WelveVio.OurLookUpEdit();
            this.slbAs_oms = new WelveVio.OurButtonEdit();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabAlg = new DevExpress.XtraTab.XtraTabPage();
            this.sleAv_urenperweek = new WelveVio.OurSpinEdit();
            this.slbBr_oms = new WelveVio.OurButtonEdit();
            this.label22 = new DevExpress.XtraEditors.LabelControl();
            this.slbAv_kenmerkbuffer = new WelveVio.OurButtonEdit();
            this.psbAanvraagDat = new WelveVio.OurButton();
            this.chbAv_aantalperdag = new WelveVio.OurCheckBox();
            this.slbAv_niveaubuffer = new WelveVio.OurButtonEdit();
            this.slbAv_opleidbuffer = new WelveVio.OurButtonEdit();
            this.slbAv_certibuffer = new WelveVio.OurButtonEdit();
            this.slbAv_taalbuffer = new WelveVio.OurButtonEdit();
            this.cmbAv_locatie = new WelveVio.OurComboBoxEdit();
            this.tabOpmerk = new DevExpress.XtraTab.XtraTabPage();
            this.psbDeleteAanvraagOpmerk = new WelveVio.OurButton();
            this.psbNewAanvraagOpmerk = new WelveVio.OurButton();
            this.psbEditAanvraagOpmerk = new WelveVio.OurButton();
            this.grvAanvraagOpmerk = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colao_datum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colao_opm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            this.coluzkopmerk_us_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAanvraagOpmerkFi_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colos_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdAanvraagOpmerk = new WelveVio.OurXtraGrid();
            this.tabVac = new DevExpress.XtraTab.XtraTabPage();
            this.chbAv_publish = new WelveVio.OurCheckBox();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.sleAv_vactitel = new WelveVio.OurTextEdit();
            this.sleAv_vaceisen = new WelveVio.OurMemoEdit();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.sleAv_vacoms = new WelveVio.OurMemoEdit();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.tabVoorstel = new DevExpress.XtraTab.XtraTabPage();
            this.psbConnect = new WelveVio.OurButton();
            this.psbMoveAanvraagUzk = new WelveVio.OurButton();
            this.psbUzkEdit = new WelveVio.OurButton();
            this.psbPlaatsAanvraagUzk = new WelveVio.OurButton();
            this.psbNewAanvraagUzkFromMatch = new WelveVio.OurButton();
            this.psbDeleteAanvraagUzk1 = new WelveVio.OurButton();
            this.psbNewAanvraagUzk = new WelveVio.OurButton();
            this.psbEditUzk = new WelveVio.OurButton();
            this.grvAanvraagUzk = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colus_opm = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coluzknaam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colvs_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colus_datum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colfi_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colui_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            this.grdAanvraagUzk = new WelveVio.OurXtraGrid();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.lblIngevoerd = new DevExpress.XtraEditors.LabelControl();
            this.cmbAv_contactpersoon = new WelveVio.OurComboBoxEdit();
            this.sleAv_ordernr = new WelveVio.OurTextEdit();
            this.cmbAv_pb_id = new WelveVio.OurLookUpEdit();
            this.lblAanvraagnr = new DevExpress.XtraEditors.LabelControl();
            this.cmbAv_oms = new WelveVio.OurComboBoxEdit();
            this.psbNewActie = new WelveVio.OurButton();
            this.psbActieLijst = new WelveVio.OurButton();
            label4 = new DevExpress.XtraEditors.LabelControl();
            label5 = new DevExpress.XtraEditors.LabelControl();
            label6 = new DevExpress.XtraEditors.LabelControl();
            label7 = new DevExpress.XtraEditors.LabelControl();
            label8 = new DevExpress.XtraEditors.LabelControl();
            label9 = new DevExpress.XtraEditors.LabelControl();
            label10 = new DevExpress.XtraEditors.LabelControl();
            label11 = new DevExpress.XtraEditors.LabelControl();
            label2 = new DevExpress.XtraEditors.LabelControl();
            label12 = new DevExpress.XtraEditors.LabelControl();
            label16 = new DevExpress.XtraEditors.LabelControl();
            label17 = new DevExpress.XtraEditors.LabelControl();
            label18 = new DevExpress.XtraEditors.LabelControl();
            label19 = new DevExpress.XtraEditors.LabelControl();
            label20 = new DevExpress.XtraEditors.LabelControl();
            label21 = new DevExpress.XtraEditors.LabelControl();
            label23 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKl_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKl_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteAanvraagFunctie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewAanvraagFunctie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditAanvraagFunctie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAanvraagFunctie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAanvraagFunctie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_dataanvang.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_dataanvang.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_dataanvang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_dateind.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_dateind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_dateind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_opm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_opm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_werktijden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_werktijden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_gs_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_gs_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAs_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAs_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabAlg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_urenperweek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_urenperweek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBr_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBr_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_kenmerkbuffer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_kenmerkbuffer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAanvraagDat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAv_aantalperdag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_niveaubuffer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_niveaubuffer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_opleidbuffer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_opleidbuffer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_certibuffer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_certibuffer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_taalbuffer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_taalbuffer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_locatie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_locatie)).BeginInit();
            this.tabOpmerk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteAanvraagOpmerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewAanvraagOpmerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditAanvraagOpmerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAanvraagOpmerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAanvraagOpmerk)).BeginInit();
            this.tabVac.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbAv_publish.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_vactitel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_vactitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_vaceisen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_vaceisen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_vacoms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_vacoms)).BeginInit();
            this.tabVoorstel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMoveAanvraagUzk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlaatsAanvraagUzk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewAanvraagUzkFromMatch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteAanvraagUzk1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewAanvraagUzk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditUzk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAanvraagUzk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAanvraagUzk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_contactpersoon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_contactpersoon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_ordernr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_ordernr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_pb_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_pb_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewActie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbActieLijst)).BeginInit();
            this.SuspendLayout();
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(label6, "label6");
            label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(label7, "label7");
            label7.Name = "label7";
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            label8.Tag = "";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // label16
            // 
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(label17, "label17");
            label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            label18.Tag = "";
            // 
            // label19
            // 
            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";
            label19.Tag = "";
            // 
            // label20
            // 
            resources.ApplyResources(label20, "label20");
            label20.Name = "label20";
            label20.Tag = "";
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            label21.Tag = "";
            // 
            // label23
            // 
            resources.ApplyResources(label23, "label23");
            label23.Name = "label23";
            // 
            // lblKl_naam
            // 
            resources.ApplyResources(this.lblKl_naam, "lblKl_naam");
            this.lblKl_naam.Name = "lblKl_naam";
            // 
            // lblAv_dataanvang
            // 
            resources.ApplyResources(this.lblAv_dataanvang, "lblAv_dataanvang");
            this.lblAv_dataanvang.Name = "lblAv_dataanvang";
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // slbKl_naam
            // 
            this.slbKl_naam.BindByName = true;
            resources.ApplyResources(this.slbKl_naam, "slbKl_naam");
            this.slbKl_naam.InlineDeleteKeyEnabled = true;
            this.slbKl_naam.Name = "slbKl_naam";
            this.slbKl_naam.OurReadOnly = true;
            this.slbKl_naam.Properties.AutoHeight = ((bool)(resources.GetObject("slbKl_naam.Properties.AutoHeight")));
            editorButtonImageOptions1.EnableTransparency = false;
            this.slbKl_naam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbKl_naam.Properties.Buttons"))), resources.GetString("slbKl_naam.Properties.Buttons1"), ((int)(resources.GetObject("slbKl_naam.Properties.Buttons2"))), ((bool)(resources.GetObject("slbKl_naam.Properties.Buttons3"))), ((bool)(resources.GetObject("slbKl_naam.Properties.Buttons4"))), ((bool)(resources.GetObject("slbKl_naam.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject149, serializableAppearanceObject150, serializableAppearanceObject151, serializableAppearanceObject152, resources.GetString("slbKl_naam.Properties.Buttons6"), resources.GetObject("slbKl_naam.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbKl_naam.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbKl_naam.Properties.Buttons9"))))});
            this.slbKl_naam.Properties.ReadOnly = true;
            this.slbKl_naam.SelectedId = -1;
            this.slbKl_naam.SelectedIdList = "";
            this.slbKl_naam.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbKl_naam_ButtonClick);
            // 
            // psbDeleteAanvraagFunctie
            // 
            resources.ApplyResources(this.psbDeleteAanvraagFunctie, "psbDeleteAanvraagFunctie");
            this.psbDeleteAanvraagFunctie.Name = "psbDeleteAanvraagFunctie";
            this.psbDeleteAanvraagFunctie.Click += new System.EventHandler(this.psbDeleteAanvraagFunctie_Click);
            // 
            // psbNewAanvraagFunctie
            // 
            resources.ApplyResources(this.psbNewAanvraagFunctie, "psbNewAanvraagFunctie");
            this.psbNewAanvraagFunctie.Name = "psbNewAanvraagFunctie";
            this.psbNewAanvraagFunctie.Click += new System.EventHandler(this.psbNewAanvraagFunctie_Click);
            // 
            // psbEditAanvraagFunctie
            // 
            resources.ApplyResources(this.psbEditAanvraagFunctie, "psbEditAanvraagFunctie");
            this.psbEditAanvraagFunctie.Name = "psbEditAanvraagFunctie";
            this.psbEditAanvraagFunctie.Click += new System.EventHandler(this.psbEditAanvraagFunctie_Click);
            // 
            // grvAanvraagFunctie
            // 
            this.grvAanvraagFunctie.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colfu_oms,
            this.colaf_aantal});
            this.grvAanvraagFunctie.GridControl = this.grdAanvraagFunctie;
            this.grvAanvraagFunctie.Name = "grvAanvraagFunctie";
            // 
            // colfu_oms
            // 
            resources.ApplyResources(this.colfu_oms, "colfu_oms");
            this.colfu_oms.FieldName = "fu_oms";
            this.colfu_oms.Name = "colfu_oms";
            this.colfu_oms.OptionsFilter.AllowFilter = false;
            // 
            // colaf_aantal
            // 
            this.colaf_aantal.AppearanceHeader.Options.UseTextOptions = true;
            this.colaf_aantal.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colaf_aantal, "colaf_aantal");
            this.colaf_aantal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colaf_aantal.FieldName = "af_aantal";
            this.colaf_aantal.Name = "colaf_aantal";
            this.colaf_aantal.OptionsFilter.AllowFilter = false;
            // 
            // grdAanvraagFunctie
            // 
            this.grdAanvraagFunctie.CustomSortColumnNames = null;
            resources.ApplyResources(this.grdAanvraagFunctie, "grdAanvraagFunctie");
            this.grdAanvraagFunctie.MainView = this.grvAanvraagFunctie;
            this.grdAanvraagFunctie.Name = "grdAanvraagFunctie";
            this.grdAanvraagFunctie.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAanvraagFunctie});
            this.grdAanvraagFunctie.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEditAanvraagFunctie_Click);
            this.grdAanvraagFunctie.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdAanvraagFunctie_OurDataRefresh);
            // 
            // sleAv_dataanvang
            // 
            this.sleAv_dataanvang.BindByName = true;
            resources.ApplyResources(this.sleAv_dataanvang, "sleAv_dataanvang");
            this.sleAv_dataanvang.Name = "sleAv_dataanvang";
            this.sleAv_dataanvang.OurReadOnly = false;
            this.sleAv_dataanvang.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleAv_dataanvang.Properties.Buttons"))))});
            this.sleAv_dataanvang.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAv_dataanvang.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleAv_dataanvang.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAv_dataanvang.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleAv_dataanvang.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAv_dataanvang.Properties.Mask.EditMask = resources.GetString("sleAv_dataanvang.Properties.Mask.EditMask");
            this.sleAv_dataanvang.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAv_dataanvang.Properties.Mask.MaskType")));
            this.sleAv_dataanvang.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleAv_dataanvang.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleAv_dataanvang.Properties.ShowWeekNumbers = true;
            // 
            // sleAv_dateind
            // 
            this.sleAv_dateind.BindByName = true;
            resources.ApplyResources(this.sleAv_dateind, "sleAv_dateind");
            this.sleAv_dateind.Name = "sleAv_dateind";
            this.sleAv_dateind.OurReadOnly = false;
            this.sleAv_dateind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleAv_dateind.Properties.Buttons"))))});
            this.sleAv_dateind.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAv_dateind.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleAv_dateind.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAv_dateind.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleAv_dateind.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAv_dateind.Properties.Mask.EditMask = resources.GetString("sleAv_dateind.Properties.Mask.EditMask");
            this.sleAv_dateind.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAv_dateind.Properties.Mask.MaskType")));
            this.sleAv_dateind.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleAv_dateind.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleAv_dateind.Properties.ShowWeekNumbers = true;
            // 
            // sleAv_opm
            // 
            resources.ApplyResources(this.sleAv_opm, "sleAv_opm");
            this.sleAv_opm.BindByName = true;
            this.sleAv_opm.Name = "sleAv_opm";
            // 
            // lnkEditKlant
            // 
            resources.ApplyResources(this.lnkEditKlant, "lnkEditKlant");
            this.lnkEditKlant.Name = "lnkEditKlant";
            this.lnkEditKlant.TabStop = true;
            this.lnkEditKlant.Click += new System.EventHandler(this.lnkEditKlant_LinkClicked);
            // 
            // sleAv_werktijden
            // 
            this.sleAv_werktijden.BindByName = true;
            resources.ApplyResources(this.sleAv_werktijden, "sleAv_werktijden");
            this.sleAv_werktijden.Name = "sleAv_werktijden";
            this.sleAv_werktijden.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_werktijden.Properties.AutoHeight")));
            // 
            // cmbAv_gs_id
            // 
            resources.ApplyResources(this.cmbAv_gs_id, "cmbAv_gs_id");
            this.cmbAv_gs_id.Name = "cmbAv_gs_id";
            this.cmbAv_gs_id.OurReadOnly = false;
            this.cmbAv_gs_id.PopupWidthSameAsControlWidth = true;
            this.cmbAv_gs_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAv_gs_id.Properties.Buttons"))))});
            this.cmbAv_gs_id.Properties.DropDownRows = 3;
            this.cmbAv_gs_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbAv_gs_id.Properties.PopupWidth = 100;
            this.cmbAv_gs_id.Properties.ShowHeader = false;
            // 
            // slbAs_oms
            // 
            this.slbAs_oms.BindByName = true;
            this.slbAs_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbAs_oms, "slbAs_oms");
            this.slbAs_oms.Name = "slbAs_oms";
            this.slbAs_oms.OurReadOnly = true;
            this.slbAs_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbAs_oms.Properties.AutoHeight")));
            editorButtonImageOptions2.EnableTransparency = false;
            this.slbAs_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAs_oms.Properties.Buttons"))), resources.GetString("slbAs_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbAs_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbAs_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbAs_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbAs_oms.Properties.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject153, serializableAppearanceObject154, serializableAppearanceObject155, serializableAppearanceObject156, resources.GetString("slbAs_oms.Properties.Buttons6"), resources.GetObject("slbAs_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbAs_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbAs_oms.Properties.Buttons9"))))});
            this.slbAs_oms.Properties.ReadOnly = true;
            this.slbAs_oms.SelectedId = -1;
            this.slbAs_oms.SelectedIdList = "";
            this.slbAs_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbAs_oms_ButtonClick);
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabAlg;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAlg,
            this.tabOpmerk,
            this.tabVac,
            this.tabVoorstel});
            // 
            // tabAlg
            // 
            this.tabAlg.Controls.Add(label23);
            this.tabAlg.Controls.Add(this.sleAv_urenperweek);
            this.tabAlg.Controls.Add(this.slbBr_oms);
            this.tabAlg.Controls.Add(this.label22);
            this.tabAlg.Controls.Add(this.slbAv_kenmerkbuffer);
            this.tabAlg.Controls.Add(this.grdAanvraagFunctie);
            this.tabAlg.Controls.Add(this.psbAanvraagDat);
            this.tabAlg.Controls.Add(this.psbDeleteAanvraagFunctie);
            this.tabAlg.Controls.Add(this.psbNewAanvraagFunctie);
            this.tabAlg.Controls.Add(this.psbEditAanvraagFunctie);
            this.tabAlg.Controls.Add(this.chbAv_aantalperdag);
            this.tabAlg.Controls.Add(this.slbAv_niveaubuffer);
            this.tabAlg.Controls.Add(this.slbAv_opleidbuffer);
            this.tabAlg.Controls.Add(label21);
            this.tabAlg.Controls.Add(label20);
            this.tabAlg.Controls.Add(label19);
            this.tabAlg.Controls.Add(label18);
            this.tabAlg.Controls.Add(this.slbAv_certibuffer);
            this.tabAlg.Controls.Add(this.slbAv_taalbuffer);
            this.tabAlg.Controls.Add(this.cmbAv_locatie);
            this.tabAlg.Controls.Add(this.sleAv_opm);
            this.tabAlg.Controls.Add(label7);
            this.tabAlg.Controls.Add(label8);
            this.tabAlg.Controls.Add(this.sleAv_werktijden);
            this.tabAlg.Controls.Add(label9);
            this.tabAlg.Controls.Add(this.cmbAv_gs_id);
            this.tabAlg.Controls.Add(label10);
            this.tabAlg.Controls.Add(label5);
            this.tabAlg.Controls.Add(label6);
            this.tabAlg.Name = "tabAlg";
            resources.ApplyResources(this.tabAlg, "tabAlg");
            // 
            // sleAv_urenperweek
            // 
            this.sleAv_urenperweek.BindByName = true;
            resources.ApplyResources(this.sleAv_urenperweek, "sleAv_urenperweek");
            this.sleAv_urenperweek.Name = "sleAv_urenperweek";
            this.sleAv_urenperweek.Properties.AllowNullInput = DevExpress.Utils.DefaultBoolean.True;
            this.sleAv_urenperweek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAv_urenperweek.Properties.IsFloatValue = false;
            this.sleAv_urenperweek.Properties.Mask.EditMask = resources.GetString("sleAv_urenperweek.Properties.Mask.EditMask");
            this.sleAv_urenperweek.Properties.MaxValue = new decimal(new int[] {
            99,
            0,
            0,
            0});
            // 
            // slbBr_oms
            // 
            this.slbBr_oms.BindByName = true;
            this.slbBr_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbBr_oms, "slbBr_oms");
            this.slbBr_oms.Name = "slbBr_oms";
            this.slbBr_oms.OurReadOnly = true;
            this.slbBr_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbBr_oms.Properties.AutoHeight")));
            editorButtonImageOptions3.EnableTransparency = false;
            this.slbBr_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbBr_oms.Properties.Buttons"))), resources.GetString("slbBr_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbBr_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbBr_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbBr_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbBr_oms.Properties.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject157, serializableAppearanceObject158, serializableAppearanceObject159, serializableAppearanceObject160, resources.GetString("slbBr_oms.Properties.Buttons6"), resources.GetObject("slbBr_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbBr_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbBr_oms.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbBr_oms.Properties.Buttons10"))))});
            this.slbBr_oms.Properties.ReadOnly = true;
            this.slbBr_oms.SelectedId = -1;
            this.slbBr_oms.SelectedIdList = "";
            this.slbBr_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbBr_oms_ButtonClick);
            // 
            // label22
            // 
            resources.ApplyResources(this.label22, "label22");
            this.label22.Name = "label22";
            // 
            // slbAv_kenmerkbuffer
            // 
            this.slbAv_kenmerkbuffer.BindByName = true;
            this.slbAv_kenmerkbuffer.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbAv_kenmerkbuffer, "slbAv_kenmerkbuffer");
            this.slbAv_kenmerkbuffer.Name = "slbAv_kenmerkbuffer";
            this.slbAv_kenmerkbuffer.OurReadOnly = true;
            this.slbAv_kenmerkbuffer.Properties.AutoHeight = ((bool)(resources.GetObject("slbAv_kenmerkbuffer.Properties.AutoHeight")));
            editorButtonImageOptions4.EnableTransparency = false;
            this.slbAv_kenmerkbuffer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAv_kenmerkbuffer.Properties.Buttons"))), resources.GetString("slbAv_kenmerkbuffer.Properties.Buttons1"), ((int)(resources.GetObject("slbAv_kenmerkbuffer.Properties.Buttons2"))), ((bool)(resources.GetObject("slbAv_kenmerkbuffer.Properties.Buttons3"))), ((bool)(resources.GetObject("slbAv_kenmerkbuffer.Properties.Buttons4"))), ((bool)(resources.GetObject("slbAv_kenmerkbuffer.Properties.Buttons5"))), editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject161, serializableAppearanceObject162, serializableAppearanceObject163, serializableAppearanceObject164, resources.GetString("slbAv_kenmerkbuffer.Properties.Buttons6"), resources.GetObject("slbAv_kenmerkbuffer.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbAv_kenmerkbuffer.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbAv_kenmerkbuffer.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAv_kenmerkbuffer.Properties.Buttons10"))))});
            this.slbAv_kenmerkbuffer.Properties.ReadOnly = true;
            this.slbAv_kenmerkbuffer.SelectedId = -1;
            this.slbAv_kenmerkbuffer.SelectedIdList = "";
            this.slbAv_kenmerkbuffer.OurInlineDeleted += new WelveVio.OurButtonEdit.OurInlineDeletedEventHandler(this.slbAv_kenmerkbuffer_OurInlineDeleted);
            this.slbAv_kenmerkbuffer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbAanvraagKenmerk_ButtonClick);
            // 
            // psbAanvraagDat
            // 
            resources.ApplyResources(this.psbAanvraagDat, "psbAanvraagDat");
            this.psbAanvraagDat.Name = "psbAanvraagDat";
            this.psbAanvraagDat.Click += new System.EventHandler(this.psbAanvraagDat_Click);
            // 
            // chbAv_aantalperdag
            // 
            this.chbAv_aantalperdag.BindByName = true;
            resources.ApplyResources(this.chbAv_aantalperdag, "chbAv_aantalperdag");
            this.chbAv_aantalperdag.Name = "chbAv_aantalperdag";
            this.chbAv_aantalperdag.Properties.Caption = resources.GetString("chbAv_aantalperdag.Properties.Caption");
            this.chbAv_aantalperdag.CheckedChanged += new System.EventHandler(this.chbAv_aantalperdag_CheckedChanged);
            // 
            // slbAv_niveaubuffer
            // 
            this.slbAv_niveaubuffer.BindByName = true;
            this.slbAv_niveaubuffer.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbAv_niveaubuffer, "slbAv_niveaubuffer");
            this.slbAv_niveaubuffer.Name = "slbAv_niveaubuffer";
            this.slbAv_niveaubuffer.OurReadOnly = true;
            this.slbAv_niveaubuffer.Properties.AutoHeight = ((bool)(resources.GetObject("slbAv_niveaubuffer.Properties.AutoHeight")));
            editorButtonImageOptions5.EnableTransparency = false;
            this.slbAv_niveaubuffer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAv_niveaubuffer.Properties.Buttons"))), resources.GetString("slbAv_niveaubuffer.Properties.Buttons1"), ((int)(resources.GetObject("slbAv_niveaubuffer.Properties.Buttons2"))), ((bool)(resources.GetObject("slbAv_niveaubuffer.Properties.Buttons3"))), ((bool)(resources.GetObject("slbAv_niveaubuffer.Properties.Buttons4"))), ((bool)(resources.GetObject("slbAv_niveaubuffer.Properties.Buttons5"))), editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject165, serializableAppearanceObject166, serializableAppearanceObject167, serializableAppearanceObject168, resources.GetString("slbAv_niveaubuffer.Properties.Buttons6"), resources.GetObject("slbAv_niveaubuffer.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbAv_niveaubuffer.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbAv_niveaubuffer.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAv_niveaubuffer.Properties.Buttons10"))))});
            this.slbAv_niveaubuffer.Properties.ReadOnly = true;
            this.slbAv_niveaubuffer.SelectedId = -1;
            this.slbAv_niveaubuffer.SelectedIdList = "";
            this.slbAv_niveaubuffer.OurInlineDeleted += new WelveVio.OurButtonEdit.OurInlineDeletedEventHandler(this.slbAv_niveaubuffer_OurInlineDeleted);
            this.slbAv_niveaubuffer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbAanvraagNiveau_ButtonClick);
            // 
            // slbAv_opleidbuffer
            // 
            this.slbAv_opleidbuffer.BindByName = true;
            this.slbAv_opleidbuffer.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbAv_opleidbuffer, "slbAv_opleidbuffer");
            this.slbAv_opleidbuffer.Name = "slbAv_opleidbuffer";
            this.slbAv_opleidbuffer.OurReadOnly = true;
            this.slbAv_opleidbuffer.Properties.AutoHeight = ((bool)(resources.GetObject("slbAv_opleidbuffer.Properties.AutoHeight")));
            editorButtonImageOptions6.EnableTransparency = false;
            this.slbAv_opleidbuffer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAv_opleidbuffer.Properties.Buttons"))), resources.GetString("slbAv_opleidbuffer.Properties.Buttons1"), ((int)(resources.GetObject("slbAv_opleidbuffer.Properties.Buttons2"))), ((bool)(resources.GetObject("slbAv_opleidbuffer.Properties.Buttons3"))), ((bool)(resources.GetObject("slbAv_opleidbuffer.Properties.Buttons4"))), ((bool)(resources.GetObject("slbAv_opleidbuffer.Properties.Buttons5"))), editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject169, serializableAppearanceObject170, serializableAppearanceObject171, serializableAppearanceObject172, resources.GetString("slbAv_opleidbuffer.Properties.Buttons6"), resources.GetObject("slbAv_opleidbuffer.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbAv_opleidbuffer.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbAv_opleidbuffer.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAv_opleidbuffer.Properties.Buttons10"))))});
            this.slbAv_opleidbuffer.Properties.ReadOnly = true;
            this.slbAv_opleidbuffer.SelectedId = -1;
            this.slbAv_opleidbuffer.SelectedIdList = "";
            this.slbAv_opleidbuffer.OurInlineDeleted += new WelveVio.OurButtonEdit.OurInlineDeletedEventHandler(this.slbAv_opleidbuffer_OurInlineDeleted);
            this.slbAv_opleidbuffer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbAanvraagOpleid_ButtonClick);
            // 
            // slbAv_certibuffer
            // 
            this.slbAv_certibuffer.BindByName = true;
            this.slbAv_certibuffer.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbAv_certibuffer, "slbAv_certibuffer");
            this.slbAv_certibuffer.Name = "slbAv_certibuffer";
            this.slbAv_certibuffer.OurReadOnly = true;
            this.slbAv_certibuffer.Properties.AutoHeight = ((bool)(resources.GetObject("slbAv_certibuffer.Properties.AutoHeight")));
            editorButtonImageOptions7.EnableTransparency = false;
            this.slbAv_certibuffer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAv_certibuffer.Properties.Buttons"))), resources.GetString("slbAv_certibuffer.Properties.Buttons1"), ((int)(resources.GetObject("slbAv_certibuffer.Properties.Buttons2"))), ((bool)(resources.GetObject("slbAv_certibuffer.Properties.Buttons3"))), ((bool)(resources.GetObject("slbAv_certibuffer.Properties.Buttons4"))), ((bool)(resources.GetObject("slbAv_certibuffer.Properties.Buttons5"))), editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject173, serializableAppearanceObject174, serializableAppearanceObject175, serializableAppearanceObject176, resources.GetString("slbAv_certibuffer.Properties.Buttons6"), resources.GetObject("slbAv_certibuffer.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbAv_certibuffer.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbAv_certibuffer.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAv_certibuffer.Properties.Buttons10"))))});
            this.slbAv_certibuffer.Properties.ReadOnly = true;
            this.slbAv_certibuffer.SelectedId = -1;
            this.slbAv_certibuffer.SelectedIdList = "";
            this.slbAv_certibuffer.OurInlineDeleted += new WelveVio.OurButtonEdit.OurInlineDeletedEventHandler(this.slbAv_certibuffer_OurInlineDeleted);
            this.slbAv_certibuffer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbAanvraagCerti_ButtonClick);
            // 
            // slbAv_taalbuffer
            // 
            this.slbAv_taalbuffer.BindByName = true;
            this.slbAv_taalbuffer.InlineDeleteKeyEnabled = false;
            resources.ApplyResources(this.slbAv_taalbuffer, "slbAv_taalbuffer");
            this.slbAv_taalbuffer.Name = "slbAv_taalbuffer";
            this.slbAv_taalbuffer.OurReadOnly = true;
            this.slbAv_taalbuffer.Properties.AutoHeight = ((bool)(resources.GetObject("slbAv_taalbuffer.Properties.AutoHeight")));
            editorButtonImageOptions8.EnableTransparency = false;
            this.slbAv_taalbuffer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAv_taalbuffer.Properties.Buttons"))), resources.GetString("slbAv_taalbuffer.Properties.Buttons1"), ((int)(resources.GetObject("slbAv_taalbuffer.Properties.Buttons2"))), ((bool)(resources.GetObject("slbAv_taalbuffer.Properties.Buttons3"))), ((bool)(resources.GetObject("slbAv_taalbuffer.Properties.Buttons4"))), ((bool)(resources.GetObject("slbAv_taalbuffer.Properties.Buttons5"))), editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject177, serializableAppearanceObject178, serializableAppearanceObject179, serializableAppearanceObject180, resources.GetString("slbAv_taalbuffer.Properties.Buttons6"), resources.GetObject("slbAv_taalbuffer.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbAv_taalbuffer.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbAv_taalbuffer.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAv_taalbuffer.Properties.Buttons10"))))});
            this.slbAv_taalbuffer.Properties.ReadOnly = true;
            this.slbAv_taalbuffer.SelectedId = -1;
            this.slbAv_taalbuffer.SelectedIdList = "";
            this.slbAv_taalbuffer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbAanvraagTaal_ButtonClick);
            // 
            // cmbAv_locatie
            // 
            this.cmbAv_locatie.BindByName = true;
            resources.ApplyResources(this.cmbAv_locatie, "cmbAv_locatie");
            this.cmbAv_locatie.Name = "cmbAv_locatie";
            this.cmbAv_locatie.Properties.AutoHeight = ((bool)(resources.GetObject("cmbAv_locatie.Properties.AutoHeight")));
            this.cmbAv_locatie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAv_locatie.Properties.Buttons"))))});
            this.cmbAv_locatie.Enter += new System.EventHandler(this.cmbAv_locatie_Enter);
            // 
            // tabOpmerk
            // 
            this.tabOpmerk.Controls.Add(this.psbDeleteAanvraagOpmerk);
            this.tabOpmerk.Controls.Add(this.psbNewAanvraagOpmerk);
            this.tabOpmerk.Controls.Add(this.psbEditAanvraagOpmerk);
            this.tabOpmerk.Controls.Add(this.grdAanvraagOpmerk);
            this.tabOpmerk.Name = "tabOpmerk";
            resources.ApplyResources(this.tabOpmerk, "tabOpmerk");
            // 
            // psbDeleteAanvraagOpmerk
            // 
            resources.ApplyResources(this.psbDeleteAanvraagOpmerk, "psbDeleteAanvraagOpmerk");
            this.psbDeleteAanvraagOpmerk.Name = "psbDeleteAanvraagOpmerk";
            this.psbDeleteAanvraagOpmerk.Click += new System.EventHandler(this.psbDeleteAanvraagOpmerk_Click);
            // 
            // psbNewAanvraagOpmerk
            // 
            resources.ApplyResources(this.psbNewAanvraagOpmerk, "psbNewAanvraagOpmerk");
            this.psbNewAanvraagOpmerk.Name = "psbNewAanvraagOpmerk";
            this.psbNewAanvraagOpmerk.Click += new System.EventHandler(this.psbNewAanvraagOpmerk_Click);
            // 
            // psbEditAanvraagOpmerk
            // 
            resources.ApplyResources(this.psbEditAanvraagOpmerk, "psbEditAanvraagOpmerk");
            this.psbEditAanvraagOpmerk.Name = "psbEditAanvraagOpmerk";
            this.psbEditAanvraagOpmerk.Click += new System.EventHandler(this.psbEditAanvraagOpmerk_Click);
            // 
            // grvAanvraagOpmerk
            // 
            this.grvAanvraagOpmerk.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colao_datum,
            this.colao_opm,
            this.coluzkopmerk_us_naam,
            this.colAanvraagOpmerkFi_naam,
            this.colos_oms});
            this.grvAanvraagOpmerk.GridControl = this.grdAanvraagOpmerk;
            this.grvAanvraagOpmerk.Name = "grvAanvraagOpmerk";
            // 
            // colao_datum
            // 
            this.colao_datum.AppearanceCell.Options.UseTextOptions = true;
            this.colao_datum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.colao_datum, "colao_datum");
            this.colao_datum.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colao_datum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colao_datum.FieldName = "ao_datum";
            this.colao_datum.Name = "colao_datum";
            this.colao_datum.OptionsColumn.FixedWidth = true;
            this.colao_datum.OptionsFilter.AllowFilter = false;
            // 
            // colao_opm
            // 
            resources.ApplyResources(this.colao_opm, "colao_opm");
            this.colao_opm.ColumnEdit = this.repositoryItemMemoEdit1;
            this.colao_opm.FieldName = "ao_opm";
            this.colao_opm.Name = "colao_opm";
            this.colao_opm.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colao_opm.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoEdit1
            // 
            this.repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // coluzkopmerk_us_naam
            // 
            this.coluzkopmerk_us_naam.AppearanceCell.Options.UseTextOptions = true;
            this.coluzkopmerk_us_naam.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.coluzkopmerk_us_naam, "coluzkopmerk_us_naam");
            this.coluzkopmerk_us_naam.FieldName = "us_naam";
            this.coluzkopmerk_us_naam.Name = "coluzkopmerk_us_naam";
            this.coluzkopmerk_us_naam.OptionsColumn.FixedWidth = true;
            this.coluzkopmerk_us_naam.OptionsFilter.AllowFilter = false;
            // 
            // colAanvraagOpmerkFi_naam
            // 
            this.colAanvraagOpmerkFi_naam.AppearanceCell.Options.UseTextOptions = true;
            this.colAanvraagOpmerkFi_naam.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.colAanvraagOpmerkFi_naam, "colAanvraagOpmerkFi_naam");
            this.colAanvraagOpmerkFi_naam.FieldName = "fi_naam";
            this.colAanvraagOpmerkFi_naam.Name = "colAanvraagOpmerkFi_naam";
            this.colAanvraagOpmerkFi_naam.OptionsColumn.FixedWidth = true;
            // 
            // colos_oms
            // 
            this.colos_oms.AppearanceCell.Options.UseTextOptions = true;
            this.colos_oms.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(this.colos_oms, "colos_oms");
            this.colos_oms.FieldName = "os_oms";
            this.colos_oms.Name = "colos_oms";
            // 
            // grdAanvraagOpmerk
            // 
            this.grdAanvraagOpmerk.CustomSortColumnNames = null;
            resources.ApplyResources(this.grdAanvraagOpmerk, "grdAanvraagOpmerk");
            this.grdAanvraagOpmerk.MainView = this.grvAanvraagOpmerk;
            this.grdAanvraagOpmerk.Name = "grdAanvraagOpmerk";
            this.grdAanvraagOpmerk.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemMemoEdit1});
            this.grdAanvraagOpmerk.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAanvraagOpmerk});
            this.grdAanvraagOpmerk.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEditAanvraagOpmerk_Click);
            this.grdAanvraagOpmerk.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdAanvraagOpmerk_OurDataRefresh);
            // 
            // tabVac
            // 
            this.tabVac.Controls.Add(this.chbAv_publish);
            this.tabVac.Controls.Add(this.label15);
            this.tabVac.Controls.Add(this.sleAv_vactitel);
            this.tabVac.Controls.Add(this.sleAv_vaceisen);
            this.tabVac.Controls.Add(this.label14);
            this.tabVac.Controls.Add(this.sleAv_vacoms);
            this.tabVac.Controls.Add(this.label13);
            this.tabVac.Name = "tabVac";
            resources.ApplyResources(this.tabVac, "tabVac");
            // 
            // chbAv_publish
            // 
            this.chbAv_publish.BindByName = true;
            resources.ApplyResources(this.chbAv_publish, "chbAv_publish");
            this.chbAv_publish.Name = "chbAv_publish";
            this.chbAv_publish.Properties.Caption = resources.GetString("chbAv_publish.Properties.Caption");
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // sleAv_vactitel
            // 
            this.sleAv_vactitel.BindByName = true;
            resources.ApplyResources(this.sleAv_vactitel, "sleAv_vactitel");
            this.sleAv_vactitel.Name = "sleAv_vactitel";
            this.sleAv_vactitel.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_vactitel.Properties.AutoHeight")));
            // 
            // sleAv_vaceisen
            // 
            resources.ApplyResources(this.sleAv_vaceisen, "sleAv_vaceisen");
            this.sleAv_vaceisen.BindByName = true;
            this.sleAv_vaceisen.Name = "sleAv_vaceisen";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // sleAv_vacoms
            // 
            resources.ApplyResources(this.sleAv_vacoms, "sleAv_vacoms");
            this.sleAv_vacoms.BindByName = true;
            this.sleAv_vacoms.Name = "sleAv_vacoms";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // tabVoorstel
            // 
            this.tabVoorstel.Controls.Add(this.psbConnect);
            this.tabVoorstel.Controls.Add(this.psbMoveAanvraagUzk);
            this.tabVoorstel.Controls.Add(this.psbUzkEdit);
            this.tabVoorstel.Controls.Add(this.psbPlaatsAanvraagUzk);
            this.tabVoorstel.Controls.Add(this.psbNewAanvraagUzkFromMatch);
            this.tabVoorstel.Controls.Add(this.psbDeleteAanvraagUzk1);
            this.tabVoorstel.Controls.Add(this.psbNewAanvraagUzk);
            this.tabVoorstel.Controls.Add(this.psbEditUzk);
            this.tabVoorstel.Controls.Add(this.grdAanvraagUzk);
            this.tabVoorstel.Name = "tabVoorstel";
            resources.ApplyResources(this.tabVoorstel, "tabVoorstel");
            // 
            // psbConnect
            // 
            resources.ApplyResources(this.psbConnect, "psbConnect");
            this.psbConnect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbConnect.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN32_rc_small;
            this.psbConnect.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbConnect.Name = "psbConnect";
            this.psbConnect.Click += new System.EventHandler(this.grdAanvraagUzk_OurIndicatorClick);
            // 
            // psbMoveAanvraagUzk
            // 
            resources.ApplyResources(this.psbMoveAanvraagUzk, "psbMoveAanvraagUzk");
            this.psbMoveAanvraagUzk.Name = "psbMoveAanvraagUzk";
            this.psbMoveAanvraagUzk.Click += new System.EventHandler(this.psbMoveAanvraagUzk_Click);
            // 
            // psbUzkEdit
            // 
            resources.ApplyResources(this.psbUzkEdit, "psbUzkEdit");
            this.psbUzkEdit.Name = "psbUzkEdit";
            this.psbUzkEdit.Click += new System.EventHandler(this.psbUzkEdit_Click);
            // 
            // psbPlaatsAanvraagUzk
            // 
            resources.ApplyResources(this.psbPlaatsAanvraagUzk, "psbPlaatsAanvraagUzk");
            this.psbPlaatsAanvraagUzk.Appearance.Options.UseTextOptions = true;
            this.psbPlaatsAanvraagUzk.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.psbPlaatsAanvraagUzk.Name = "psbPlaatsAanvraagUzk";
            this.psbPlaatsAanvraagUzk.Click += new System.EventHandler(this.psbPlaatsAanvraagUzk_Click);
            // 
            // psbNewAanvraagUzkFromMatch
            // 
            resources.ApplyResources(this.psbNewAanvraagUzkFromMatch, "psbNewAanvraagUzkFromMatch");
            this.psbNewAanvraagUzkFromMatch.Appearance.Options.UseTextOptions = true;
            this.psbNewAanvraagUzkFromMatch.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.psbNewAanvraagUzkFromMatch.Name = "psbNewAanvraagUzkFromMatch";
            this.psbNewAanvraagUzkFromMatch.Click += new System.EventHandler(this.psbNewAanvraagUzkFromMatch_Click);
            // 
            // psbDeleteAanvraagUzk1
            // 
            resources.ApplyResources(this.psbDeleteAanvraagUzk1, "psbDeleteAanvraagUzk1");
            this.psbDeleteAanvraagUzk1.Name = "psbDeleteAanvraagUzk1";
            this.psbDeleteAanvraagUzk1.Click += new System.EventHandler(this.psbDeleteAanvraagUzk1_Click);
            // 
            // psbNewAanvraagUzk
            // 
            resources.ApplyResources(this.psbNewAanvraagUzk, "psbNewAanvraagUzk");
            this.psbNewAanvraagUzk.Appearance.Options.UseTextOptions = true;
            this.psbNewAanvraagUzk.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.psbNewAanvraagUzk.Name = "psbNewAanvraagUzk";
            this.psbNewAanvraagUzk.Click += new System.EventHandler(this.psbNewAanvraagUzk_Click);
            // 
            // psbEditUzk
            // 
            resources.ApplyResources(this.psbEditUzk, "psbEditUzk");
            this.psbEditUzk.Name = "psbEditUzk";
            this.psbEditUzk.Click += new System.EventHandler(this.psbEditAanvraagUzk_Click);
            // 
            // grvAanvraagUzk
            // 
            this.grvAanvraagUzk.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colus_opm,
            this.coluzknaam,
            this.colvs_oms,
            this.colus_datum,
            this.colfi_naam,
            this.colui_naam});
            this.grvAanvraagUzk.GridControl = this.grdAanvraagUzk;
            this.grvAanvraagUzk.Name = "grvAanvraagUzk";
            this.grvAanvraagUzk.OptionsView.ColumnAutoWidth = false;
            this.grvAanvraagUzk.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvAanvraagUzk_RowCellStyle);
            // 
            // colus_opm
            // 
            resources.ApplyResources(this.colus_opm, "colus_opm");
            this.colus_opm.FieldName = "us_opm";
            this.colus_opm.Name = "colus_opm";
            this.colus_opm.OptionsFilter.AllowFilter = false;
            // 
            // coluzknaam
            // 
            resources.ApplyResources(this.coluzknaam, "coluzknaam");
            this.coluzknaam.FieldName = "uzknaam";
            this.coluzknaam.Name = "coluzknaam";
            this.coluzknaam.OptionsFilter.AllowAutoFilter = false;
            this.coluzknaam.OptionsFilter.AllowFilter = false;
            // 
            // colvs_oms
            // 
            resources.ApplyResources(this.colvs_oms, "colvs_oms");
            this.colvs_oms.FieldName = "vs_oms";
            this.colvs_oms.Name = "colvs_oms";
            this.colvs_oms.OptionsFilter.AllowAutoFilter = false;
            this.colvs_oms.OptionsFilter.AllowFilter = false;
            // 
            // colus_datum
            // 
            resources.ApplyResources(this.colus_datum, "colus_datum");
            this.colus_datum.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colus_datum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colus_datum.FieldName = "us_datum";
            this.colus_datum.Name = "colus_datum";
            this.colus_datum.OptionsFilter.AllowAutoFilter = false;
            this.colus_datum.OptionsFilter.AllowFilter = false;
            // 
            // colfi_naam
            // 
            resources.ApplyResources(this.colfi_naam, "colfi_naam");
            this.colfi_naam.FieldName = "fi_naam";
            this.colfi_naam.Name = "colfi_naam";
            // 
            // colui_naam
            // 
            resources.ApplyResources(this.colui_naam, "colui_naam");
            this.colui_naam.FieldName = "ui_naam";
            this.colui_naam.Name = "colui_naam";
            // 
            // grdAanvraagUzk
            // 
            this.grdAanvraagUzk.CustomSortColumnNames = null;
            resources.ApplyResources(this.grdAanvraagUzk, "grdAanvraagUzk");
            this.grdAanvraagUzk.MainView = this.grvAanvraagUzk;
            this.grdAanvraagUzk.Name = "grdAanvraagUzk";
            this.grdAanvraagUzk.ToolTipController = this.toolTipController;
            this.grdAanvraagUzk.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvAanvraagUzk});
            this.grdAanvraagUzk.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.psbEditAanvraagUzk_Click);
            this.grdAanvraagUzk.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdAanvraagUzk_OurDataRefresh);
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
            // lblIngevoerd
            // 
            resources.ApplyResources(this.lblIngevoerd, "lblIngevoerd");
            this.lblIngevoerd.Name = "lblIngevoerd";
            // 
            // cmbAv_contactpersoon
            // 
            this.cmbAv_contactpersoon.BindByName = true;
            resources.ApplyResources(this.cmbAv_contactpersoon, "cmbAv_contactpersoon");
            this.cmbAv_contactpersoon.Name = "cmbAv_contactpersoon";
            this.cmbAv_contactpersoon.Properties.AutoHeight = ((bool)(resources.GetObject("cmbAv_contactpersoon.Properties.AutoHeight")));
            this.cmbAv_contactpersoon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAv_contactpersoon.Properties.Buttons"))))});
            this.cmbAv_contactpersoon.Enter += new System.EventHandler(this.cmbAv_contactpersoon_Enter);
            // 
            // sleAv_ordernr
            // 
            this.sleAv_ordernr.BindByName = true;
            resources.ApplyResources(this.sleAv_ordernr, "sleAv_ordernr");
            this.sleAv_ordernr.Name = "sleAv_ordernr";
            this.sleAv_ordernr.Properties.AutoHeight = ((bool)(resources.GetObject("sleAv_ordernr.Properties.AutoHeight")));
            // 
            // cmbAv_pb_id
            // 
            resources.ApplyResources(this.cmbAv_pb_id, "cmbAv_pb_id");
            this.cmbAv_pb_id.Name = "cmbAv_pb_id";
            this.cmbAv_pb_id.OurReadOnly = false;
            this.cmbAv_pb_id.PopupWidthSameAsControlWidth = true;
            this.cmbAv_pb_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAv_pb_id.Properties.Buttons"))))});
            this.cmbAv_pb_id.Properties.DropDownRows = 3;
            this.cmbAv_pb_id.Properties.NullText = resources.GetString("cmbAv_pb_id.Properties.NullText");
            this.cmbAv_pb_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbAv_pb_id.Properties.PopupWidth = 100;
            this.cmbAv_pb_id.Properties.ShowHeader = false;
            // 
            // lblAanvraagnr
            // 
            resources.ApplyResources(this.lblAanvraagnr, "lblAanvraagnr");
            this.lblAanvraagnr.Name = "lblAanvraagnr";
            // 
            // cmbAv_oms
            // 
            this.cmbAv_oms.BindByName = true;
            resources.ApplyResources(this.cmbAv_oms, "cmbAv_oms");
            this.cmbAv_oms.Name = "cmbAv_oms";
            this.cmbAv_oms.Properties.AutoHeight = ((bool)(resources.GetObject("cmbAv_oms.Properties.AutoHeight")));
            this.cmbAv_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAv_oms.Properties.Buttons"))))});
            this.cmbAv_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbAv_oms_ButtonClick);
            // 
            // psbNewActie
            // 
            resources.ApplyResources(this.psbNewActie, "psbNewActie");
            this.psbNewActie.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.psbNewActie.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN36_actie_add;
            this.psbNewActie.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbNewActie.Name = "psbNewActie";
            this.psbNewActie.Click += new System.EventHandler(this.psbNewActie_Click);
            // 
            // psbActieLijst
            // 
            resources.ApplyResources(this.psbActieLijst, "psbActieLijst");
            this.psbActieLijst.Appearance.Options.UseTextOptions = true;
            this.psbActieLijst.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.psbActieLijst.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.psbActieLijst.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN35_actie_list;
            this.psbActieLijst.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            this.psbActieLijst.Name = "psbActieLijst";
            this.psbActieLijst.Click += new System.EventHandler(this.psbActieLijst_Click);
            // 
            // FormAanvraagEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbActieLijst);
            this.Controls.Add(this.psbNewActie);
            this.Controls.Add(this.cmbAv_oms);
            this.Controls.Add(label17);
            this.Controls.Add(this.lblAanvraagnr);
            this.Controls.Add(this.cmbAv_pb_id);
            this.Controls.Add(label16);
            this.Controls.Add(label12);
            this.Controls.Add(this.cmbAv_contactpersoon);
            this.Controls.Add(this.sleAv_ordernr);
            this.Controls.Add(label2);
            this.Controls.Add(this.lblIngevoerd);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(label11);
            this.Controls.Add(this.slbAs_oms);
            this.Controls.Add(this.sleAv_dateind);
            this.Controls.Add(label4);
            this.Controls.Add(this.lblAv_dataanvang);
            this.Controls.Add(this.sleAv_dataanvang);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Controls.Add(this.lblKl_naam);
            this.Controls.Add(this.slbKl_naam);
            this.Controls.Add(this.lnkEditKlant);
            this.Name = "FormAanvraagEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKl_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKl_naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteAanvraagFunctie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewAanvraagFunctie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditAanvraagFunctie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAanvraagFunctie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAanvraagFunctie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_dataanvang.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_dataanvang.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_dataanvang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_dateind.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_dateind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_dateind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_opm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_opm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_werktijden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_werktijden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_gs_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_gs_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAs_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAs_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabAlg.ResumeLayout(false);
            this.tabAlg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_urenperweek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_urenperweek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBr_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBr_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_kenmerkbuffer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_kenmerkbuffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAanvraagDat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAv_aantalperdag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_niveaubuffer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_niveaubuffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_opleidbuffer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_opleidbuffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_certibuffer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_certibuffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_taalbuffer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_taalbuffer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_locatie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_locatie)).EndInit();
            this.tabOpmerk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteAanvraagOpmerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewAanvraagOpmerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditAanvraagOpmerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAanvraagOpmerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAanvraagOpmerk)).EndInit();
            this.tabVac.ResumeLayout(false);
            this.tabVac.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbAv_publish.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_vactitel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_vactitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_vaceisen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_vaceisen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_vacoms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_vacoms)).EndInit();
            this.tabVoorstel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbMoveAanvraagUzk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlaatsAanvraagUzk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewAanvraagUzkFromMatch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDeleteAanvraagUzk1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewAanvraagUzk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEditUzk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvAanvraagUzk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdAanvraagUzk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_contactpersoon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_contactpersoon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_ordernr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAv_ordernr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_pb_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_pb_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAv_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewActie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbActieLijst)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// async void is needed to await the inherited Ok and Cancel from a WinForms event handler;
        /// exceptions here surface on the UI thread.
        /// </summary>
        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        /// <summary>
        /// Runs before the form is shown: prepares the model, the EditController, grid data,
        /// lookups and permission-driven visibility, in that order, because later steps read model
        /// and MainId.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            // True only when this call inserted a new row, which is passed on as
            // EditController.IsVirtualAppend.
            bool isVirtual = false;

            // Any MainId of zero or below (callers pass -1 for new) inserts a placeholder row
            // right away, so child forms opened from here receive a real parent id through MainId.
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
            {
                model = new AanvraagModel();
                model.av_us_id = AppClass.Instance.UserId;
                // The planbord id comes from the se_aanvraagopplanbord app setting: 2 when it is
                // set, otherwise 1.
                model.av_pb_id = AppClass.Instance.AppSet.se_aanvraagopplanbord ? 2 : 1;
                model.av_dat = DateTime.Now;
                model.av_as_id = 1;
                // Insert returns the new id; the record is then reloaded so the form works with
                // the stored row, including fields such as us_naam that the inserted model does
                // not set.
                MainId = await repo.Insert(model);
                model = await repo.GetItem(MainId);
                isVirtual = true;
            }

            EditController = new EditController(model);
            // Saving is delegated to GenericSaveToRepoAsync with this form's model and repo;
            // validation and deletion go to the two handlers below.
            EditController.SaveAsync += async (saveSender, saveEvents) => { await EditController.GenericSaveToRepoAsync<AanvraagModel, IAanvraagRepo>(this.model, this.repo, saveEvents); };
            EditController.ValidateAsync += EditControllerValidate;
            EditController.IsVirtualAppend = isVirtual;
            EditController.DeleteAsync += EditControllerDelete;

            // The tokens match those sent after deletes and child edits; the candidate grid
            // listens to two tokens, so either one reloads it.
            grdAanvraagFunctie.RegisterForRefreshMessage("AANVRAAGFUNCTIE");
            // DataSource is bound before the Fill calls below so RefreshFromNewList fills the
            // bound instances.
            grdAanvraagFunctie.DataSource = aanvraagFunctieList;

            grdAanvraagUzk.RegisterForRefreshMessage("AANVRAAGUZK");
            grdAanvraagUzk.RegisterForRefreshMessage("AANVRAAGUZKSTAP");
            grdAanvraagUzk.DataSource = aanvraagUzkList;

            grdAanvraagOpmerk.RegisterForRefreshMessage("AANVRAAGOPMERK");
            grdAanvraagOpmerk.DataSource = aanvraagOpmerkList;

            if (IsAppend)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Aanvraag);
                // A new record without av_oms gets its id as text, for example id 1234 gives
                // "1234".
                if (model.av_oms.IsNullOrWhiteSpace())
                    model.av_oms = model.av_id.ToString();
            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.Aanvraag);
            }

            // Shows the action count as the button text; ACTIE messages for this record update it
            // later.
            psbActieLijst.Text = model.av_acties.ToString();

            Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", HandleRefreshMessage);

            string invoerder = model.us_naam;
            // An empty creator name is shown as "?"; the label's resource text acts as a composite
            // format with a name slot and a date slot formatted as dd-MM-yyyy.
            if (invoerder.Length == 0) invoerder = "?";
            lblIngevoerd.Text = string.Format(lblIngevoerd.Text, invoerder, OF.SafeDateTime(model.av_dat, false).ToString("dd-MM-yyyy"));
            // The label text is replaced by the formatted result, so the placeholder slot is
            // consumed after one call.
            lblAanvraagnr.Text = string.Format(lblAanvraagnr.Text, MainId);

            ChecklnkKlantEdit();

            // Grids are filled first, then the button edit buffers are seeded from the list
            // properties on the loaded model.
            await FillGridAanvraagFunctie();
            await FillGridAanvraagOpmerk();
            await FillGridAanvraagUzk();
            FillButtonEditData();

            // Lookups bind EditValue to the model with OnPropertyChanged, so a selection writes
            // av_gs_id and av_pb_id into the model at once.
            cmbAv_gs_id.Properties.DataSource = await AppClass.Instance.AppLists.GetAanvraagGeslachtList();
            cmbAv_gs_id.Properties.ValueMember = "gs_id";
            cmbAv_gs_id.Properties.DisplayMember = "gs_oms";
            cmbAv_gs_id.DataBindings.Add("EditValue", model, "av_gs_id", true, DataSourceUpdateMode.OnPropertyChanged);
            cmbAv_gs_id.AddLookUpColumnInfo(true);

            cmbAv_pb_id.Properties.DataSource = await AppClass.Instance.AppLists.GetAanvraagPlanbordList();
            cmbAv_pb_id.Properties.ValueMember = "pb_id";
            cmbAv_pb_id.Properties.DisplayMember = "pb_oms";
            cmbAv_pb_id.DataBindings.Add("EditValue", model, "av_pb_id", true, DataSourceUpdateMode.OnPropertyChanged);
            cmbAv_pb_id.AddLookUpColumnInfo(true);

            // View-only mode applies only to existing records: controls are disabled, mutating
            // buttons hidden, and edit buttons relabelled so they open the child forms for
            // viewing.
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);

                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Aanvraag);
                    psbEditAanvraagFunctie.Text = SoltaZaStrings.Raadplegen;
                    psbNewAanvraagFunctie.Visible = false;
                    psbDeleteAanvraagFunctie.Visible = false;
                    psbAanvraagDat.Visible = false;
                    psbEditAanvraagOpmerk.Text = SoltaZaStrings.Raadplegen;
                    psbNewAanvraagOpmerk.Visible = false;
                    psbDeleteAanvraagOpmerk.Visible = false;
                    psbNewAanvraagUzk.Visible = false;
                    psbNewAanvraagUzkFromMatch.Visible = false;
                    psbDeleteAanvraagUzk1.Visible = false;
                    psbMoveAanvraagUzk.Visible = false;
                    psbEditUzk.Text = SoltaZaStrings.Raadplegen;
                }
            }

            UserPerm up = new UserPerm();

            // The placing button needs both FORMUZK edit and FORMUZKPLAATSING insert rights;
            // failing either check hides it.
            UserPermItem upi = up.GetItem("FORMUZK");
            if (!upi.Edit)
            {
                psbPlaatsAanvraagUzk.Visible = false;
            }

            upi = up.GetItem("FORMUZKPLAATSING");
            if (!upi.Insert)
            {
                psbPlaatsAanvraagUzk.Visible = false;
            }

            // Without AANVRAAGPUB rights the publish checkbox stays visible but cannot be changed.
            upi = up.GetItem("AANVRAAGPUB");
            if (!upi.Enabled)
            {
                chbAv_publish.Enabled = false;
            }

            upi = up.GetItem("FORMALGACTIE");
            if (!upi.Insert)
                psbNewActie.Visible = false;
            if (!upi.ViewOrEdit)
                psbActieLijst.Visible = false;

            // Syncs the day-planning button with the checkbox value now bound from the model.
            CheckAanvraagDat();

            Messenger.Default.Register<OurRefreshMessage>(this, "KLANTPERSOON", HandleRefreshMessage);

            // The indicator drawing, indicator click and header-corner click handlers are attached
            // only when RegelConnect is enabled; the tooltip handler checks the same flag on its
            // own.
            if (AppClass.Instance.RegelConnectEnabledForUser)
            {
                grvAanvraagUzk.CustomDrawRowIndicator += grvAanvraagUzk_CustomDrawRowIndicator;
                grdAanvraagUzk.OurIndicatorClick += grdAanvraagUzk_OurIndicatorClick;
                grdAanvraagUzk.MouseClick += grdAanvraagUzk_MouseClick;
            }
            else
            {
                psbConnect.Visible = false;
            }
        }

        /// <summary>
        /// Deletes the record by MainId; called by EditController when the user deletes.
        /// </summary>
        private async Task EditControllerDelete(object sender, EditController.OperationEventArgs e)
        {
            await repo.Delete(MainId);
        }

        /// <summary>
        /// Dispatches on the message token: KLANTPERSOON reloads the contact list for the current
        /// klant, and ACTIE updates the action count only when the message refers to this record's
        /// id.
        /// </summary>
        private async void HandleRefreshMessage(OurRefreshMessage msg)
        {
            if (msg.Token.Equals("KLANTPERSOON"))
            {
                if (model.av_kl_id != null)
                {
                    // fillWithFirst is true, but FillContactPersoon only fills the text when the
                    // combo text is empty, so an existing contact choice is kept.
                    await FillContactPersoon(model.av_kl_id.Value, true);
                }
            }
            else if (msg.Token.Equals("ACTIE"))
            {
                if (msg.Info is ActieRefreshNotifyModel)
                {
                    ActieRefreshNotifyModel notifyModel = (ActieRefreshNotifyModel)msg.Info;
                    int? heeftRef = notifyModel.AanvraagId;
                    if (heeftRef != null && heeftRef.Value == MainId)
                        psbActieLijst.Text = notifyModel.ActieCount.ToString();
                }
            }
        }

        /// <summary>
        /// Seeds each buffer control from the loaded model; IsChanged is not set here, unlike in
        /// the selection handlers, so SaveCustomData writes only lists the user touched.
        /// </summary>
        private void FillButtonEditData()
        {
            if (!model.CertiList.IsNullOrEmpty<CertiModel>())
            {
                foreach (CertiModel certiItem in model.CertiList)
                    slbAv_certibuffer.OurData.AddItem(new OurButtonEditDataItem(certiItem.cr_id, certiItem.cr_oms));
                slbAv_certibuffer.OurData.Refresh();
            }
            if (!model.TaalInfoList.IsNullOrEmpty<TaalInfoItem>())
            {
                // Language items go into the shared taalInfo, and the field text comes from its
                // DisplayString rather than from OurData.
                taalInfo.Items.AddRange(model.TaalInfoList);
                slbAv_taalbuffer.Text = taalInfo.DisplayString;
            }
            if (!model.KenmerkList.IsNullOrEmpty<KenmerkModel>())
            {
                foreach (KenmerkModel kenmerkItem in model.KenmerkList)
                    slbAv_kenmerkbuffer.OurData.AddItem(new OurButtonEditDataItem(kenmerkItem.km_id, kenmerkItem.km_oms));
                slbAv_kenmerkbuffer.OurData.Refresh();
            }
            if (!model.UzkNiveauList.IsNullOrEmpty<UzkNiveauModel>())
            {
                foreach (UzkNiveauModel niveauItem in model.UzkNiveauList)
                    slbAv_niveaubuffer.OurData.AddItem(new OurButtonEditDataItem(niveauItem.un_id, niveauItem.un_code));
                slbAv_niveaubuffer.OurData.Refresh();
            }
            if (!model.OpleidList.IsNullOrEmpty<OpleidModel>())
            {
                foreach (OpleidModel opItem in model.OpleidList)
                    slbAv_opleidbuffer.OurData.AddItem(new OurButtonEditDataItem(opItem.op_id, opItem.op_naam));
                slbAv_opleidbuffer.OurData.Refresh();
            }
        }

        /// <summary>
        /// Fetches the current functions for this record and merges them into the bound list
        /// through RefreshFromNewList; the remark and candidate loaders below follow the same
        /// pattern.
        /// </summary>
        private async Task FillGridAanvraagFunctie()
        {
            List<AanvraagFunctieModel> newList = await repo.GetAanvraagFunctieList(model.av_id);
            grdAanvraagFunctie.RefreshFromNewList<AanvraagFunctieModel>(grvAanvraagFunctie, aanvraagFunctieList, newList);
        }

        private async Task FillGridAanvraagOpmerk()
        {
            List<AanvraagOpmerkModel> newList = await repo.GetAanvraagOpmerkList(model.av_id);
            grdAanvraagOpmerk.RefreshFromNewList<AanvraagOpmerkModel>(grvAanvraagOpmerk, aanvraagOpmerkList, newList);
        }

        private async Task FillGridAanvraagUzk()
        {
            List<AanvraagUzkModel> newList = await repo.GetAanvraagUzkList(model.av_id);
            grdAanvraagUzk.RefreshFromNewList<AanvraagUzkModel>(grvAanvraagUzk, aanvraagUzkList, newList);
        }

        /// <summary>
        /// Only the ellipsis button opens the modal klant list; the first selected klant is passed
        /// to SetKlant.
        /// </summary>
        private async void slbKl_naam_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormKlant newForm = new FormKlant();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();

                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    KlantModel klant = newForm.GetSelectedList<KlantModel>().FirstOrDefault();
                    await SetKlant(klant);
                }
            }
        }

        /// <summary>
        /// Writes the klant into the model and the display text, reloads contacts, and clears the
        /// location items so cmbAv_locatie_Enter loads them again for the new klant.
        /// </summary>
        public async Task SetKlant(KlantModel klant)
        {
            model.av_kl_id = klant.kl_id;
            slbKl_naam.Text = klant.kl_naam;
            model.kl_naam = klant.kl_naam;
            await FillContactPersoon(klant.kl_id, true);
            cmbAv_locatie.Properties.Items.Clear();
            // The klant's branche is copied only when the record has none, so a branche chosen by
            // hand is not overwritten.
            if (model.av_br_id == null)
            {
                if (klant.kl_br_id != null)
                {
                    model.av_br_id = klant.kl_br_id;
                    model.br_oms = klant.br_oms;
                }
            }
            ChecklnkKlantEdit();
        }

        private async void psbEditAanvraagFunctie_Click(object sender, EventArgs e)
        {
            // The local model shadows the form's model field and holds only the focused function
            // row; nothing happens when no row is focused.
            AanvraagFunctieModel model = grdAanvraagFunctie.GetFocusedObject(grvAanvraagFunctie) as AanvraagFunctieModel;
            if (model != null)
            {
                FormAanvraagFunctieEdit newForm = new FormAanvraagFunctieEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.MainId = model.af_id;
                await newForm.Show();
            }
        }

        private async void psbNewAanvraagFunctie_Click(object sender, EventArgs e)
        {
            // MainId -1 makes the child form create a new row, with af_av_id linking it to this
            // record.
            FormAanvraagFunctieEdit newForm = new FormAanvraagFunctieEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = -1;
            newForm.af_av_id = MainId;
            await newForm.Show();
        }

        private async void psbDeleteAanvraagFunctie_Click(object sender, EventArgs e)
        {
            bool proceed = true;

            AanvraagFunctieModel model = grdAanvraagFunctie.GetFocusedObject(grvAanvraagFunctie) as AanvraagFunctieModel;
            if (model != null)
            {
                // Keeps at least one function row, matching the rule in EditControllerValidate:
                // with one row the delete is refused, with three it asks for confirmation,
                // deletes, and broadcasts AANVRAAGFUNCTIE so the grid reloads.
                if (aanvraagFunctieList.Count == 1)
                {
                    OF.InfoBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormAanvraagEdit_MinstensEenFunctie);
                    proceed = false;
                }
                if (proceed)
                {
                    if (!OF.YesNoBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormAanvraagEdit_FunctieVerwDoorgaan, false))
                        proceed = false;
                }
                if (proceed)
                {
                    if (await repo.DeleteAanvraagFunctie(model.af_id))
                        MessengerHelper.SendOurRefreshMessage("AANVRAAGFUNCTIE");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdAanvraagFunctie_OurDataRefresh(object sender, EventArgs e)
        {
            await FillGridAanvraagFunctie();
        }

        /// <summary>
        /// Checks run in order and stop at the first failure, which shows a message, focuses the
        /// field and sets e.Cancel: start date required, end date not before start, klant required,
        /// at least one function.
        /// </summary>
        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool retVal = true;
            if (retVal && sleAv_dataanvang.Text.Trim() == "")
            {
                retVal = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblAv_dataanvang.Text));
                sleAv_dataanvang.Focus();
            }
            // The comparison uses the bound model values, for example start 10-03 and end 01-03
            // fails here, while an empty end date passes.
            if (retVal && model.av_dateind != null && model.av_dateind.Value < model.av_dataanvang.Value)
            {
                retVal = false;
                OF.InfoBox(this.Text, RegelneefStrings.FormAanvraagEdit_EindDatumNietVoorAanvang);
                sleAv_dateind.Focus();
            }
            if (retVal && slbKl_naam.Text.Trim() == "")
            {
                retVal = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblKl_naam.Text));
                slbKl_naam.Focus();
            }
            if (retVal && aanvraagFunctieList.Count == 0)
            {
                retVal = false;
                // The tab is switched first so the focused grid is visible on the page the message
                // refers to.
                tabControl.SelectedTabPage = tabAlg;
                OF.InfoBox(this.Text, RegelneefStrings.FormAanvraagEdit_MinstensEenFunctieVerplicht);
                grdAanvraagFunctie.Focus();
            }

            if (!retVal)
                e.Cancel = true;

            // Validation is synchronous, so an already completed task is returned.
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Writes the lists kept outside the bound model: languages always, and each other buffer
        /// only when its OurData.IsChanged is set, passing the item ids.
        /// </summary>
        protected async override Task<bool> SaveCustomData()
        {
            await repo.SaveAanvraagTaalInfoList(MainId, taalInfo.Items);
            if (slbAv_certibuffer.OurData.IsChanged)
                await repo.SaveAanvraagCertiList(MainId, slbAv_certibuffer.OurData.Items.Select(m => m.Id).ToList());
            if (slbAv_niveaubuffer.OurData.IsChanged)
                await repo.SaveAanvraagUzkNiveauList(MainId, slbAv_niveaubuffer.OurData.Items.Select(m => m.Id).ToList());
            if (slbAv_kenmerkbuffer.OurData.IsChanged)
                await repo.SaveAanvraagKenmerkList(MainId, slbAv_kenmerkbuffer.OurData.Items.Select(m => m.Id).ToList());
            if (slbAv_opleidbuffer.OurData.IsChanged)
                await repo.SaveAanvraagOpleidList(MainId, slbAv_opleidbuffer.OurData.Items.Select(m => m.Id).ToList());
            return true;
        }

        private async void lnkEditKlant_LinkClicked(object sender, EventArgs e)
        {
            // Opens the klant only when one is linked; ChecklnkKlantEdit keeps the link disabled
            // otherwise.
            if (model.av_kl_id != null)
            {
                await FormKlantEdit.StartForm(model.av_kl_id.Value, this.CurrentScreen);
            }
        }

        /// <summary>
        /// The link is enabled only when a klant is linked and the user has FORMKLANT view or edit
        /// rights.
        /// </summary>
        private void ChecklnkKlantEdit()
        {
            if (model.av_kl_id == null)
            {
                lnkEditKlant.Enabled = false;
            }
            else
            {
                UserPerm up = new UserPerm();
                UserPermItem upi = up.GetItem("FORMKLANT");
                if (upi.ViewOrEdit)
                    lnkEditKlant.Enabled = true;
                else
                    lnkEditKlant.Enabled = false;
            }
        }

        private async void slbAs_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Selecting a status writes its id into the model and its description into both the
            // control and the model.
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormAanvraagStatus newForm = new FormAanvraagStatus();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();

                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<AanvraagStatusModel>().FirstOrDefault();

                    model.av_as_id = selectedItem.as_id;
                    slbAs_oms.Text = selectedItem.as_oms;
                    model.as_oms = selectedItem.as_oms;
                }
            }
        }

        private async void grdAanvraagUzk_OurDataRefresh(object sender, EventArgs e)
        {
            await FillGridAanvraagUzk();
        }

        private async void psbEditAanvraagUzk_Click(object sender, EventArgs e)
        {
            // Opens the focused candidate link by au_id; the local model shadows the form's field.
            AanvraagUzkModel model = grdAanvraagUzk.GetFocusedObject(grvAanvraagUzk) as AanvraagUzkModel;
            if (model != null)
            {
                FormAanvraagUzkEdit newForm = new FormAanvraagUzkEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.MainId = model.au_id;
                await newForm.Show();
            }
        }

        private async void psbNewAanvraagUzk_Click(object sender, EventArgs e)
        {
            FormAanvraagUzkEdit newForm = new FormAanvraagUzkEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // A new link form gets MainId -1 and this record's id as its parent.
            newForm.MainId = -1;
            newForm.Av_id = MainId;
            await newForm.Show();
        }

        private async void psbDeleteAanvraagUzk1_Click(object sender, EventArgs e)
        {
            // Deletes only the focused row, not the full multi-selection, after a warning
            // confirmation.
            AanvraagUzkModel model = grdAanvraagUzk.GetFocusedObject(grvAanvraagUzk) as AanvraagUzkModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormAanvraagEdit_KandidaatVerwDoorgaan, false))
                {
                    if (await repo.DeleteAanvraagUzk(model.au_id))
                        MessengerHelper.SendOurRefreshMessage("AANVRAAGUZK");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        /// <summary>
        /// Opens the candidate search with this record's criteria, then links each chosen candidate
        /// that is not yet linked, and broadcasts one refresh after the loop.
        /// </summary>
        private async void psbNewAanvraagUzkFromMatch_Click(object sender, EventArgs e)
        {
            DateTime datAanvang;
            // Without a start date the match uses today's date.
            if (model.av_dataanvang != null)
                datAanvang = model.av_dataanvang.Value;
            else
                datAanvang = DateTime.Now.Date;

            DisplayAndValueString funcInfo = new DisplayAndValueString();
            // Function descriptions and function ids are each joined with ToInList from the
            // current function grid list.
            funcInfo.DisplayString = aanvraagFunctieList.Select(m => m.fu_oms).ToInList();
            funcInfo.ValueString = aanvraagFunctieList.Select(m => m.af_fu_id).ToInList();

            // The other criteria take display text from the controls and ids from OurData, so
            // unsaved selections are included.
            DisplayAndValueString certiInfo = new DisplayAndValueString(slbAv_certibuffer.Text, slbAv_certibuffer.OurData.IdInList());
            DisplayAndValueString kenmerkInfo = new DisplayAndValueString(slbAv_kenmerkbuffer.Text, slbAv_kenmerkbuffer.OurData.IdInList());
            DisplayAndValueString niveauInfo = new DisplayAndValueString(slbAv_niveaubuffer.Text, slbAv_niveaubuffer.OurData.IdInList());
            DisplayAndValueString opleidInfo = new DisplayAndValueString(slbAv_opleidbuffer.Text, slbAv_opleidbuffer.OurData.IdInList());

            int geslacht;
            if (model.av_gs_id != null)
                geslacht = model.av_gs_id.Value;
            else
                geslacht = 3;

            FormUzk newForm = new FormUzk();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MatchAanvraag(datAanvang, funcInfo, taalInfo, geslacht, certiInfo, kenmerkInfo, niveauInfo, opleidInfo);
            newForm.EnableSelection(true);
            newForm.Center();
            newForm.IsModal = true;
            await newForm.Show();

            if (newForm.SelectionIsMade)
            {
                List<object> list = newForm.GetSelectedList<object>();
                // Selected rows come back as object and are read through dynamic, so uk_id is
                // resolved at run time.
                foreach (dynamic uzkItem in list)
                {
                    int uk_id = (int)uzkItem.uk_id;
                    AanvraagUzkModel model = await repo.GetAanvraagUzkItem(MainId, uk_id);
                    // An existing link for the same pair is skipped, so choosing an already linked
                    // candidate adds no duplicate.
                    if (model == null)
                    {
                        AanvraagUzkModel au = new AanvraagUzkModel();
                        au.au_av_id = MainId;
                        au.au_uk_id = uk_id;
                        await repo.InsertAanvraagUzk(au);
                    }
                }
                MessengerHelper.SendOurRefreshMessage("AANVRAAGUZK");
            }
        }

        private async void psbPlaatsAanvraagUzk_Click(object sender, EventArgs e)
        {
            var list = grdAanvraagUzk.GetSelectedObjects<AanvraagUzkModel>(grvAanvraagUzk);
            if (!list.IsNullOrEmpty<AanvraagUzkModel>())
            {
                // The record is saved first, and only after a successful save are the selected
                // candidates sent to the placing form, which then fills its fields from this
                // record by MainId.
                if (await SaveRow())
                {
                    List<int> idList = list.Select(m => m.au_uk_id.Value).ToList();
                    FormUzkPlaatsingMultiEdit newForm = await FormUzkPlaatsingMultiEdit.CreateOrActivate(FormUzkPlaatsingMultiEdit.FormUzkPlaatsingMultiEdit_MutMode.Insert, CurrentScreen);
                    await newForm.AddUzkForInsert(idList);
                    await newForm.FillFieldsFromAanvraag(this.MainId);
                }
                else
                {
                    OF.InfoBox(psbPlaatsAanvraagUzk.Text, RegelneefStrings.FormAanvraagEdit_PlaatsingNietGemaaktWantOnvolledig);
                }
            }
        }

        private async void psbUzkEdit_Click(object sender, EventArgs e)
        {
            try
            {
                // The button is disabled while the form opens and re-enabled in finally, even when
                // opening throws.
                psbUzkEdit.Enabled = false; // preventing multiple click before action ready
                AanvraagUzkModel model = grdAanvraagUzk.GetFocusedObject(grvAanvraagUzk) as AanvraagUzkModel;
                if (model != null)
                {
                    await FormUzkEdit.StartForm(model.au_uk_id.Value, CurrentScreen);
                }
            }
            finally
            {
                psbUzkEdit.Enabled = true;
            }
        }

        /// <summary>
        /// Reloads the combo items, then, when fillWithFirst is set, the text is empty and items
        /// exist, selects the first entry and stores it in the model.
        /// </summary>
        protected async Task FillContactPersoon(int kl_id, bool fillWithFirst)
        {
            await FillKlantContactCombo(kl_id);
            if (fillWithFirst)
                if (cmbAv_contactpersoon.Text.Length == 0)
                    if (cmbAv_contactpersoon.Properties.Items.Count > 0)
                    {
                        cmbAv_contactpersoon.Text = cmbAv_contactpersoon.Properties.Items[0].ToString();
                        model.av_contactpersoon = cmbAv_contactpersoon.Text;
                    }
        }

        /// <summary>
        /// Builds one entry per contact: name, then phone and fax in parentheses when present; for
        /// example tel " 010 " and no fax gives "name (T 010)"; the entry is passed to OF.Left with
        /// the combo's MaxLength.
        /// </summary>
        public async Task FillKlantContactCombo(int kl_id)
        {
            cmbAv_contactpersoon.Properties.Items.Clear();
            List<KlantPersoonModel> list = await AppRoot.Get<IKlantRepo>().GetKlantPersoonList(kl_id);
            if (list != null)
            {
                foreach (KlantPersoonModel persoon in list)
                {
                    StringBuilder sbNummer = new StringBuilder();
                    if (!persoon.kp_tel.IsNullOrWhiteSpace())
                        sbNummer.Append("T " + persoon.kp_tel.Trim());
                    if (!persoon.kp_fax.IsNullOrWhiteSpace())
                    {
                        if (sbNummer.Length > 0)
                            sbNummer.Append(", ");
                        sbNummer.Append("F " + persoon.kp_fax.Trim());
                    }

                    StringBuilder sbPersoon = new StringBuilder(persoon.kp_naam);
                    if (sbNummer.Length > 0)
                        sbPersoon.AppendFormat(" ({0})", sbNummer.ToString());

                    string persString = OF.Left(sbPersoon.ToString(), cmbAv_contactpersoon.Properties.MaxLength);
                    cmbAv_contactpersoon.Properties.Items.Add(persString);
                }
            }
        }

        private async void cmbAv_contactpersoon_Enter(object sender, EventArgs e)
        {
            // Loads the contacts on first entry only, when the list is still empty and a klant is
            // linked.
            if (cmbAv_contactpersoon.Properties.Items.Count == 0 && model.av_kl_id != null)
            {
                await FillContactPersoon(model.av_kl_id.Value, true);
            }
        }

        private async void cmbAv_locatie_Enter(object sender, EventArgs e)
        {
            // Locations are loaded lazily from earlier placings of this klant, limited by the
            // se_plaatsingloclimit and se_plaatsinglocmaanden settings; SetKlant clears them so a
            // new klant reloads.
            if (cmbAv_locatie.Properties.Items.Count == 0 && model.av_kl_id != null)
            {
                IUzkPlaatsingRepo plaatsingRepo = AppRoot.Get<IUzkPlaatsingRepo>();
                List<string> locs = await plaatsingRepo.GetPlaatsingLocaties(model.av_kl_id.Value, AppClass.Instance.AppSet.se_plaatsingloclimit, AppClass.Instance.AppSet.se_plaatsinglocmaanden);
                foreach (string loc in locs)
                    cmbAv_locatie.Properties.Items.Add(loc);
            }
        }

        private async void grdAanvraagOpmerk_OurDataRefresh(object sender, EventArgs e)
        {
            await FillGridAanvraagOpmerk();
        }

        private async void psbEditAanvraagOpmerk_Click(object sender, EventArgs e)
        {
            // Opens the focused remark by ao_id; nothing happens without a focused row.
            AanvraagOpmerkModel model = grdAanvraagOpmerk.GetFocusedObject(grvAanvraagOpmerk) as AanvraagOpmerkModel;
            if (model != null)
            {
                FormAanvraagOpmerkEdit newForm = new FormAanvraagOpmerkEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.MainId = model.ao_id;
                await newForm.Show();
            }
        }

        private async void psbNewAanvraagOpmerk_Click(object sender, EventArgs e)
        {
            FormAanvraagOpmerkEdit newForm = new FormAanvraagOpmerkEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // A new remark gets MainId -1 and ao_av_id set to this record.
            newForm.MainId = -1;
            newForm.ao_av_id = MainId;
            await newForm.Show();
        }

        private async void psbDeleteAanvraagOpmerk_Click(object sender, EventArgs e)
        {
            AanvraagOpmerkModel model = grdAanvraagOpmerk.GetFocusedObject(grvAanvraagOpmerk) as AanvraagOpmerkModel;
            if (model != null)
            {
                // Deletes after a warning confirmation and broadcasts AANVRAAGOPMERK so the remark
                // grid reloads.
                if (OF.YesNoWarningBox(SoltaZaStrings.Verwijderen, RegelneefStrings.FormAanvraagEdit_ContactVerwDoorgaan, false))
                {
                    if (await repo.DeleteAanvraagOpmerk(model.ao_id))
                        MessengerHelper.SendOurRefreshMessage("AANVRAAGOPMERK");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void psbAanvraagDat_Click(object sender, EventArgs e)
        {
            // Opens the per-day planning for this record at the current month; the header data
            // comes from the control texts, so unsaved edits are shown.
            FormAanvraagDat newForm = new FormAanvraagDat();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.Av_id = MainId;
            await newForm.SetMonth(DateTime.Now);
            newForm.SetAanvraagData(slbKl_naam.Text, sleAv_dataanvang.Text, sleAv_dateind.Text, cmbAv_locatie.Text, cmbAv_oms.Text);
            await newForm.Show();
        }

        private void chbAv_aantalperdag_CheckedChanged(object sender, EventArgs e)
        {
            CheckAanvraagDat();
        }

        private void CheckAanvraagDat()
        {
            // Enabled exactly when the checkbox is checked.
            psbAanvraagDat.Enabled = chbAv_aantalperdag.Checked;
        }

        /// <summary>
        /// Ellipsis hands the shared taalInfo to the dialog, which edits it in place, then
        /// refreshes the text from DisplayString; Delete clears all items.
        /// </summary>
        private async void slbAanvraagTaal_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormTaalSelect newForm = new FormTaalSelect();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();

                newForm.IsModal = true;
                newForm.TaalInfo = taalInfo;

                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    slbAv_taalbuffer.Text = taalInfo.DisplayString;
                    model.av_taalbuffer = slbAv_taalbuffer.Text;
                    // Marks the form changed for edits the data bindings do not track, here the
                    // language buffer.
                    CurrentRowIsChangedCustom = true;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                taalInfo.Items.Clear();
                slbAv_taalbuffer.Text = "";
                model.av_taalbuffer = "";
                CurrentRowIsChangedCustom = true;
            }
        }

        /// <summary>
        /// Ellipsis appends the selected items to those already present; Delete removes all; both
        /// copy the resulting text into the model and set IsChanged so SaveCustomData writes the id
        /// list.
        /// </summary>
        private async void slbAanvraagCerti_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormCerti newForm = new FormCerti();
                newForm.EnableSelection(true);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();

                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    List<CertiModel> list = newForm.GetSelectedList<CertiModel>();
                    foreach (CertiModel m in list)
                        slbAv_certibuffer.OurData.AddItem(new OurButtonEditDataItem(m.cr_id, m.cr_oms));
                    slbAv_certibuffer.OurData.Refresh();
                    model.av_certibuffer = slbAv_certibuffer.Text;
                    slbAv_certibuffer.OurData.IsChanged = true;
                    CurrentRowIsChangedCustom = true;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                slbAv_certibuffer.OurData.ClearItems();
                slbAv_certibuffer.OurData.Refresh();
                model.av_certibuffer = slbAv_certibuffer.Text;
                slbAv_certibuffer.OurData.IsChanged = true;
                CurrentRowIsChangedCustom = true;
            }

        }

        /// <summary>
        /// Same pattern as the certificate buffer, using un_id and un_code for each selected level.
        /// </summary>
        private async void slbAanvraagNiveau_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormUzkNiveau newForm = new FormUzkNiveau();
                newForm.EnableSelection(true);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();

                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    List<UzkNiveauModel> list = newForm.GetSelectedList<UzkNiveauModel>();
                    foreach (UzkNiveauModel niveau in list)
                        slbAv_niveaubuffer.OurData.AddItem(new OurButtonEditDataItem(niveau.un_id, niveau.un_code));
                    slbAv_niveaubuffer.OurData.Refresh();
                    model.av_niveaubuffer = slbAv_niveaubuffer.Text;
                    slbAv_niveaubuffer.OurData.IsChanged = true;
                    CurrentRowIsChangedCustom = true;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                slbAv_niveaubuffer.OurData.ClearItems();
                slbAv_niveaubuffer.OurData.Refresh();
                model.av_niveaubuffer = slbAv_niveaubuffer.Text;
                slbAv_niveaubuffer.OurData.IsChanged = true;
                CurrentRowIsChangedCustom = true;
            }
        }

        /// <summary>
        /// Same pattern as the certificate buffer, using op_id and op_naam for each selected
        /// education.
        /// </summary>
        private async void slbAanvraagOpleid_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormOpleid newForm = new FormOpleid();
                newForm.EnableSelection(true);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();

                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    List<OpleidModel> list = newForm.GetSelectedList<OpleidModel>();
                    foreach (OpleidModel m in list)
                        slbAv_opleidbuffer.OurData.AddItem(new OurButtonEditDataItem(m.op_id, m.op_naam));
                    slbAv_opleidbuffer.OurData.Refresh();
                    model.av_opleidbuffer = slbAv_opleidbuffer.Text;
                    slbAv_opleidbuffer.OurData.IsChanged = true;
                    CurrentRowIsChangedCustom = true;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                slbAv_opleidbuffer.OurData.ClearItems();
                slbAv_opleidbuffer.OurData.Refresh();
                model.av_opleidbuffer = slbAv_opleidbuffer.Text;
                slbAv_opleidbuffer.OurData.IsChanged = true;
                CurrentRowIsChangedCustom = true;
            }
        }

        /// <summary>
        /// Same pattern as the certificate buffer, using km_id and km_oms for each selected
        /// feature.
        /// </summary>
        private async void slbAanvraagKenmerk_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormKenmerk newForm = new FormKenmerk();
                newForm.EnableSelection(true);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();

                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    List<KenmerkModel> list = newForm.GetSelectedList<KenmerkModel>();
                    foreach (KenmerkModel m in list)
                        slbAv_kenmerkbuffer.OurData.AddItem(new OurButtonEditDataItem(m.km_id, m.km_oms));
                    slbAv_kenmerkbuffer.OurData.Refresh();
                    model.av_kenmerkbuffer = slbAv_kenmerkbuffer.Text;
                    slbAv_kenmerkbuffer.OurData.IsChanged = true;
                    CurrentRowIsChangedCustom = true;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                slbAv_kenmerkbuffer.OurData.ClearItems();
                slbAv_kenmerkbuffer.OurData.Refresh();
                model.av_kenmerkbuffer = slbAv_kenmerkbuffer.Text;
                slbAv_kenmerkbuffer.OurData.IsChanged = true;
                CurrentRowIsChangedCustom = true;
            }
        }

        /// <summary>
        /// Raised after the control has removed an item itself; copies the remaining text into the
        /// model and marks the form changed.
        /// </summary>
        private void slbAv_certibuffer_OurInlineDeleted(object sender, EventArgs e)
        {
            model.av_certibuffer = slbAv_certibuffer.Text;
            CurrentRowIsChangedCustom = true;
        }

        private void slbAv_opleidbuffer_OurInlineDeleted(object sender, EventArgs e)
        {
            model.av_opleidbuffer = slbAv_opleidbuffer.Text;
            CurrentRowIsChangedCustom = true;
        }

        private void slbAv_kenmerkbuffer_OurInlineDeleted(object sender, EventArgs e)
        {
            model.av_kenmerkbuffer = slbAv_kenmerkbuffer.Text;
            CurrentRowIsChangedCustom = true;
        }

        private void slbAv_niveaubuffer_OurInlineDeleted(object sender, EventArgs e)
        {
            model.av_niveaubuffer = slbAv_niveaubuffer.Text;
            CurrentRowIsChangedCustom = true;
        }

        /// <summary>
        /// Ellipsis copies the chosen branche into the model and text; Delete clears the id and
        /// description in the model.
        /// </summary>
        private async void slbBr_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormBranche newForm = new FormBranche();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();

                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<BrancheModel>().FirstOrDefault();

                    model.av_br_id = selectedItem.br_id;
                    slbBr_oms.Text = selectedItem.br_oms;
                    model.br_oms = selectedItem.br_oms;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)
            {
                model.av_br_id = null;
                model.br_oms = "";
            }
        }

        /// <summary>
        /// Moves the selected candidate links to another record whose id the user types in.
        /// </summary>
        private async void psbMoveAanvraagUzk_Click(object sender, EventArgs e)
        {
            var aanvraagUzkList = grdAanvraagUzk.GetSelectedObjects<AanvraagUzkModel>(grvAanvraagUzk);
            if (!aanvraagUzkList.IsNullOrEmpty<AanvraagUzkModel>())
            {
                XtraInputBoxArgs args = new XtraInputBoxArgs();
                args.Caption = psbMoveAanvraagUzk.Text;
                args.Prompt = RegelneefStrings.FormAanvraagEdit_MoveAanvraagUzkPrompt;
                args.DefaultButtonIndex = 0;
                object result = XtraInputBox.Show(args);
                if (result != null)
                {
                    // The id must be positive and differ from this record, so typing this record's
                    // own id does nothing.
                    int av_id = result.ToString().ToInt();
                    if (av_id > 0 && av_id != this.MainId)
                    {
                        bool isOk = true;
                        AanvraagModel doelAanvraag = await repo.GetItem(av_id);
                        if (doelAanvraag != null)
                        {
                            // When the target has a klant, that klant's filiaal must appear in the
                            // user's read-write filiaal list; a target without a klant, or whose
                            // klant lookup returns nothing, passes.
                            if (doelAanvraag.av_kl_id != null)
                            {
                                IKlantRepo klantRepo = AppRoot.Get<IKlantRepo>();
                                List<ScanManKlantModel> klantSimpleList = await klantRepo.GetScanManKlantListByKlant(new List<int>() { doelAanvraag.av_kl_id.Value });
                                if (klantSimpleList.Count > 0)
                                {
                                    var userFilialen = await AppClass.Instance.FilRechten.GetListFiliaalKlant_LezenSchrijven();
                                    FiliaalRechtModel filiaal = userFilialen.SingleOrDefault(m => m.fi_id == klantSimpleList[0].fi_id);
                                    if (filiaal == null)
                                        isOk = false;
                                }
                            }
                        }
                        else
                        {
                            isOk = false;
                        }

                        if (isOk)
                        {
                            foreach (AanvraagUzkModel aanvraagUzk in aanvraagUzkList)
                            {
                                aanvraagUzk.au_av_id = av_id;
                                // ChangedProperties is limited to au_av_id so the update writes
                                // only the new parent id.
                                aanvraagUzk.ChangedProperties = new HashSet<string>() { "au_av_id" };
                                await repo.UpdateAanvraagUzk(aanvraagUzk);
                            }
                            MessengerHelper.SendOurRefreshMessage("AANVRAAGUZK");
                        }
                    }
                }
            }
        }

        private async void cmbAv_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The description list is loaded once, on the first button click while the combo is
            // empty, and the popup is then opened.
            if (cmbAv_oms.Properties.Items.Count == 0)
            {
                List<AanvraagOmsModel> list = await repo.GetAanvraagOmsList();
                if (list != null)
                {
                    foreach (AanvraagOmsModel aanvraagOms in list)
                        cmbAv_oms.Properties.Items.Add(aanvraagOms.ao_oms);
                    cmbAv_oms.ShowPopup();
                }
            }
        }

        private void grvAanvraagUzk_CustomDrawRowIndicator(object sender, RowIndicatorCustomDrawEventArgs e)
        {
            // Non-row indicator cells, or rows without a model, are drawn with status -1.
            int connectstatus = -1;
            if (e.Info.IsRowIndicator)
            {
                AanvraagUzkModel m = (sender as GridView).GetRow(e.RowHandle) as AanvraagUzkModel;
                if (m != null) connectstatus = m.connectstatus;
            }
            ConnectHelpers.DrawRowIndicatorRegelConnect(connectstatus, e);
        }

        private async void grdAanvraagUzk_OurIndicatorClick(object sender, EventArgs e)
        {
            await RegelConnect();
        }

        /// <summary>
        /// A click on the indicator corner of the header triggers connect for the selected rows.
        /// </summary>
        private async void grdAanvraagUzk_MouseClick(object sender, MouseEventArgs e)
        {
            GridView grdview = this.grvAanvraagUzk;
            // The hit test uses the current mouse position converted to grid coordinates.
            GridHitInfo hi = grdview.CalcHitInfo((grdview.GridControl).PointToClient(Control.MousePosition));

            // Only a click on the header corner button connects; other clicks are ignored.
            if (hi.HitTest == GridHitTest.ColumnButton)
                await RegelConnect();
        }

        /// <summary>
        /// Collects the candidate ids of all selected rows, skipping rows without au_uk_id, and
        /// passes them to ConnectHelpers.Connect.
        /// </summary>
        private async Task RegelConnect()
        {
            var list = grdAanvraagUzk.GetSelectedObjects<AanvraagUzkModel>(grvAanvraagUzk);
            List<int> uk_idList = list.Where(m => m.au_uk_id != null)
                .Select(m => m.au_uk_id.Value)
                .ToList();
            await ConnectHelpers.Connect(uk_idList, CurrentScreen);
        }

        private async void toolTipController_GetActiveObjectInfo(object sender, DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventArgs e)
        {
            // Handles only requests that no other source has answered and that come from the
            // candidate grid.
            if (e.Info == null && e.SelectedControl == this.grdAanvraagUzk)
            {
                if (AppClass.Instance.RegelConnectEnabledForUser)
                {
                    DevExpress.XtraGrid.Views.Grid.GridView view = this.grdAanvraagUzk.FocusedView as DevExpress.XtraGrid.Views.Grid.GridView;
                    DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hitInfo = view.CalcHitInfo(e.ControlMousePosition);
                    if (hitInfo.HitTest == DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitTest.RowIndicator)
                    {
                        // A new ConnectToolTip lookup runs only when the row handle changes or the
                        // last hit was not on an indicator; otherwise the cached info is reused.
                        if (toolTipController_lastRowHandle != hitInfo.RowHandle || !toolTipController_lastWasIndicator)
                        {
                            toolTipController_lastRowHandle = hitInfo.RowHandle;
                            toolTipController_lastWasIndicator = true;

                            AanvraagUzkModel model = view.GetRow(hitInfo.RowHandle) as AanvraagUzkModel;
                            // Tooltip text is fetched only for rows with connectstatus 10; other
                            // rows clear the cache, so no tooltip shows.
                            if (model != null && model.connectstatus == 10)
                            {
                                // A missing candidate id is passed as -1.
                                int uk_id = model.au_uk_id.GetValueOrDefault(-1);
                                ToolTipInfo toolTipInfo = await ConnectHelpers.ConnectToolTip(uk_id);
                                toolTipControllerInfo = new DevExpress.Utils.ToolTipControlInfo(
                                    new DevExpress.XtraGrid.GridToolTipInfo(view, new DevExpress.XtraGrid.Views.Base.CellToolTipInfo(hitInfo.RowHandle, hitInfo.Column, "Text")),
                                        toolTipInfo.Text);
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
        }

        /// <summary>
        /// Opens a modal new action of type Aanvraag that references this record by id, with av_oms
        /// as its label.
        /// </summary>
        private async void psbNewActie_Click(object sender, EventArgs e)
        {
            FormActieEdit newForm = new FormActieEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
            newForm.MainId = -1;
            newForm.IsModal = true;
            await newForm.SetActieType(ActieTypeEnum.Aanvraag);
            newForm.AddRef(MainId, model.av_oms);
            await newForm.Show();
        }

        /// <summary>
        /// Opens the action list filtered to this record.
        /// </summary>
        private async void psbActieLijst_Click(object sender, EventArgs e)
        {
            FormActie newForm = new FormActie();
            newForm.SetObjectFilter((int)ActieTypeEnum.Aanvraag, this.MainId, model.av_oms);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
            await newForm.Show();
        }

        private void grvAanvraagUzk_RowCellStyle(object sender, RowCellStyleEventArgs e)
        {
            // Only the status column is recoloured; vs_forecolor is an ARGB integer, so for
            // example -65536 gives opaque red.
            if (e.Column == colvs_oms)
            {
                AanvraagUzkModel m = grvAanvraagUzk.GetRow(e.RowHandle) as AanvraagUzkModel;
                if (m != null)
                    e.Appearance.ForeColor = Color.FromArgb(m.vs_forecolor);
            }
        }
    }
}
