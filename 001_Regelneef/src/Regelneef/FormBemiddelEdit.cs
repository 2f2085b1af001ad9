/*
 * Runs an edit window for one BemiddelModel record: BeforeShow loads the record by MainId, or
 * creates an empty one, and hands it to an EditController whose save goes to the repository and
 * whose validation is EditControllerValidate. BeforeShow also binds the notes grid, builds the
 * files and document tabs when settings and permissions allow, and sets the action buttons and
 * view-only mode. The click handlers open child forms. Lists are kept current through Messenger
 * tokens: "BEMIDDELOPMERK" reloads the notes grid and "ACTIE" updates the action count. The
 * registration is undone in Dispose.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef 
{
    /// <summary>
    /// The IMapSupport members read and write the loaded model, so they are only usable after
    /// BeforeShow has assigned it.
    /// </summary>
    public class FormBemiddelEdit : FormAppBase2, IMapSupport 
    {
        private IBemiddelRepo repo;
        /// <summary>
        /// Assigned only in BeforeShow; every handler that reads bm_naam, bm_id or bm_la_id relies
        /// on it being set by then.
        /// </summary>
        private BemiddelModel model;
        /// <summary>
        /// One list instance for the form's lifetime: BeforeShow binds it as the grid DataSource
        /// and FillGridBemiddelOpmerk updates it in place, so replacing it would detach the grid.
        /// </summary>
        private List<BemiddelOpmerkModel> bemiddelOpmerkList;
        /// <summary>
        /// Created only when the archive feature and its document permission are on and the form is
        /// not appending; otherwise it stays null.
        /// </summary>
        private CtrlDocExplorerV2 ctrlDocExplorer;
        /// <summary>
        /// Created only when the map setting and the BEMIDDELMAP permission allow it; otherwise
        /// tabFiles is removed from the tab control.
        /// </summary>
        private CtrlFiles ctrlFiles;
        private LabelControl lblBm_naam;
        private OurButton psbOk;
        private OurTextEdit sleBm_naam;
        private OurTextEdit sleBm_adres;
        private OurTextEdit sleBm_postcode;
        private OurTextEdit sleBm_plaats;
        private OurTextEdit sleBm_contact;
        private OurTextEdit sleBm_tel;
        private OurTextEdit sleBm_fax;
        private OurHyperLinkEdit sleBm_email;
        private LabelControl label2;
        private LabelControl label3;
        private LabelControl label4;
        private LabelControl label5;
        private LabelControl label6;
        private LabelControl label7;
        private LabelControl label8;
        private OurTextEdit sleBm_telmobiel;
        private OurCheckBox chbBm_slapend;
        private OurButtonEdit slbLa_naam;
        private LabelControl label19;
        private XtraTabControl tabControl;
        private XtraTabPage tabAlg;
        private XtraTabPage tabFiles;
        private XtraTabPage tabDocs;
        private XtraTabPage tabBemiddelOpmerk;
        private OurXtraGrid grdBemiddelOpmerk;
        private GridView grvBemiddelOpmerk;
        private GridColumn colao_datum;
        private GridColumn colao_opm;
        private RepositoryItemMemoEdit repositoryItemMemoEdit1;
        private GridColumn coluzkopmerk_us_naam;
        private OurButton psbDeleteBemiddelOpmerk;
        private OurButton psbNewBemiddelOpmerk;
        private OurButton psbEditBemiddelOpmerk;
        private Controls.CtrlPhoneMenuButton psbBm_telmobiel;
        private Controls.CtrlPhoneMenuButton psbBm_tel;
        private OurButton psbNewActie;
        private OurButton psbActieLijst;
        private HyperlinkLabelControl lnkBtwCheck;
        private OurCheckBox chbBm_verzekerd;
        private OurCheckBox chbBm_btwbewijs;
        private LabelControl labelControl1;
        private OurDateEdit sleBm_kvkafgiftedatum;
        private OurCheckBox chbBm_kvkkopie;
        private HyperlinkLabelControl lnkKvkOpen;
        private LabelControl label12;
        private OurTextEdit sleBm_btwnr;
        private LabelControl lblBm_kvknr;
        private OurTextEdit sleBm_kvknr;
        private LabelControl label9;
        private LabelControl label10;
        private OurDateEdit sleBm_contracteind;
        private OurDateEdit sleBm_contractstart;
        private LabelControl label69;
        private OurTextEditNum sleBm_grekperc;
        private LabelControl labelControl2;
        private OurTextEdit sleBm_grek;
        private LabelControl labelControl3;
        private OurTextEdit sleBm_crednr;
        private CtrlDocLinkButton psbDocLinkUitleen_btw;
        private CtrlDocLinkButton psbDocLinkUitleen_kvk;
        private OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        public FormBemiddelEdit()
        {
            InitializeComponent();
            UserPermString = "FORMBEMIDDEL";
            BroadcastString = "BEMIDDEL";
            // Must exist before BeforeShow binds it to the grid.
            bemiddelOpmerkList = new List<BemiddelOpmerkModel>();
            // This single repository serves loading, saving, the notes query and note deletes.
            repo = AppRoot.Get<IBemiddelRepo>();
            AppClass.Instance.SetGridDefaults(grvBemiddelOpmerk);
            grvBemiddelOpmerk.OptionsView.RowAutoHeight = true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Undoes the "ACTIE" registration made in BeforeShow, so a disposed form no longer
            // receives refresh messages.
            if (disposing)
                Messenger.Default.Unregister(this);
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Besides layout, this wires every event handler. The grid's OurChoose reuses
        /// psbEditBemiddelOpmerk_Click, so choosing a row acts like the Edit button. slbLa_naam is
        /// read-only and is filled only through its ellipsis button.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBemiddelEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            psbOk = new OurButton();
            psbCancel = new OurButton();
            sleBm_naam = new OurTextEdit();
            lblBm_naam = new LabelControl();
            sleBm_adres = new OurTextEdit();
            sleBm_postcode = new OurTextEdit();
            sleBm_plaats = new OurTextEdit();
            sleBm_contact = new OurTextEdit();
            sleBm_tel = new OurTextEdit();
            sleBm_fax = new OurTextEdit();
            sleBm_email = new OurHyperLinkEdit();
            label2 = new LabelControl();
            label3 = new LabelControl();
            label4 = new LabelControl();
            label5 = new LabelControl();
            label6 = new LabelControl();
            label7 = new LabelControl();
            label8 = new LabelControl();
            sleBm_telmobiel = new OurTextEdit();
            chbBm_slapend = new OurCheckBox();
            slbLa_naam = new OurButtonEdit();
            label19 = new LabelControl();
            tabControl = new XtraTabControl();
            tabAlg = new XtraTabPage();
            psbDocLinkUitleen_btw = new CtrlDocLinkButton();
            lnkBtwCheck = new HyperlinkLabelControl();
            psbDocLinkUitleen_kvk = new CtrlDocLinkButton();
            chbBm_verzekerd = new OurCheckBox();
            chbBm_btwbewijs = new OurCheckBox();
            labelControl1 = new LabelControl();
            sleBm_kvkafgiftedatum = new OurDateEdit();
            chbBm_kvkkopie = new OurCheckBox();
            lnkKvkOpen = new HyperlinkLabelControl();
            label12 = new LabelControl();
            sleBm_btwnr = new OurTextEdit();
            lblBm_kvknr = new LabelControl();
            sleBm_kvknr = new OurTextEdit();
            label9 = new LabelControl();
            label10 = new LabelControl();
            sleBm_contracteind = new OurDateEdit();
            sleBm_contractstart = new OurDateEdit();
            label69 = new LabelControl();
            sleBm_grekperc = new OurTextEditNum();
            labelControl2 = new LabelControl();
            sleBm_grek = new OurTextEdit();
            labelControl3 = new LabelControl();
            sleBm_crednr = new OurTextEdit();
            psbBm_telmobiel = new Controls.CtrlPhoneMenuButton();
            psbBm_tel = new Controls.CtrlPhoneMenuButton();
            tabBemiddelOpmerk = new XtraTabPage();
            psbDeleteBemiddelOpmerk = new OurButton();
            psbNewBemiddelOpmerk = new OurButton();
            psbEditBemiddelOpmerk = new OurButton();
            grdBemiddelOpmerk = new OurXtraGrid();
            grvBemiddelOpmerk = new GridView();
            colao_datum = new GridColumn();
            colao_opm = new GridColumn();
            repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            coluzkopmerk_us_naam = new GridColumn();
            tabDocs = new XtraTabPage();
            tabFiles = new XtraTabPage();
            psbNewActie = new OurButton();
            psbActieLijst = new OurButton();
            ((System.ComponentModel.ISupportInitialize)(psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbCancel)).BeginInit();
            ((ISupportInitialize)(sleBm_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_naam)).BeginInit();
            ((ISupportInitialize)(sleBm_adres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_adres)).BeginInit();
            ((ISupportInitialize)(sleBm_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_postcode)).BeginInit();
            ((ISupportInitialize)(sleBm_plaats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_plaats)).BeginInit();
            ((ISupportInitialize)(sleBm_contact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_contact)).BeginInit();
            ((ISupportInitialize)(sleBm_tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_tel)).BeginInit();
            ((ISupportInitialize)(sleBm_fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_fax)).BeginInit();
            ((ISupportInitialize)(sleBm_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_email)).BeginInit();
            ((ISupportInitialize)(sleBm_telmobiel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_telmobiel)).BeginInit();
            ((ISupportInitialize)(chbBm_slapend.Properties)).BeginInit();
            ((ISupportInitialize)(slbLa_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(slbLa_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tabControl)).BeginInit();
            tabControl.SuspendLayout();
            tabAlg.SuspendLayout();
            ((ISupportInitialize)(chbBm_verzekerd.Properties)).BeginInit();
            ((ISupportInitialize)(chbBm_btwbewijs.Properties)).BeginInit();
            ((ISupportInitialize)(sleBm_kvkafgiftedatum.Properties)).BeginInit();
            ((ISupportInitialize)(sleBm_kvkafgiftedatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_kvkafgiftedatum)).BeginInit();
            ((ISupportInitialize)(chbBm_kvkkopie.Properties)).BeginInit();
            ((ISupportInitialize)(sleBm_btwnr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_btwnr)).BeginInit();
            ((ISupportInitialize)(sleBm_kvknr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_kvknr)).BeginInit();
            ((ISupportInitialize)(sleBm_contracteind.Properties)).BeginInit();
            ((ISupportInitialize)(sleBm_contracteind.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_contracteind)).BeginInit();
            ((ISupportInitialize)(sleBm_contractstart.Properties)).BeginInit();
            ((ISupportInitialize)(sleBm_contractstart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_contractstart)).BeginInit();
            ((ISupportInitialize)(sleBm_grekperc.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_grekperc)).BeginInit();
            ((ISupportInitialize)(sleBm_grek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_grek)).BeginInit();
            ((ISupportInitialize)(sleBm_crednr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_crednr)).BeginInit();
            tabBemiddelOpmerk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(psbDeleteBemiddelOpmerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbNewBemiddelOpmerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbEditBemiddelOpmerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grdBemiddelOpmerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(grvBemiddelOpmerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbNewActie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbActieLijst)).BeginInit();
            SuspendLayout();
            // 
            // psbOk
            // 
            resources.ApplyResources(psbOk, "psbOk");
            psbOk.Name = "psbOk";
            psbOk.Click += new System.EventHandler(psbOk_Click);
            // 
            // psbCancel
            // 
            resources.ApplyResources(psbCancel, "psbCancel");
            psbCancel.Name = "psbCancel";
            psbCancel.Click += new System.EventHandler(psbCancel_Click);
            // 
            // sleBm_naam
            // 
            sleBm_naam.BindByName = true;
            resources.ApplyResources(sleBm_naam, "sleBm_naam");
            sleBm_naam.Name = "sleBm_naam";
            sleBm_naam.Properties.AutoHeight = (bool)resources.GetObject("sleBm_naam.Properties.AutoHeight");
            // 
            // lblBm_naam
            // 
            resources.ApplyResources(lblBm_naam, "lblBm_naam");
            lblBm_naam.Name = "lblBm_naam";
            // 
            // sleBm_adres
            // 
            sleBm_adres.BindByName = true;
            resources.ApplyResources(sleBm_adres, "sleBm_adres");
            sleBm_adres.Name = "sleBm_adres";
            sleBm_adres.Properties.AutoHeight = (bool)resources.GetObject("sleBm_adres.Properties.AutoHeight");
            // 
            // sleBm_postcode
            // 
            sleBm_postcode.BindByName = true;
            resources.ApplyResources(sleBm_postcode, "sleBm_postcode");
            sleBm_postcode.Name = "sleBm_postcode";
            sleBm_postcode.Properties.AutoHeight = (bool)resources.GetObject("sleBm_postcode.Properties.AutoHeight");
            sleBm_postcode.Properties.CharacterCasing = CharacterCasing.Upper;
            // 
            // sleBm_plaats
            // 
            sleBm_plaats.BindByName = true;
            resources.ApplyResources(sleBm_plaats, "sleBm_plaats");
            sleBm_plaats.Name = "sleBm_plaats";
            sleBm_plaats.Properties.AutoHeight = (bool)resources.GetObject("sleBm_plaats.Properties.AutoHeight");
            sleBm_plaats.Properties.CharacterCasing = CharacterCasing.Upper;
            // 
            // sleBm_contact
            // 
            sleBm_contact.BindByName = true;
            resources.ApplyResources(sleBm_contact, "sleBm_contact");
            sleBm_contact.Name = "sleBm_contact";
            sleBm_contact.Properties.AutoHeight = (bool)resources.GetObject("sleBm_contact.Properties.AutoHeight");
            // 
            // sleBm_tel
            // 
            sleBm_tel.BindByName = true;
            resources.ApplyResources(sleBm_tel, "sleBm_tel");
            sleBm_tel.Name = "sleBm_tel";
            sleBm_tel.Properties.AutoHeight = (bool)resources.GetObject("sleBm_tel.Properties.AutoHeight");
            // 
            // sleBm_fax
            // 
            sleBm_fax.BindByName = true;
            resources.ApplyResources(sleBm_fax, "sleBm_fax");
            sleBm_fax.Name = "sleBm_fax";
            sleBm_fax.Properties.AutoHeight = (bool)resources.GetObject("sleBm_fax.Properties.AutoHeight");
            // 
            // sleBm_email
            // 
            sleBm_email.BindByName = true;
            resources.ApplyResources(sleBm_email, "sleBm_email");
            sleBm_email.Name = "sleBm_email";
            sleBm_email.Properties.AutoHeight = (bool)resources.GetObject("sleBm_email.Properties.AutoHeight");
            sleBm_email.Properties.SingleClick = false;
            sleBm_email.Properties.StartKey = new DevExpress.Utils.KeyShortcut(Keys.F4);
            sleBm_email.Properties.TextEditStyle = TextEditStyles.Standard;
            sleBm_email.OpenLink += new DevExpress.XtraEditors.Controls.OpenLinkEventHandler(sleBm_email_OpenLink);
            // 
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(label3, "label3");
            label3.Name = "label3";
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
            // 
            // sleBm_telmobiel
            // 
            sleBm_telmobiel.BindByName = true;
            resources.ApplyResources(sleBm_telmobiel, "sleBm_telmobiel");
            sleBm_telmobiel.Name = "sleBm_telmobiel";
            sleBm_telmobiel.Properties.AutoHeight = (bool)resources.GetObject("sleBm_telmobiel.Properties.AutoHeight");
            // 
            // chbBm_slapend
            // 
            chbBm_slapend.BindByName = true;
            resources.ApplyResources(chbBm_slapend, "chbBm_slapend");
            chbBm_slapend.Name = "chbBm_slapend";
            chbBm_slapend.Properties.Caption = resources.GetString("chbBm_slapend.Properties.Caption");
            // 
            // slbLa_naam
            // 
            slbLa_naam.BindByName = true;
            slbLa_naam.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(slbLa_naam, "slbLa_naam");
            slbLa_naam.Name = "slbLa_naam";
            slbLa_naam.OurReadOnly = true;
            slbLa_naam.Properties.AutoHeight = (bool)resources.GetObject("slbLa_naam.Properties.AutoHeight");
            editorButtonImageOptions7.EnableTransparency = false;
            slbLa_naam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbLa_naam.Properties.Buttons"))), resources.GetString("slbLa_naam.Properties.Buttons1"), ((int)(resources.GetObject("slbLa_naam.Properties.Buttons2"))), ((bool)(resources.GetObject("slbLa_naam.Properties.Buttons3"))), ((bool)(resources.GetObject("slbLa_naam.Properties.Buttons4"))), ((bool)(resources.GetObject("slbLa_naam.Properties.Buttons5"))), editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, resources.GetString("slbLa_naam.Properties.Buttons6"), resources.GetObject("slbLa_naam.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbLa_naam.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbLa_naam.Properties.Buttons9"))))});
            slbLa_naam.Properties.ReadOnly = true;
            slbLa_naam.SelectedId = -1;
            slbLa_naam.SelectedIdList = "";
            slbLa_naam.ButtonClick +=  new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(slbLa_naam_ButtonClick);
            // 
            // label19
            // 
            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";
            // 
            // tabControl
            // 
            resources.ApplyResources(tabControl, "tabControl");
            tabControl.Name = "tabControl";
            tabControl.SelectedTabPage = tabAlg;
            tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            tabAlg,
            tabBemiddelOpmerk,
            tabDocs,
            tabFiles});
            tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(tabControl_SelectedPageChanged);
            // 
            // tabAlg
            // 
            tabAlg.Controls.Add(psbDocLinkUitleen_btw);
            tabAlg.Controls.Add(lnkBtwCheck);
            tabAlg.Controls.Add(psbDocLinkUitleen_kvk);
            tabAlg.Controls.Add(chbBm_verzekerd);
            tabAlg.Controls.Add(chbBm_btwbewijs);
            tabAlg.Controls.Add(labelControl1);
            tabAlg.Controls.Add(sleBm_kvkafgiftedatum);
            tabAlg.Controls.Add(chbBm_kvkkopie);
            tabAlg.Controls.Add(lnkKvkOpen);
            tabAlg.Controls.Add(label12);
            tabAlg.Controls.Add(sleBm_btwnr);
            tabAlg.Controls.Add(lblBm_kvknr);
            tabAlg.Controls.Add(sleBm_kvknr);
            tabAlg.Controls.Add(label9);
            tabAlg.Controls.Add(label10);
            tabAlg.Controls.Add(sleBm_contracteind);
            tabAlg.Controls.Add(sleBm_contractstart);
            tabAlg.Controls.Add(label69);
            tabAlg.Controls.Add(sleBm_grekperc);
            tabAlg.Controls.Add(labelControl2);
            tabAlg.Controls.Add(sleBm_grek);
            tabAlg.Controls.Add(labelControl3);
            tabAlg.Controls.Add(sleBm_crednr);
            tabAlg.Controls.Add(psbBm_telmobiel);
            tabAlg.Controls.Add(psbBm_tel);
            tabAlg.Controls.Add(sleBm_adres);
            tabAlg.Controls.Add(slbLa_naam);
            tabAlg.Controls.Add(sleBm_tel);
            tabAlg.Controls.Add(label19);
            tabAlg.Controls.Add(sleBm_postcode);
            tabAlg.Controls.Add(chbBm_slapend);
            tabAlg.Controls.Add(sleBm_plaats);
            tabAlg.Controls.Add(label8);
            tabAlg.Controls.Add(sleBm_fax);
            tabAlg.Controls.Add(sleBm_telmobiel);
            tabAlg.Controls.Add(sleBm_email);
            tabAlg.Controls.Add(label7);
            tabAlg.Controls.Add(label2);
            tabAlg.Controls.Add(label6);
            tabAlg.Controls.Add(label3);
            tabAlg.Controls.Add(label5);
            tabAlg.Name = "tabAlg";
            resources.ApplyResources(tabAlg, "tabAlg");
            // 
            // psbDocLinkUitleen_btw
            // 
            psbDocLinkUitleen_btw.LazyRootByUzkId = 0;
            resources.ApplyResources(psbDocLinkUitleen_btw, "psbDocLinkUitleen_btw");
            psbDocLinkUitleen_btw.Name = "psbDocLinkUitleen_btw";
            // 
            // lnkBtwCheck
            // 
            resources.ApplyResources(lnkBtwCheck, "lnkBtwCheck");
            lnkBtwCheck.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            lnkBtwCheck.Name = "lnkBtwCheck";
            lnkBtwCheck.TabStop = true;
            lnkBtwCheck.Click += new System.EventHandler(lnkBtwCheck_Click);
            // 
            // psbDocLinkUitleen_kvk
            // 
            psbDocLinkUitleen_kvk.LazyRootByUzkId = 0;
            resources.ApplyResources(psbDocLinkUitleen_kvk, "psbDocLinkUitleen_kvk");
            psbDocLinkUitleen_kvk.Name = "psbDocLinkUitleen_kvk";
            // 
            // chbBm_verzekerd
            // 
            chbBm_verzekerd.BindByName = true;
            resources.ApplyResources(chbBm_verzekerd, "chbBm_verzekerd");
            chbBm_verzekerd.Name = "chbBm_verzekerd";
            chbBm_verzekerd.Properties.Caption = resources.GetString("chbBm_verzekerd.Properties.Caption");
            // 
            // chbBm_btwbewijs
            // 
            chbBm_btwbewijs.BindByName = true;
            resources.ApplyResources(chbBm_btwbewijs, "chbBm_btwbewijs");
            chbBm_btwbewijs.Name = "chbBm_btwbewijs";
            chbBm_btwbewijs.Properties.Caption = resources.GetString("chbBm_btwbewijs.Properties.Caption");
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // sleBm_kvkafgiftedatum
            // 
            sleBm_kvkafgiftedatum.BindByName = true;
            resources.ApplyResources(sleBm_kvkafgiftedatum, "sleBm_kvkafgiftedatum");
            sleBm_kvkafgiftedatum.Name = "sleBm_kvkafgiftedatum";
            sleBm_kvkafgiftedatum.OurReadOnly = false;
            sleBm_kvkafgiftedatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleBm_kvkafgiftedatum.Properties.Buttons")))) });
            sleBm_kvkafgiftedatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            sleBm_kvkafgiftedatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            sleBm_kvkafgiftedatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleBm_kvkafgiftedatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            sleBm_kvkafgiftedatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleBm_kvkafgiftedatum.Properties.Mask.EditMask = resources.GetString("sleBm_kvkafgiftedatum.Properties.Mask.EditMask");
            sleBm_kvkafgiftedatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleBm_kvkafgiftedatum.Properties.Mask.MaskType")));
            sleBm_kvkafgiftedatum.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            sleBm_kvkafgiftedatum.Properties.MaskSettings.Set("useAdvancingCaret", true);
            sleBm_kvkafgiftedatum.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            sleBm_kvkafgiftedatum.Properties.MaxValue = new DateTime(2079, 1, 1, 0, 0, 0, 0);
            sleBm_kvkafgiftedatum.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            sleBm_kvkafgiftedatum.Properties.ShowWeekNumbers = true;
            // 
            // chbBm_kvkkopie
            // 
            chbBm_kvkkopie.BindByName = true;
            resources.ApplyResources(chbBm_kvkkopie, "chbBm_kvkkopie");
            chbBm_kvkkopie.Name = "chbBm_kvkkopie";
            chbBm_kvkkopie.Properties.Caption = resources.GetString("chbBm_kvkkopie.Properties.Caption");
            // 
            // lnkKvkOpen
            // 
            lnkKvkOpen.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            resources.ApplyResources(lnkKvkOpen, "lnkKvkOpen");
            lnkKvkOpen.Name = "lnkKvkOpen";
            lnkKvkOpen.TabStop = true;
            lnkKvkOpen.Click += new System.EventHandler(lnkKvkOpen_Click);
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // sleBm_btwnr
            // 
            sleBm_btwnr.BindByName = true;
            resources.ApplyResources(sleBm_btwnr, "sleBm_btwnr");
            sleBm_btwnr.Name = "sleBm_btwnr";
            sleBm_btwnr.Properties.AutoHeight = (bool)resources.GetObject("sleBm_btwnr.Properties.AutoHeight");
            // 
            // lblBm_kvknr
            // 
            resources.ApplyResources(lblBm_kvknr, "lblBm_kvknr");
            lblBm_kvknr.Name = "lblBm_kvknr";
            // 
            // sleBm_kvknr
            // 
            sleBm_kvknr.BindByName = true;
            resources.ApplyResources(sleBm_kvknr, "sleBm_kvknr");
            sleBm_kvknr.Name = "sleBm_kvknr";
            sleBm_kvknr.Properties.AutoHeight = (bool)resources.GetObject("sleBm_kvknr.Properties.AutoHeight");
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
            // sleBm_contracteind
            // 
            sleBm_contracteind.BindByName = true;
            resources.ApplyResources(sleBm_contracteind, "sleBm_contracteind");
            sleBm_contracteind.Name = "sleBm_contracteind";
            sleBm_contracteind.OurReadOnly = false;
            sleBm_contracteind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleBm_contracteind.Properties.Buttons")))) });
            sleBm_contracteind.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            sleBm_contracteind.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            sleBm_contracteind.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleBm_contracteind.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            sleBm_contracteind.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleBm_contracteind.Properties.Mask.EditMask = resources.GetString("sleBm_contracteind.Properties.Mask.EditMask");
            sleBm_contracteind.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleBm_contracteind.Properties.Mask.MaskType")));
            sleBm_contracteind.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            sleBm_contracteind.Properties.MaskSettings.Set("useAdvancingCaret", true);
            sleBm_contracteind.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            sleBm_contracteind.Properties.MaxValue = new DateTime(2079, 1, 1, 0, 0, 0, 0);
            sleBm_contracteind.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            sleBm_contracteind.Properties.ShowWeekNumbers = true;
            // 
            // sleBm_contractstart
            // 
            sleBm_contractstart.BindByName = true;
            resources.ApplyResources(sleBm_contractstart, "sleBm_contractstart");
            sleBm_contractstart.Name = "sleBm_contractstart";
            sleBm_contractstart.OurReadOnly = false;
            sleBm_contractstart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleBm_contractstart.Properties.Buttons")))) });
            sleBm_contractstart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            sleBm_contractstart.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            sleBm_contractstart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleBm_contractstart.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            sleBm_contractstart.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleBm_contractstart.Properties.Mask.EditMask = resources.GetString("sleBm_contractstart.Properties.Mask.EditMask");
            sleBm_contractstart.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleBm_contractstart.Properties.Mask.MaskType")));
            sleBm_contractstart.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            sleBm_contractstart.Properties.MaskSettings.Set("useAdvancingCaret", true);
            sleBm_contractstart.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            sleBm_contractstart.Properties.MaxValue = new DateTime(2079, 1, 1, 0, 0, 0, 0);
            sleBm_contractstart.Properties.MinValue = new DateTime(1900, 1, 1, 0, 0, 0, 0);
            sleBm_contractstart.Properties.ShowWeekNumbers = true;
            // 
            // label69
            // 
            resources.ApplyResources(label69, "label69");
            label69.Name = "label69";
            // 
            // sleBm_grekperc
            // 
            sleBm_grekperc.BindByName = true;
            resources.ApplyResources(sleBm_grekperc, "sleBm_grekperc");
            sleBm_grekperc.EmptyIsNull = false;
            sleBm_grekperc.Name = "sleBm_grekperc";
            sleBm_grekperc.Properties.AutoHeight = (bool)resources.GetObject("sleBm_grekperc.Properties.AutoHeight");
            sleBm_grekperc.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("sleBm_grekperc.Properties.Mask.UseMaskAsDisplayFormat");
            sleBm_grekperc.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            sleBm_grekperc.Properties.MaskSettings.Set("mask", "f");
            sleBm_grekperc.ZeroIsNull = false;
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // sleBm_grek
            // 
            sleBm_grek.BindByName = true;
            resources.ApplyResources(sleBm_grek, "sleBm_grek");
            sleBm_grek.Name = "sleBm_grek";
            sleBm_grek.Properties.AutoHeight = (bool)resources.GetObject("sleBm_grek.Properties.AutoHeight");
            // 
            // labelControl3
            // 
            resources.ApplyResources(labelControl3, "labelControl3");
            labelControl3.Name = "labelControl3";
            // 
            // sleBm_crednr
            // 
            sleBm_crednr.BindByName = true;
            resources.ApplyResources(sleBm_crednr, "sleBm_crednr");
            sleBm_crednr.Name = "sleBm_crednr";
            sleBm_crednr.Properties.AutoHeight = (bool)resources.GetObject("sleBm_crednr.Properties.AutoHeight");
            // 
            // psbBm_telmobiel
            // 
            resources.ApplyResources(psbBm_telmobiel, "psbBm_telmobiel");
            psbBm_telmobiel.Name = "psbBm_telmobiel";
            psbBm_telmobiel.OurBeforePhoneMenuShow += new Controls.CtrlPhoneMenuButton.OurBeforePhoneMenuShowEventHandler(psbBm_telmobiel_OurBeforePhoneMenuShow);
            // 
            // psbBm_tel
            // 
            resources.ApplyResources(psbBm_tel, "psbBm_tel");
            psbBm_tel.Name = "psbBm_tel";
            psbBm_tel.OurBeforePhoneMenuShow += new Controls.CtrlPhoneMenuButton.OurBeforePhoneMenuShowEventHandler(psbBm_tel_OurBeforePhoneMenuShow);
            // 
            // tabBemiddelOpmerk
            // 
            tabBemiddelOpmerk.Controls.Add(psbDeleteBemiddelOpmerk);
            tabBemiddelOpmerk.Controls.Add(psbNewBemiddelOpmerk);
            tabBemiddelOpmerk.Controls.Add(psbEditBemiddelOpmerk);
            tabBemiddelOpmerk.Controls.Add(grdBemiddelOpmerk);
            tabBemiddelOpmerk.Name = "tabBemiddelOpmerk";
            resources.ApplyResources(tabBemiddelOpmerk, "tabBemiddelOpmerk");
            // 
            // psbDeleteBemiddelOpmerk
            // 
            resources.ApplyResources(psbDeleteBemiddelOpmerk, "psbDeleteBemiddelOpmerk");
            psbDeleteBemiddelOpmerk.Name = "psbDeleteBemiddelOpmerk";
            psbDeleteBemiddelOpmerk.Click += new System.EventHandler(psbDeleteBemiddelOpmerk_Click);
            // 
            // psbNewBemiddelOpmerk
            // 
            resources.ApplyResources(psbNewBemiddelOpmerk, "psbNewBemiddelOpmerk");
            psbNewBemiddelOpmerk.Name = "psbNewBemiddelOpmerk";
            psbNewBemiddelOpmerk.Click += new System.EventHandler(psbNewBemiddelOpmerk_Click);
            // 
            // psbEditBemiddelOpmerk
            // 
            resources.ApplyResources(psbEditBemiddelOpmerk, "psbEditBemiddelOpmerk");
            psbEditBemiddelOpmerk.Name = "psbEditBemiddelOpmerk";
            psbEditBemiddelOpmerk.Click += new System.EventHandler(psbEditBemiddelOpmerk_Click);
            // 
            // grdBemiddelOpmerk
            // 
            resources.ApplyResources(grdBemiddelOpmerk, "grdBemiddelOpmerk");
            grdBemiddelOpmerk.CustomSortColumnNames = null;
            grdBemiddelOpmerk.MainView = grvBemiddelOpmerk;
            grdBemiddelOpmerk.Name = "grdBemiddelOpmerk";
            grdBemiddelOpmerk.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            repositoryItemMemoEdit1});
            grdBemiddelOpmerk.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            grvBemiddelOpmerk});
            grdBemiddelOpmerk.OurChoose += new OurXtraGrid.OurChooseEventHandler(psbEditBemiddelOpmerk_Click);
            grdBemiddelOpmerk.OurDataRefresh += new OurXtraGrid.OurDataRefreshEventHandler(grdBemiddelOpmerk_OurDataRefresh);
            // 
            // grvBemiddelOpmerk
            // 
            grvBemiddelOpmerk.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colao_datum,
            colao_opm,
            coluzkopmerk_us_naam});
            grvBemiddelOpmerk.GridControl = grdBemiddelOpmerk;
            grvBemiddelOpmerk.Name = "grvBemiddelOpmerk";
            // 
            // colao_datum
            // 
            colao_datum.AppearanceCell.Options.UseTextOptions = true;
            colao_datum.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(colao_datum, "colao_datum");
            colao_datum.DisplayFormat.FormatString = "dd-MM-yyyy";
            colao_datum.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            colao_datum.FieldName = "bo_datum";
            colao_datum.Name = "colao_datum";
            colao_datum.OptionsFilter.AllowFilter = false;
            // 
            // colao_opm
            // 
            resources.ApplyResources(colao_opm, "colao_opm");
            colao_opm.ColumnEdit = repositoryItemMemoEdit1;
            colao_opm.FieldName = "bo_opm";
            colao_opm.Name = "colao_opm";
            colao_opm.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            colao_opm.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemMemoEdit1
            // 
            repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
            // 
            // coluzkopmerk_us_naam
            // 
            coluzkopmerk_us_naam.AppearanceCell.Options.UseTextOptions = true;
            coluzkopmerk_us_naam.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            resources.ApplyResources(coluzkopmerk_us_naam, "coluzkopmerk_us_naam");
            coluzkopmerk_us_naam.FieldName = "us_naam";
            coluzkopmerk_us_naam.Name = "coluzkopmerk_us_naam";
            coluzkopmerk_us_naam.OptionsFilter.AllowFilter = false;
            // 
            // tabDocs
            // 
            tabDocs.ImageOptions.Image = global::Regelneef.Properties.Resources.folder20x14;
            tabDocs.Name = "tabDocs";
            resources.ApplyResources(tabDocs, "tabDocs");
            // 
            // tabFiles
            // 
            tabFiles.ImageOptions.Image = global::Regelneef.Properties.Resources.folder20x14;
            tabFiles.Name = "tabFiles";
            resources.ApplyResources(tabFiles, "tabFiles");
            // 
            // psbNewActie
            // 
            resources.ApplyResources(psbNewActie, "psbNewActie");
            psbNewActie.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopLeft;
            psbNewActie.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN36_actie_add;
            psbNewActie.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            psbNewActie.Name = "psbNewActie";
            psbNewActie.Click += new System.EventHandler(psbNewActie_Click);
            // 
            // psbActieLijst
            // 
            resources.ApplyResources(psbActieLijst, "psbActieLijst");
            psbActieLijst.Appearance.Options.UseTextOptions = true;
            psbActieLijst.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            psbActieLijst.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.TopCenter;
            psbActieLijst.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN35_actie_list;
            psbActieLijst.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            psbActieLijst.Name = "psbActieLijst";
            psbActieLijst.Click += new System.EventHandler(psbActieLijst_Click);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(psbActieLijst);
            Controls.Add(psbNewActie);
            Controls.Add(tabControl);
            Controls.Add(label4);
            Controls.Add(sleBm_contact);
            Controls.Add(sleBm_naam);
            Controls.Add(lblBm_naam);
            Controls.Add(psbCancel);
            Controls.Add(psbOk);
            Name = "FormBemiddelEdit";
            Tag = "";
            OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbCancel)).EndInit();
            ((ISupportInitialize)(sleBm_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_naam)).EndInit();
            ((ISupportInitialize)(sleBm_adres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_adres)).EndInit();
            ((ISupportInitialize)(sleBm_postcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_postcode)).EndInit();
            ((ISupportInitialize)(sleBm_plaats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_plaats)).EndInit();
            ((ISupportInitialize)(sleBm_contact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_contact)).EndInit();
            ((ISupportInitialize)(sleBm_tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_tel)).EndInit();
            ((ISupportInitialize)(sleBm_fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_fax)).EndInit();
            ((ISupportInitialize)(sleBm_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_email)).EndInit();
            ((ISupportInitialize)(sleBm_telmobiel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_telmobiel)).EndInit();
            ((ISupportInitialize)(chbBm_slapend.Properties)).EndInit();
            ((ISupportInitialize)(slbLa_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(slbLa_naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tabControl)).EndInit();
            tabControl.ResumeLayout(false);
            tabAlg.ResumeLayout(false);
            tabAlg.PerformLayout();
            ((ISupportInitialize)(chbBm_verzekerd.Properties)).EndInit();
            ((ISupportInitialize)(chbBm_btwbewijs.Properties)).EndInit();
            ((ISupportInitialize)(sleBm_kvkafgiftedatum.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(sleBm_kvkafgiftedatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_kvkafgiftedatum)).EndInit();
            ((ISupportInitialize)(chbBm_kvkkopie.Properties)).EndInit();
            ((ISupportInitialize)(sleBm_btwnr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_btwnr)).EndInit();
            ((ISupportInitialize)(sleBm_kvknr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_kvknr)).EndInit();
            ((ISupportInitialize)(sleBm_contracteind.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(sleBm_contracteind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_contracteind)).EndInit();
            ((ISupportInitialize)(sleBm_contractstart.Properties.CalendarTimeProperties)).EndInit();
            ((ISupportInitialize)(sleBm_contractstart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_contractstart)).EndInit();
            ((ISupportInitialize)(sleBm_grekperc.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_grekperc)).EndInit();
            ((ISupportInitialize)(sleBm_grek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_grek)).EndInit();
            ((ISupportInitialize)(sleBm_crednr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleBm_crednr)).EndInit();
            tabBemiddelOpmerk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(psbDeleteBemiddelOpmerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbNewBemiddelOpmerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbEditBemiddelOpmerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grdBemiddelOpmerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(grvBemiddelOpmerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(repositoryItemMemoEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbNewActie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbActieLijst)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        #region EventHandlers

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // A positive MainId loads the stored record; zero or a negative value such as -1
            // starts a new empty model.
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new BemiddelModel();

            // The controller must exist before its SaveAsync and ValidateAsync are subscribed, and
            // its IsNew flag drives the title and notes-tab logic below.
            EditController = new EditController(model);

            // Saving passes the same model instance the form edits to the generic repository save.
            EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
            };

            EditController.ValidateAsync += EditControllerValidate;

            // The delete handler broadcasts this token, which raises OurDataRefresh and reloads
            // the grid through FillGridBemiddelOpmerk.
            grdBemiddelOpmerk.RegisterForRefreshMessage("BEMIDDELOPMERK");
            grdBemiddelOpmerk.DataSource = bemiddelOpmerkList;

            if (EditController.IsNew)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Bemiddelaar);
                // A new record has no stored id yet, so notes cannot be attached to it.
                tabBemiddelOpmerk.PageEnabled = false;
            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.Bemiddelaar);
            }

            // The button shows the action count; HandleRefreshMessage replaces it when a matching
            // "ACTIE" message arrives.
            psbActieLijst.Text = model.bm_acties.ToString();
            Messenger.Default.Register<OurRefreshMessage>(this, "ACTIE", HandleRefreshMessage);
            await FillGridBemiddelOpmerk();

            UserPerm up = new UserPerm();
            UserPermItem upiArchief = up.GetItem("BEMIDDELMAP");
            // The files tab needs both the application setting and an enabled BEMIDDELMAP
            // permission.
            if (AppClass.Instance.AppSet.se_usebemiddelmap && upiArchief.Enabled)
            {
                ctrlFiles = AppFunctions.GetCtrlFiles();
                tabFiles.Controls.Add(ctrlFiles);
                ctrlFiles.Dock = DockStyle.Fill;
                // Awaited here so that Map_BasePath is filled before the files control is used.
                await SetMapBasePath();

                // The form's own view-only permission hides file delete and rename, while
                // BEMIDDELMAP edit rights separately enable map editing.
                if (UserPermItem.View)
                {
                    ctrlFiles.psbDelete.Visible = false;
                    ctrlFiles.psbRename.Visible = false;
                }

                if (upiArchief.Edit)
                {
                    ctrlFiles.psbMapEdit.Enabled = true;
                }
            }
            else
            {
                // With the tab removed it can never be selected, so tabControl_SelectedPageChanged
                // never reaches the null ctrlFiles.
                tabControl.TabPages.Remove(tabFiles);
            }

            // FORMALGACTIE insert rights control the new-action button, and view-or-edit rights
            // control the action list button.
            UserPermItem upi = up.GetItem("FORMALGACTIE");
            if (!upi.Insert)
                psbNewActie.Visible = false;
            if (!upi.ViewOrEdit)
                psbActieLijst.Visible = false;

            if (AppClass.Instance.RegelneefArchief && AppClass.Instance.RegelArchiefPerms_Bemiddel.PermDoc.Enabled)
            {
                if (IsAppend)
                {
                    // When appending, the tab stays visible but disabled and no explorer is built.
                    tabDocs.PageEnabled = false;
                }
                else
                {
                    ctrlDocExplorer = new CtrlDocExplorerV2();
                    tabDocs.Controls.Add(ctrlDocExplorer);
                    ctrlDocExplorer.Dock = DockStyle.Fill;
                    ctrlDocExplorer.SetRoot(model.bm_fo_id, model.bm_naam);
                    ctrlDocExplorer.SetRights(AppClass.Instance.RegelArchiefPerms_Bemiddel);
                    ctrlDocExplorer.FinalSetup();
                    // Both document link buttons reuse the explorer's root; the "BEMIDDEL_BTW" and
                    // "BEMIDDEL_KVK" keys, with the model's matching document fields, keep the two
                    // links apart.
                    psbDocLinkUitleen_btw.Setup(ctrlDocExplorer.RootId, ctrlDocExplorer.RootName, "BEMIDDEL_BTW", MainId, AppClass.Instance.RegelArchiefPerms_Bemiddel, null, model.bm_docs_btw);
                    psbDocLinkUitleen_kvk.Setup(ctrlDocExplorer.RootId, ctrlDocExplorer.RootName, "BEMIDDEL_KVK", MainId, AppClass.Instance.RegelArchiefPerms_Bemiddel, null, model.bm_docs_kvk);
                }
            }
            else
            {
                // Without the archive, the document tab goes and both link buttons are hidden.
                tabControl.TabPages.Remove(tabDocs);
                psbDocLinkUitleen_btw.Visible = false;
                psbDocLinkUitleen_kvk.Visible = false;
            }

            if (IsAppend == false)
            {
                // View-only mode applies only to existing records: fields are disabled, OK is
                // hidden, Cancel becomes close, and the notes edit button becomes a view button.
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Bemiddelaar);
                    psbEditBemiddelOpmerk.Text = SoltaZaStrings.Raadplegen;
                    psbNewBemiddelOpmerk.Enabled = false;
                    psbDeleteBemiddelOpmerk.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Queries the notes for model.bm_id and merges them into the already bound list, so the
        /// grid keeps the same DataSource.
        /// </summary>
        private async Task FillGridBemiddelOpmerk()
        {
            List<BemiddelOpmerkModel> newList = await repo.GetBemiddelOpmerkList(model.bm_id);
            grdBemiddelOpmerk.RefreshFromNewList(grvBemiddelOpmerk, bemiddelOpmerkList, newList);
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        /// <summary>
        /// The only rule is a non-blank name after trimming, so "   " fails; the form shows a
        /// message, focuses the field and sets Cancel, which stops the save. No async work is
        /// needed, so a completed task is returned.
        /// </summary>
        private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool isValid = true;

            if (sleBm_naam.Text.Trim() == "")
            {
                isValid = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblBm_naam.Text));
                sleBm_naam.Focus();
            }

            if (!isValid)
                e.Cancel = true;

            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// A null or empty link value does nothing; otherwise a mail is started with the address as
        /// receiver and an empty receiver name.
        /// </summary>
        private void sleBm_email_OpenLink(object sender, DevExpress.XtraEditors.Controls.OpenLinkEventArgs e)
        {
            string sEmail = e.EditValue?.ToString() ?? "";
            if (sEmail.Length > 0)
            {
                RNMail rnMail = new RNMail();
                rnMail.AddReceiver("", sEmail);
                rnMail.Start();
            }
        }

        /// <summary>
        /// Only the Ellipsis button opens the modal selection form. The first selected LandModel
        /// then writes its id and name into the model and its name into the read-only editor.
        /// </summary>
        private async void slbLa_naam_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormLand newForm = new FormLand();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    LandModel selectedItem = newForm.GetSelectedList<LandModel>().FirstOrDefault();
                    model.bm_la_id = selectedItem.la_id;
                    slbLa_naam.Text = selectedItem.la_naam;
                    model.la_naam = selectedItem.la_naam;
                }
            }
        }

        public string Map_ObjectName { get { return model.bm_naam; } }
        public string Map_BasePath => mapBasePath;

        private string mapBasePath = "";

        public async Task SetMapBasePath()
        {
            mapBasePath = OF.AddSlash(await AppClass.Instance.BemiddelBasePath());
        }

        public string Map_Name
        {
            get { return model.bm_map; }
            set { model.bm_map = value; }
        }

        /// <summary>
        /// The trimmed record name is offered as the suggested map name.
        /// </summary>
        public string Map_SuggestedName { get { return model.bm_naam.Trim(); } }

        /// <summary>
        /// The files tab fills only while its "files" table is empty, so later visits keep the
        /// loaded rows; the documents tab reloads on every visit.
        /// </summary>
        private async void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (tabControl.SelectedTabPage == tabFiles)
            {
                if (ctrlFiles.DataSet.Tables["files"].Rows.Count == 0)
                    ctrlFiles.Fill();
                return;
            }

            if (tabControl.SelectedTabPage == tabDocs)
            {
                await ctrlDocExplorer.GetData();
                return;
            }
        }

        private async void psbEditBemiddelOpmerk_Click(object sender, EventArgs e)
        {
            // Because grid OurChoose also calls this handler, this check makes a row choice follow
            // the button's enabled state.
            if (psbEditBemiddelOpmerk.Enabled)
            {
                // This local model is a note and shadows the form's model field.
                BemiddelOpmerkModel model = grdBemiddelOpmerk.GetFocusedObject(grvBemiddelOpmerk) as BemiddelOpmerkModel;
                if (model != null)
                {
                    FormBemiddelOpmerkEdit newForm = new FormBemiddelOpmerkEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    newForm.MainId = model.bo_id;
                    await newForm.Show();
                }
            }
        }

        private async void psbNewBemiddelOpmerk_Click(object sender, EventArgs e)
        {
            FormBemiddelOpmerkEdit newForm = new FormBemiddelOpmerkEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            newForm.MainId = -1;
            // A new note gets -1 as its own id and this form's MainId as its parent link.
            newForm.bo_bm_id = MainId;
            await newForm.Show();
        }

        private async void psbDeleteBemiddelOpmerk_Click(object sender, EventArgs e)
        {
            BemiddelOpmerkModel model = grdBemiddelOpmerk.GetFocusedObject(grvBemiddelOpmerk) as BemiddelOpmerkModel;
            if (model != null)
            {
                if (OF.YesNoWarningBox(StringFactory.Verwijderen(SoltaZaStrings.Contact), SoltaZaStrings.RecordVerwDoorgaan, false))
                {
                    // On success the token is broadcast, so every registered notes grid, this one
                    // included, reloads; on failure the user only gets a message.
                    if (await repo.DeleteBemiddelOpmerk(model.bo_id))
                        MessengerHelper.SendOurRefreshMessage("BEMIDDELOPMERK");
                    else
                        AppFunctions.ToonInfoVerwijderenMislukt();
                }
            }
        }

        private async void grdBemiddelOpmerk_OurDataRefresh(object sender, EventArgs e)
        {
            await FillGridBemiddelOpmerk();
        }

        private void psbBm_tel_OurBeforePhoneMenuShow(object sender, EventArgs e)
        {
            // Reads the current editor texts when the menu opens, so unsaved edits are used.
            psbBm_tel.SetReceiver(sleBm_tel.Text, sleBm_naam.Text);
        }

        private void psbBm_telmobiel_OurBeforePhoneMenuShow(object sender, EventArgs e)
        {
            psbBm_telmobiel.SetReceiver(sleBm_telmobiel.Text, sleBm_naam.Text);
        }

        private async void psbNewActie_Click(object sender, EventArgs e)
        {
            FormActieEdit newForm = new FormActieEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
            newForm.MainId = -1;
            newForm.IsModal = true;
            // The action is typed as Bemiddelaar and referenced to this record's id and name
            // before the modal form opens.
            await newForm.SetActieType(ActieTypeEnum.Bemiddelaar);
            newForm.AddRef(MainId, model.bm_naam);
            await newForm.Show();
        }

        private async void psbActieLijst_Click(object sender, EventArgs e)
        {
            FormActie newForm = new FormActie();
            // The action list opens filtered to this record's type, id and name.
            newForm.SetObjectFilter((int)ActieTypeEnum.Bemiddelaar, MainId, model.bm_naam);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, Screen.FromControl(this));
            await newForm.Show();
        }

        private async void lnkKvkOpen_Click(object sender, EventArgs e)
        {
            // A blank chamber number shows a prompt instead of opening the check form.
            if (sleBm_kvknr.Text.IsNotNullOrWhiteSpace())
            {
                FormKvkCheck newForm = new FormKvkCheck(sleBm_kvknr.Text);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                await newForm.Show();
            }
            else
            {
                OF.InfoBox(lblBm_kvknr.Text, RegelneefStrings.FormUitleenEdit_VulKvkIn);
            }
        }

        private async void lnkBtwCheck_Click(object sender, EventArgs e)
        {
            // Trimmed first; a blank number silently does nothing.
            string btwNr = sleBm_btwnr.Text.Trim();

            if (!btwNr.IsNullOrWhiteSpace())
            {
                FormBtwCheck newForm = new FormBtwCheck(btwNr);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                await newForm.Show();
            }
        }

        private void HandleRefreshMessage(OurRefreshMessage msg)
        {
            // Only "ACTIE" messages carrying an ActieRefreshNotifyModel for this record's id
            // change the count; anything else is ignored.
            if (msg.Token.Equals("ACTIE") == false)
                return;

            if (msg.Info is ActieRefreshNotifyModel)
            {
                ActieRefreshNotifyModel arm = (ActieRefreshNotifyModel)msg.Info;
                if (arm.BemiddelId == MainId)
                {
                    psbActieLijst.Text = arm.ActieCount.ToString();
                }
            }
        }
        #endregion
    }
}
