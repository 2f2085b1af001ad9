/*
 * Edit dialog for one imported customer record held in an ImportKlantModel. The caller must assign
 * Model before the form is shown, because BeforeShow, raised through OurBeforeShow, builds an
 * EditController on that model, loads the branch lookup and binds it to im_filiaal. BeforeShow
 * also locks controls for view-only users and for records that already carry im_kl_id. On OK, the
 * chosen branch name can be handed back through SetFiliaalNaam before Ok runs.
 */
using System;
using DevExpress.Data;
using WelveVio;
using SoltaZa;
using RegelneefShared;
using DevExpress.XtraEditors;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormImportKlantEdit : FormAppBase2
    {
        private OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl label27;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label1;
        private OurCheckBox chbFiliaal;
        private OurLookUpEdit cmbIm_filiaal;
        public OurTextEdit sleIm_naam;
        public OurTextEdit sleIm_debnr;
        private DevExpress.XtraEditors.LabelControl label12;
        private DevExpress.XtraEditors.LabelControl label14;
        public OurTextEdit sleIm_zoeknaam;
        public OurTextEdit sleIm_klanttype;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabAlgemeen;
        public OurTextEdit sleIm_branche;
        public OurTextEdit sleIm_btw;
        public OurTextEdit sleIm_klantgroepfin;
        public OurTextEdit sleIm_commmanager;
        public OurTextEdit sleIm_relatiebeheerder;
        public OurTextEdit sleIm_commstatus;
        public OurTextEdit sleIm_klantniveau;
        private DevExpress.XtraEditors.LabelControl label21;
        private DevExpress.XtraEditors.LabelControl label19;
        private DevExpress.XtraEditors.LabelControl label20;
        private DevExpress.XtraEditors.LabelControl label16;
        private DevExpress.XtraEditors.LabelControl label17;
        private DevExpress.XtraEditors.LabelControl label18;
        private DevExpress.XtraEditors.LabelControl label15;
        public OurTextEdit sleIm_btwnr;
        private DevExpress.XtraEditors.LabelControl label11;
        public OurTextEditNum sleIm_betaaltermijn;
        private DevExpress.XtraEditors.LabelControl label24;
        private DevExpress.XtraEditors.LabelControl label13;
        public OurTextEditNum sleIm_krediet;
        public OurTextEdit sleIm_contact1;
        private DevExpress.XtraEditors.LabelControl label31;
        public OurTextEdit sleIm_adres;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label25;
        public OurTextEdit sleIm_postcode;
        public OurTextEdit sleIm_plaats;
        public OurTextEdit sleIm_tel;
        public OurTextEdit sleIm_fax;
        public OurTextEdit sleIm_huisnr;
        public OurTextEdit sleIm_toev;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label4;
        public OurTextEdit sleIm_post_straat;
        public OurTextEdit sleIm_post_postcode;
        public OurTextEdit sleIm_post_plaats;
        public OurTextEdit sleIm_post_huisnr;
        public OurTextEdit sleIm_post_toev;
        private DevExpress.XtraEditors.LabelControl label7;
        public OurTextEdit sleIm_email;
        private DevExpress.XtraEditors.LabelControl label8;
        public OurTextEdit sleIm_land;
        private DevExpress.XtraEditors.LabelControl label9;
        public OurTextEdit sleIm_website;
        private DevExpress.XtraEditors.LabelControl label10;
        public OurTextEdit sleIm_kvk;
        public OurMemoEdit mleIm_opm;
        private DevExpress.XtraTab.XtraTabPage tabOpmerk;

        /// <summary>
        /// Write-only. It must be set before the form is shown: with a null model, BeforeShow would
        /// throw when it reads model.im_kl_id.
        /// </summary>
        public ImportKlantModel Model { set => model = value; }

        ImportKlantModel model;

        /// <summary>
        /// Only psbOk_Click fills this, and only when the checkbox is ticked and the model has a
        /// branch. Otherwise it keeps whatever the caller put there.
        /// </summary>
        public string SetFiliaalNaam { get; set; }

        private System.ComponentModel.IContainer components = null;

        public FormImportKlantEdit()
        {
            // Dit gedeelte moet voor alle formulieren onveranderd worden geimplementeera
            // is nodig voor de vertalingen en andere mogelijkheden
            InitializeComponent();
            
            UserPermString = "FORMIMPORTKLANT";
            BroadcastString = "IMPORTKLANT";
        }

        //Clean up resources
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose, not on the finalizer
            // path.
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
        /// Positions, sizes and captions come from the form's resource file through ApplyResources,
        /// so most layout changes belong there rather than in this code.
        /// </summary>
        private void InitializeComponent() 
        { 
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportKlantEdit));
            this.psbOk = new WelveVio.OurButton();
            this.sleIm_naam = new WelveVio.OurTextEdit();
            this.sleIm_debnr = new WelveVio.OurTextEdit();
            this.label27 = new DevExpress.XtraEditors.LabelControl();
            this.cmbIm_filiaal = new WelveVio.OurLookUpEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.chbFiliaal = new WelveVio.OurCheckBox();
            this.label12 = new DevExpress.XtraEditors.LabelControl();
            this.label14 = new DevExpress.XtraEditors.LabelControl();
            this.sleIm_zoeknaam = new WelveVio.OurTextEdit();
            this.sleIm_klanttype = new WelveVio.OurTextEdit();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabAlgemeen = new DevExpress.XtraTab.XtraTabPage();
            this.sleIm_branche = new WelveVio.OurTextEdit();
            this.sleIm_btw = new WelveVio.OurTextEdit();
            this.sleIm_klantgroepfin = new WelveVio.OurTextEdit();
            this.sleIm_commmanager = new WelveVio.OurTextEdit();
            this.sleIm_relatiebeheerder = new WelveVio.OurTextEdit();
            this.sleIm_commstatus = new WelveVio.OurTextEdit();
            this.sleIm_klantniveau = new WelveVio.OurTextEdit();
            this.label21 = new DevExpress.XtraEditors.LabelControl();
            this.label19 = new DevExpress.XtraEditors.LabelControl();
            this.label20 = new DevExpress.XtraEditors.LabelControl();
            this.label16 = new DevExpress.XtraEditors.LabelControl();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.label18 = new DevExpress.XtraEditors.LabelControl();
            this.label15 = new DevExpress.XtraEditors.LabelControl();
            this.sleIm_btwnr = new WelveVio.OurTextEdit();
            this.label11 = new DevExpress.XtraEditors.LabelControl();
            this.sleIm_betaaltermijn = new WelveVio.OurTextEditNum();
            this.label24 = new DevExpress.XtraEditors.LabelControl();
            this.label13 = new DevExpress.XtraEditors.LabelControl();
            this.sleIm_krediet = new WelveVio.OurTextEditNum();
            this.sleIm_contact1 = new WelveVio.OurTextEdit();
            this.label31 = new DevExpress.XtraEditors.LabelControl();
            this.sleIm_adres = new WelveVio.OurTextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label25 = new DevExpress.XtraEditors.LabelControl();
            this.sleIm_postcode = new WelveVio.OurTextEdit();
            this.sleIm_plaats = new WelveVio.OurTextEdit();
            this.sleIm_tel = new WelveVio.OurTextEdit();
            this.sleIm_fax = new WelveVio.OurTextEdit();
            this.sleIm_huisnr = new WelveVio.OurTextEdit();
            this.sleIm_toev = new WelveVio.OurTextEdit();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.sleIm_post_straat = new WelveVio.OurTextEdit();
            this.sleIm_post_postcode = new WelveVio.OurTextEdit();
            this.sleIm_post_plaats = new WelveVio.OurTextEdit();
            this.sleIm_post_huisnr = new WelveVio.OurTextEdit();
            this.sleIm_post_toev = new WelveVio.OurTextEdit();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.sleIm_email = new WelveVio.OurTextEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.sleIm_land = new WelveVio.OurTextEdit();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.sleIm_website = new WelveVio.OurTextEdit();
            this.label10 = new DevExpress.XtraEditors.LabelControl();
            this.sleIm_kvk = new WelveVio.OurTextEdit();
            this.tabOpmerk = new DevExpress.XtraTab.XtraTabPage();
            this.mleIm_opm = new WelveVio.OurMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_debnr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIm_filiaal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbFiliaal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_zoeknaam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_klanttype.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabAlgemeen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_branche.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_btw.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_klantgroepfin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_commmanager.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_relatiebeheerder.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_commstatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_klantniveau.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_btwnr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_betaaltermijn.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_krediet.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_contact1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_adres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_plaats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_huisnr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_toev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_post_straat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_post_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_post_plaats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_post_huisnr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_post_toev.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_land.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_website.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_kvk.Properties)).BeginInit();
            this.tabOpmerk.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mleIm_opm.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // sleIm_naam
            // 
            this.sleIm_naam.BindByName = true;
            resources.ApplyResources(this.sleIm_naam, "sleIm_naam");
            this.sleIm_naam.Name = "sleIm_naam";
            this.sleIm_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_naam.Properties.AutoHeight")));
            // 
            // sleIm_debnr
            // 
            this.sleIm_debnr.BindByName = true;
            resources.ApplyResources(this.sleIm_debnr, "sleIm_debnr");
            this.sleIm_debnr.Name = "sleIm_debnr";
            this.sleIm_debnr.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_debnr.Properties.AutoHeight")));
            // 
            // label27
            // 
            resources.ApplyResources(this.label27, "label27");
            this.label27.Name = "label27";
            // 
            // cmbIm_filiaal
            // 
            resources.ApplyResources(this.cmbIm_filiaal, "cmbIm_filiaal");
            this.cmbIm_filiaal.Name = "cmbIm_filiaal";
            this.cmbIm_filiaal.OurReadOnly = false;
            this.cmbIm_filiaal.PopupWidthSameAsControlWidth = true;
            this.cmbIm_filiaal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbIm_filiaal.Properties.Buttons"))))});
            this.cmbIm_filiaal.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cmbIm_filiaal.Properties.Columns"), resources.GetString("cmbIm_filiaal.Properties.Columns1"))});
            this.cmbIm_filiaal.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbIm_filiaal.Properties.PopupWidth = 100;
            this.cmbIm_filiaal.Properties.ShowHeader = false;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // chbFiliaal
            // 
            this.chbFiliaal.BindByName = false;
            resources.ApplyResources(this.chbFiliaal, "chbFiliaal");
            this.chbFiliaal.Name = "chbFiliaal";
            this.chbFiliaal.Properties.Caption = resources.GetString("chbFiliaal.Properties.Caption");
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // sleIm_zoeknaam
            // 
            this.sleIm_zoeknaam.BindByName = true;
            resources.ApplyResources(this.sleIm_zoeknaam, "sleIm_zoeknaam");
            this.sleIm_zoeknaam.Name = "sleIm_zoeknaam";
            this.sleIm_zoeknaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_zoeknaam.Properties.AutoHeight")));
            // 
            // sleIm_klanttype
            // 
            this.sleIm_klanttype.BindByName = true;
            resources.ApplyResources(this.sleIm_klanttype, "sleIm_klanttype");
            this.sleIm_klanttype.Name = "sleIm_klanttype";
            this.sleIm_klanttype.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_klanttype.Properties.AutoHeight")));
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabAlgemeen;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAlgemeen,
            this.tabOpmerk});
            // 
            // tabAlgemeen
            // 
            this.tabAlgemeen.Controls.Add(this.sleIm_branche);
            this.tabAlgemeen.Controls.Add(this.sleIm_btw);
            this.tabAlgemeen.Controls.Add(this.sleIm_klantgroepfin);
            this.tabAlgemeen.Controls.Add(this.sleIm_commmanager);
            this.tabAlgemeen.Controls.Add(this.sleIm_relatiebeheerder);
            this.tabAlgemeen.Controls.Add(this.sleIm_commstatus);
            this.tabAlgemeen.Controls.Add(this.sleIm_klantniveau);
            this.tabAlgemeen.Controls.Add(this.label21);
            this.tabAlgemeen.Controls.Add(this.label19);
            this.tabAlgemeen.Controls.Add(this.label20);
            this.tabAlgemeen.Controls.Add(this.label16);
            this.tabAlgemeen.Controls.Add(this.label17);
            this.tabAlgemeen.Controls.Add(this.label18);
            this.tabAlgemeen.Controls.Add(this.label15);
            this.tabAlgemeen.Controls.Add(this.sleIm_btwnr);
            this.tabAlgemeen.Controls.Add(this.label11);
            this.tabAlgemeen.Controls.Add(this.sleIm_betaaltermijn);
            this.tabAlgemeen.Controls.Add(this.label24);
            this.tabAlgemeen.Controls.Add(this.label13);
            this.tabAlgemeen.Controls.Add(this.sleIm_krediet);
            this.tabAlgemeen.Controls.Add(this.sleIm_contact1);
            this.tabAlgemeen.Controls.Add(this.label31);
            this.tabAlgemeen.Controls.Add(this.sleIm_adres);
            this.tabAlgemeen.Controls.Add(this.label2);
            this.tabAlgemeen.Controls.Add(this.label3);
            this.tabAlgemeen.Controls.Add(this.label25);
            this.tabAlgemeen.Controls.Add(this.sleIm_postcode);
            this.tabAlgemeen.Controls.Add(this.sleIm_plaats);
            this.tabAlgemeen.Controls.Add(this.sleIm_tel);
            this.tabAlgemeen.Controls.Add(this.sleIm_fax);
            this.tabAlgemeen.Controls.Add(this.sleIm_huisnr);
            this.tabAlgemeen.Controls.Add(this.sleIm_toev);
            this.tabAlgemeen.Controls.Add(this.label6);
            this.tabAlgemeen.Controls.Add(this.label4);
            this.tabAlgemeen.Controls.Add(this.sleIm_post_straat);
            this.tabAlgemeen.Controls.Add(this.sleIm_post_postcode);
            this.tabAlgemeen.Controls.Add(this.sleIm_post_plaats);
            this.tabAlgemeen.Controls.Add(this.sleIm_post_huisnr);
            this.tabAlgemeen.Controls.Add(this.sleIm_post_toev);
            this.tabAlgemeen.Controls.Add(this.label7);
            this.tabAlgemeen.Controls.Add(this.sleIm_email);
            this.tabAlgemeen.Controls.Add(this.label8);
            this.tabAlgemeen.Controls.Add(this.sleIm_land);
            this.tabAlgemeen.Controls.Add(this.label9);
            this.tabAlgemeen.Controls.Add(this.sleIm_website);
            this.tabAlgemeen.Controls.Add(this.label10);
            this.tabAlgemeen.Controls.Add(this.sleIm_kvk);
            this.tabAlgemeen.Name = "tabAlgemeen";
            resources.ApplyResources(this.tabAlgemeen, "tabAlgemeen");
            // 
            // sleIm_branche
            // 
            this.sleIm_branche.BindByName = true;
            resources.ApplyResources(this.sleIm_branche, "sleIm_branche");
            this.sleIm_branche.Name = "sleIm_branche";
            this.sleIm_branche.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_branche.Properties.AutoHeight")));
            // 
            // sleIm_btw
            // 
            this.sleIm_btw.BindByName = true;
            resources.ApplyResources(this.sleIm_btw, "sleIm_btw");
            this.sleIm_btw.Name = "sleIm_btw";
            this.sleIm_btw.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_btw.Properties.AutoHeight")));
            // 
            // sleIm_klantgroepfin
            // 
            this.sleIm_klantgroepfin.BindByName = true;
            resources.ApplyResources(this.sleIm_klantgroepfin, "sleIm_klantgroepfin");
            this.sleIm_klantgroepfin.Name = "sleIm_klantgroepfin";
            this.sleIm_klantgroepfin.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_klantgroepfin.Properties.AutoHeight")));
            // 
            // sleIm_commmanager
            // 
            this.sleIm_commmanager.BindByName = true;
            resources.ApplyResources(this.sleIm_commmanager, "sleIm_commmanager");
            this.sleIm_commmanager.Name = "sleIm_commmanager";
            this.sleIm_commmanager.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_commmanager.Properties.AutoHeight")));
            // 
            // sleIm_relatiebeheerder
            // 
            this.sleIm_relatiebeheerder.BindByName = true;
            resources.ApplyResources(this.sleIm_relatiebeheerder, "sleIm_relatiebeheerder");
            this.sleIm_relatiebeheerder.Name = "sleIm_relatiebeheerder";
            this.sleIm_relatiebeheerder.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_relatiebeheerder.Properties.AutoHeight")));
            // 
            // sleIm_commstatus
            // 
            this.sleIm_commstatus.BindByName = true;
            resources.ApplyResources(this.sleIm_commstatus, "sleIm_commstatus");
            this.sleIm_commstatus.Name = "sleIm_commstatus";
            this.sleIm_commstatus.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_commstatus.Properties.AutoHeight")));
            // 
            // sleIm_klantniveau
            // 
            this.sleIm_klantniveau.BindByName = true;
            resources.ApplyResources(this.sleIm_klantniveau, "sleIm_klantniveau");
            this.sleIm_klantniveau.Name = "sleIm_klantniveau";
            this.sleIm_klantniveau.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_klantniveau.Properties.AutoHeight")));
            // 
            // label21
            // 
            resources.ApplyResources(this.label21, "label21");
            this.label21.Name = "label21";
            // 
            // label19
            // 
            resources.ApplyResources(this.label19, "label19");
            this.label19.Name = "label19";
            // 
            // label20
            // 
            resources.ApplyResources(this.label20, "label20");
            this.label20.Name = "label20";
            // 
            // label16
            // 
            resources.ApplyResources(this.label16, "label16");
            this.label16.Name = "label16";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // label18
            // 
            resources.ApplyResources(this.label18, "label18");
            this.label18.Name = "label18";
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // sleIm_btwnr
            // 
            this.sleIm_btwnr.BindByName = true;
            resources.ApplyResources(this.sleIm_btwnr, "sleIm_btwnr");
            this.sleIm_btwnr.Name = "sleIm_btwnr";
            this.sleIm_btwnr.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_btwnr.Properties.AutoHeight")));
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // sleIm_betaaltermijn
            // 
            this.sleIm_betaaltermijn.BindByName = true;
            this.sleIm_betaaltermijn.EmptyIsNull = false;
            resources.ApplyResources(this.sleIm_betaaltermijn, "sleIm_betaaltermijn");
            this.sleIm_betaaltermijn.Name = "sleIm_betaaltermijn";
            this.sleIm_betaaltermijn.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_betaaltermijn.Properties.AutoHeight")));
            this.sleIm_betaaltermijn.Properties.Mask.EditMask = resources.GetString("sleIm_betaaltermijn.Properties.Mask.EditMask");
            this.sleIm_betaaltermijn.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleIm_betaaltermijn.Properties.Mask.MaskType")));
            this.sleIm_betaaltermijn.ZeroIsNull = false;
            // 
            // label24
            // 
            resources.ApplyResources(this.label24, "label24");
            this.label24.Name = "label24";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // sleIm_krediet
            // 
            this.sleIm_krediet.BindByName = true;
            resources.ApplyResources(this.sleIm_krediet, "sleIm_krediet");
            this.sleIm_krediet.EmptyIsNull = false;
            this.sleIm_krediet.Name = "sleIm_krediet";
            this.sleIm_krediet.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_krediet.Properties.AutoHeight")));
            this.sleIm_krediet.Properties.Mask.EditMask = resources.GetString("sleIm_krediet.Properties.Mask.EditMask");
            this.sleIm_krediet.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleIm_krediet.Properties.Mask.MaskType")));
            this.sleIm_krediet.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleIm_krediet.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleIm_krediet.ZeroIsNull = false;
            // 
            // sleIm_contact1
            // 
            this.sleIm_contact1.BindByName = true;
            resources.ApplyResources(this.sleIm_contact1, "sleIm_contact1");
            this.sleIm_contact1.Name = "sleIm_contact1";
            this.sleIm_contact1.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_contact1.Properties.AutoHeight")));
            // 
            // label31
            // 
            resources.ApplyResources(this.label31, "label31");
            this.label31.Name = "label31";
            // 
            // sleIm_adres
            // 
            this.sleIm_adres.BindByName = true;
            resources.ApplyResources(this.sleIm_adres, "sleIm_adres");
            this.sleIm_adres.Name = "sleIm_adres";
            this.sleIm_adres.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_adres.Properties.AutoHeight")));
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label25
            // 
            resources.ApplyResources(this.label25, "label25");
            this.label25.Name = "label25";
            // 
            // sleIm_postcode
            // 
            this.sleIm_postcode.BindByName = true;
            resources.ApplyResources(this.sleIm_postcode, "sleIm_postcode");
            this.sleIm_postcode.Name = "sleIm_postcode";
            this.sleIm_postcode.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_postcode.Properties.AutoHeight")));
            // 
            // sleIm_plaats
            // 
            this.sleIm_plaats.BindByName = true;
            resources.ApplyResources(this.sleIm_plaats, "sleIm_plaats");
            this.sleIm_plaats.Name = "sleIm_plaats";
            this.sleIm_plaats.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_plaats.Properties.AutoHeight")));
            this.sleIm_plaats.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // sleIm_tel
            // 
            this.sleIm_tel.BindByName = true;
            resources.ApplyResources(this.sleIm_tel, "sleIm_tel");
            this.sleIm_tel.Name = "sleIm_tel";
            this.sleIm_tel.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_tel.Properties.AutoHeight")));
            // 
            // sleIm_fax
            // 
            this.sleIm_fax.BindByName = true;
            resources.ApplyResources(this.sleIm_fax, "sleIm_fax");
            this.sleIm_fax.Name = "sleIm_fax";
            this.sleIm_fax.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_fax.Properties.AutoHeight")));
            // 
            // sleIm_huisnr
            // 
            this.sleIm_huisnr.BindByName = true;
            resources.ApplyResources(this.sleIm_huisnr, "sleIm_huisnr");
            this.sleIm_huisnr.Name = "sleIm_huisnr";
            this.sleIm_huisnr.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_huisnr.Properties.AutoHeight")));
            // 
            // sleIm_toev
            // 
            this.sleIm_toev.BindByName = true;
            resources.ApplyResources(this.sleIm_toev, "sleIm_toev");
            this.sleIm_toev.Name = "sleIm_toev";
            this.sleIm_toev.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_toev.Properties.AutoHeight")));
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // sleIm_post_straat
            // 
            this.sleIm_post_straat.BindByName = true;
            resources.ApplyResources(this.sleIm_post_straat, "sleIm_post_straat");
            this.sleIm_post_straat.Name = "sleIm_post_straat";
            this.sleIm_post_straat.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_post_straat.Properties.AutoHeight")));
            // 
            // sleIm_post_postcode
            // 
            this.sleIm_post_postcode.BindByName = true;
            resources.ApplyResources(this.sleIm_post_postcode, "sleIm_post_postcode");
            this.sleIm_post_postcode.Name = "sleIm_post_postcode";
            this.sleIm_post_postcode.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_post_postcode.Properties.AutoHeight")));
            // 
            // sleIm_post_plaats
            // 
            this.sleIm_post_plaats.BindByName = true;
            resources.ApplyResources(this.sleIm_post_plaats, "sleIm_post_plaats");
            this.sleIm_post_plaats.Name = "sleIm_post_plaats";
            this.sleIm_post_plaats.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_post_plaats.Properties.AutoHeight")));
            this.sleIm_post_plaats.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // sleIm_post_huisnr
            // 
            this.sleIm_post_huisnr.BindByName = true;
            resources.ApplyResources(this.sleIm_post_huisnr, "sleIm_post_huisnr");
            this.sleIm_post_huisnr.Name = "sleIm_post_huisnr";
            this.sleIm_post_huisnr.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_post_huisnr.Properties.AutoHeight")));
            // 
            // sleIm_post_toev
            // 
            this.sleIm_post_toev.BindByName = true;
            resources.ApplyResources(this.sleIm_post_toev, "sleIm_post_toev");
            this.sleIm_post_toev.Name = "sleIm_post_toev";
            this.sleIm_post_toev.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_post_toev.Properties.AutoHeight")));
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // sleIm_email
            // 
            this.sleIm_email.BindByName = true;
            resources.ApplyResources(this.sleIm_email, "sleIm_email");
            this.sleIm_email.Name = "sleIm_email";
            this.sleIm_email.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_email.Properties.AutoHeight")));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // sleIm_land
            // 
            this.sleIm_land.BindByName = true;
            resources.ApplyResources(this.sleIm_land, "sleIm_land");
            this.sleIm_land.Name = "sleIm_land";
            this.sleIm_land.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_land.Properties.AutoHeight")));
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // sleIm_website
            // 
            this.sleIm_website.BindByName = true;
            resources.ApplyResources(this.sleIm_website, "sleIm_website");
            this.sleIm_website.Name = "sleIm_website";
            this.sleIm_website.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_website.Properties.AutoHeight")));
            // 
            // label10
            // 
            resources.ApplyResources(this.label10, "label10");
            this.label10.Name = "label10";
            // 
            // sleIm_kvk
            // 
            this.sleIm_kvk.BindByName = true;
            resources.ApplyResources(this.sleIm_kvk, "sleIm_kvk");
            this.sleIm_kvk.Name = "sleIm_kvk";
            this.sleIm_kvk.Properties.AutoHeight = ((bool)(resources.GetObject("sleIm_kvk.Properties.AutoHeight")));
            // 
            // tabOpmerk
            // 
            this.tabOpmerk.Controls.Add(this.mleIm_opm);
            this.tabOpmerk.Name = "tabOpmerk";
            resources.ApplyResources(this.tabOpmerk, "tabOpmerk");
            // 
            // mleIm_opm
            // 
            resources.ApplyResources(this.mleIm_opm, "mleIm_opm");
            this.mleIm_opm.BindByName = true;
            this.mleIm_opm.Name = "mleIm_opm";
            // 
            // FormImportKlantEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.sleIm_klanttype);
            this.Controls.Add(this.sleIm_zoeknaam);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.chbFiliaal);
            this.Controls.Add(this.sleIm_naam);
            this.Controls.Add(this.sleIm_debnr);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.cmbIm_filiaal);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.psbOk);
            this.HelpTopic = "Importeren_klanten.htm";
            this.Name = "FormImportKlantEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_debnr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbIm_filiaal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbFiliaal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_zoeknaam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_klanttype.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabAlgemeen.ResumeLayout(false);
            this.tabAlgemeen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_branche.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_btw.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_klantgroepfin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_commmanager.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_relatiebeheerder.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_commstatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_klantniveau.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_btwnr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_betaaltermijn.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_krediet.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_contact1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_adres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_postcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_plaats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_huisnr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_toev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_post_straat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_post_postcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_post_plaats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_post_huisnr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_post_toev.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_land.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_website.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIm_kvk.Properties)).EndInit();
            this.tabOpmerk.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.mleIm_opm.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private async Task BeforeShow(object sender, EventArgs e)
        {


            // A new controller wraps the current model each time BeforeShow runs. IsNew false
            // marks this as editing an existing record.
            EditController = new EditController(model);
            EditController.SaveAsync += EditControllerSave;
            EditController.IsNew = false;

            // een klant kan lid zijn van een filiaal
            cmbIm_filiaal.Properties.DataSource = await AppClass.Instance.AppLists.GetFiliaalList();
            // Value and display both use fi_naam. The bound im_filiaal therefore holds the branch
            // name itself, so the lookup's Text and the model value match.
            cmbIm_filiaal.Properties.ValueMember = "fi_naam";
            cmbIm_filiaal.Properties.DisplayMember = "fi_naam";

            // The binding is added after DataSource is set, so the current im_filiaal resolves
            // against the loaded list. OnPropertyChanged pushes a new selection into the model at
            // once, which is what psbOk_Click later reads.
            cmbIm_filiaal.DataBindings.Add("EditValue", model, "im_filiaal", true, DataSourceUpdateMode.OnPropertyChanged, null);

            // When the form is not appending and the user's permission item has View set, every
            // control is disabled and the caption cleared.
            if (IsAppend == false)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    this.Text = "";
                }
            }

            // is er sprake van een filiaal
            if (model.im_kl_id != null)
            {
                // A record already linked to a customer id keeps its branch and contact fixed, and
                // the option to turn it into a branch is hidden.
                cmbIm_filiaal.Enabled = false;
                chbFiliaal.Visible = false;
                sleIm_contact1.Enabled = false;
            }
        }



        /// <summary>
        /// An example: the checkbox is ticked and im_filiaal is "Noord", so SetFiliaalNaam becomes
        /// "Noord" (the display text equals the value). If im_filiaal is empty or blank,
        /// SetFiliaalNaam stays unchanged.
        /// </summary>
        private async void psbOk_Click(object sender, EventArgs e)
        {
            // dit is een debiteur die filiaal wordt
            if (chbFiliaal.Checked)
                if (model.im_filiaal.IsNullOrWhiteSpace() == false)
                    SetFiliaalNaam = cmbIm_filiaal.Text; 

            // This is awaited so the branch name is set before Ok starts.
            await Ok();
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool allOk = true;

            if (allOk == false)
                e.Cancel = true;

            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Only marks the operation as succeeded and writes nothing itself. The edits already sit
        /// in the model through the data bindings.
        /// </summary>
        private Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            e.OperationSucceeded = true;
            return Task.FromResult<object>(null);
        }
    }
}
