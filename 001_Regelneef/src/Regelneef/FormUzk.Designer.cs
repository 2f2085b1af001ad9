using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using WelveVio;

namespace Regelneef
{
    public partial class FormUzk : FormAppBase2
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.LabelControl label10;
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzk));
            DevExpress.XtraEditors.LabelControl label9;
            DevExpress.XtraEditors.LabelControl label8;
            DevExpress.XtraEditors.LabelControl txtNiveau;
            DevExpress.XtraEditors.LabelControl label6;
            DevExpress.XtraEditors.LabelControl label7;
            DevExpress.XtraEditors.LabelControl label3;
            DevExpress.XtraEditors.LabelControl label4;
            DevExpress.XtraEditors.LabelControl label2;
            DevExpress.XtraEditors.LabelControl label1;
            DevExpress.XtraEditors.LabelControl label26;
            DevExpress.XtraEditors.LabelControl label23;
            DevExpress.XtraEditors.LabelControl label20;
            DevExpress.XtraEditors.LabelControl label18;
            DevExpress.XtraEditors.LabelControl label15;
            DevExpress.XtraEditors.LabelControl label12;
            DevExpress.XtraEditors.LabelControl txtGeslacht;
            DevExpress.XtraEditors.LabelControl label11;
            DevExpress.XtraEditors.LabelControl label25;
            DevExpress.XtraEditors.LabelControl label22;
            DevExpress.XtraEditors.LabelControl label19;
            DevExpress.XtraEditors.LabelControl label5;
            DevExpress.XtraEditors.LabelControl label14;
            DevExpress.XtraEditors.LabelControl label13;
            DevExpress.XtraEditors.LabelControl label37;
            DevExpress.XtraEditors.LabelControl label21;
            DevExpress.XtraEditors.LabelControl label16;
            DevExpress.XtraEditors.LabelControl label27;
            DevExpress.XtraEditors.LabelControl label28;
            DevExpress.XtraEditors.LabelControl label29;
            DevExpress.XtraEditors.LabelControl label30;
            DevExpress.XtraEditors.LabelControl labelControl1;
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions8 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject29 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject30 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject31 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject32 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions9 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject33 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject34 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject35 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject36 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions10 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject37 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject38 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject39 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject40 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions11 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject41 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject42 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject43 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject44 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions12 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject45 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject46 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject47 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject48 = new DevExpress.Utils.SerializableAppearanceObject();
            this.dataColumn1 = new System.Data.DataColumn();
            this.grdMain = new WelveVio.OurXtraGrid();
            this.grvMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDummy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.repositoryItemTextEditWarning = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.toolTipController = new DevExpress.Utils.ToolTipController(this.components);
            this.psbEdit = new WelveVio.OurButton();
            this.psbNew = new WelveVio.OurButton();
            this.psbDelete = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.psbSelect = new WelveVio.OurButton();
            this.chbUk_rbw_de = new WelveVio.OurCheckBox();
            this.chbUk_rbw_ce = new WelveVio.OurCheckBox();
            this.chbUk_rbw_be = new WelveVio.OurCheckBox();
            this.chbUk_rbw_d = new WelveVio.OurCheckBox();
            this.chbUk_rbw_c = new WelveVio.OurCheckBox();
            this.chbUk_rbw_b = new WelveVio.OurCheckBox();
            this.chbUk_rbw_a = new WelveVio.OurCheckBox();
            this.chbOpleidingenComb = new WelveVio.OurCheckBox();
            this.slbOpleidingen = new WelveVio.OurButtonEdit();
            this.chbExcludeInleners = new WelveVio.OurCheckBox();
            this.CtrlFiliaal = new CtrlFiliaal();
            this.chbSelectAll = new WelveVio.OurCheckBox();
            this.cmbUk_eigenvervoer = new WelveVio.OurComboBoxEdit();
            this.chbExcludeSlapend = new WelveVio.OurCheckBox();
            this.chbFunctiesComb = new WelveVio.OurCheckBox();
            this.sleBeschikbaar = new WelveVio.OurDateEdit();
            this.cmbLaatstContact = new WelveVio.OurComboBoxEdit();
            this.sleUk_laatstcontact = new WelveVio.OurDateEdit();
            this.slbFuncties = new WelveVio.OurButtonEdit();
            this.sleKlantnaam = new WelveVio.OurTextEdit();
            this.sleNaam = new WelveVio.OurTextEdit();
            this.slePersnr = new WelveVio.OurTextEdit();
            this.psbSearch = new SearchButton();
            this.psbDocs = new WelveVio.OurButton();
            this.psbEmail = new WelveVio.OurButton();
            this.psbSms = new WelveVio.OurButton();
            this.tabControlSelect = new DevExpress.XtraTab.XtraTabControl();
            this.tabSelect1 = new DevExpress.XtraTab.XtraTabPage();
            this.slbRelatieBeheerders = new WelveVio.OurButtonEdit();
            this.chbUk_rbw_t = new WelveVio.OurCheckBox();
            this.chbGroepInschrijvers = new WelveVio.OurCheckBox();
            this.slbKenmerk = new WelveVio.OurButtonEdit();
            this.chbGroepBesPerDag = new WelveVio.OurCheckBox();
            this.chbGroepBeschikbaar = new WelveVio.OurCheckBox();
            this.chbGroepNietInsChecked = new WelveVio.OurCheckBox();
            this.chbGroepNietIdChecked = new WelveVio.OurCheckBox();
            this.chbGroepInsChecked = new WelveVio.OurCheckBox();
            this.chbGroepIdChecked = new WelveVio.OurCheckBox();
            this.chbGroepNotActive = new WelveVio.OurCheckBox();
            this.chbGroepNietInAccom = new WelveVio.OurCheckBox();
            this.chbGroepInAccom = new WelveVio.OurCheckBox();
            this.chbGroepNietInAuto = new WelveVio.OurCheckBox();
            this.chbGroepInAuto = new WelveVio.OurCheckBox();
            this.sleRoepnaam = new WelveVio.OurTextEdit();
            this.chbGroepAbsent = new WelveVio.OurCheckBox();
            this.chbGroepBlok = new WelveVio.OurCheckBox();
            this.chbGroepActive = new WelveVio.OurCheckBox();
            this.chbGroepSlapend = new WelveVio.OurCheckBox();
            this.chbGroepInleners = new WelveVio.OurCheckBox();
            this.slbUitleen = new WelveVio.OurButtonEdit();
            this.psbBeschikbaarAlsBasisDatum = new WelveVio.OurButton();
            this.sleBasisDatum = new WelveVio.OurDateEdit();
            this.sleUk_geboorte = new WelveVio.OurDateEdit();
            this.slbNatio = new WelveVio.OurButtonEdit();
            this.label17 = new DevExpress.XtraEditors.LabelControl();
            this.slbNiveaus = new WelveVio.OurButtonEdit();
            this.chbCertComb = new WelveVio.OurCheckBox();
            this.slbCert = new WelveVio.OurButtonEdit();
            this.sleLeeftijdMax = new WelveVio.OurTextEdit();
            this.sleLeeftijdMin = new WelveVio.OurTextEdit();
            this.cmbGeslacht = new WelveVio.OurComboBoxEdit();
            this.slbTalen = new WelveVio.OurButtonEdit();
            this.tabSelect2 = new DevExpress.XtraTab.XtraTabPage();
            this.sleLand = new WelveVio.OurTextEdit();
            this.slbDossierlocatie = new WelveVio.OurButtonEdit();
            this.cmbPostCodeStraal = new WelveVio.OurComboBoxEdit();
            this.slePostcode = new WelveVio.OurTextEdit();
            this.sleWoonplaats = new WelveVio.OurTextEdit();
            this.sleEmail = new WelveVio.OurTextEdit();
            this.cmbLaatstePlaatsing = new WelveVio.OurComboBoxEdit();
            this.sleLaatstePlaatsing = new WelveVio.OurDateEdit();
            this.sleReknr = new WelveVio.OurTextEdit();
            this.slbInschrijfreden = new WelveVio.OurButtonEdit();
            this.sleTelefoon = new WelveVio.OurTextEdit();
            this.slbBeschikbaar = new WelveVio.OurButtonEdit();
            this.sleUk_inschrijfdat2 = new WelveVio.OurDateEdit();
            this.sleUk_inschrijfdat = new WelveVio.OurDateEdit();
            this.psbPlaatsen = new WelveVio.OurButton();
            this.psbExport = new WelveVio.OurButton();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.mnuPlaatsen = new System.Windows.Forms.ContextMenu();
            this.mniPlaatsenKlant = new System.Windows.Forms.MenuItem();
            this.mniPlaatsenAuto = new System.Windows.Forms.MenuItem();
            this.mniPlaatsenAccom = new System.Windows.Forms.MenuItem();
            this.mniPlaatsenGoed = new System.Windows.Forms.MenuItem();
            this.mniPlaatsenAbsent = new System.Windows.Forms.MenuItem();
            this.psbCV = new WelveVio.OurButton();
            this.chbMergeResult = new WelveVio.OurCheckBox();
            this.grpExclusief = new DevExpress.XtraEditors.GroupControl();
            this.chbExcludeAbsent = new WelveVio.OurCheckBox();
            this.chbExcludeBlok = new WelveVio.OurCheckBox();
            this.psbUzkMultiFiles = new WelveVio.OurButton();
            this.ctrlRepController = new global::WelveVio.ctrlRepController();
            this.ctrlFoto = new global::Regelneef.Controls.CtrlFoto();
            this.pnlPicNormal = new System.Windows.Forms.Panel();
            this.psbEditMulti = new DevExpress.XtraEditors.DropDownButton();
            this.mnuPsbEditMulti = new System.Windows.Forms.ContextMenu();
            this.mniActieInsert = new System.Windows.Forms.MenuItem();
            this.mniUzkOpmerkInsert = new System.Windows.Forms.MenuItem();
            this.psbConnect = new WelveVio.OurButton();
            this.ctrlRepExcel = new global::WelveVio.ctrlRepExcel();
            label10 = new DevExpress.XtraEditors.LabelControl();
            label9 = new DevExpress.XtraEditors.LabelControl();
            label8 = new DevExpress.XtraEditors.LabelControl();
            txtNiveau = new DevExpress.XtraEditors.LabelControl();
            label6 = new DevExpress.XtraEditors.LabelControl();
            label7 = new DevExpress.XtraEditors.LabelControl();
            label3 = new DevExpress.XtraEditors.LabelControl();
            label4 = new DevExpress.XtraEditors.LabelControl();
            label2 = new DevExpress.XtraEditors.LabelControl();
            label1 = new DevExpress.XtraEditors.LabelControl();
            label26 = new DevExpress.XtraEditors.LabelControl();
            label23 = new DevExpress.XtraEditors.LabelControl();
            label20 = new DevExpress.XtraEditors.LabelControl();
            label18 = new DevExpress.XtraEditors.LabelControl();
            label15 = new DevExpress.XtraEditors.LabelControl();
            label12 = new DevExpress.XtraEditors.LabelControl();
            txtGeslacht = new DevExpress.XtraEditors.LabelControl();
            label11 = new DevExpress.XtraEditors.LabelControl();
            label25 = new DevExpress.XtraEditors.LabelControl();
            label22 = new DevExpress.XtraEditors.LabelControl();
            label19 = new DevExpress.XtraEditors.LabelControl();
            label5 = new DevExpress.XtraEditors.LabelControl();
            label14 = new DevExpress.XtraEditors.LabelControl();
            label13 = new DevExpress.XtraEditors.LabelControl();
            label37 = new DevExpress.XtraEditors.LabelControl();
            label21 = new DevExpress.XtraEditors.LabelControl();
            label16 = new DevExpress.XtraEditors.LabelControl();
            label27 = new DevExpress.XtraEditors.LabelControl();
            label28 = new DevExpress.XtraEditors.LabelControl();
            label29 = new DevExpress.XtraEditors.LabelControl();
            label30 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditWarning)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUk_rbw_de.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUk_rbw_ce.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUk_rbw_be.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUk_rbw_d.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUk_rbw_c.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUk_rbw_b.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUk_rbw_a.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbOpleidingenComb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbOpleidingen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbOpleidingen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbExcludeInleners.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbSelectAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUk_eigenvervoer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUk_eigenvervoer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbExcludeSlapend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbFunctiesComb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBeschikbaar.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBeschikbaar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBeschikbaar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLaatstContact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLaatstContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_laatstcontact.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_laatstcontact.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_laatstcontact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFuncties.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFuncties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleNaam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleNaam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePersnr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePersnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSelect)).BeginInit();
            this.tabControlSelect.SuspendLayout();
            this.tabSelect1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slbRelatieBeheerders.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbRelatieBeheerders)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUk_rbw_t.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepInschrijvers.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKenmerk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKenmerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepBesPerDag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepBeschikbaar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepNietInsChecked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepNietIdChecked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepInsChecked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepIdChecked.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepNotActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepNietInAccom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepInAccom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepNietInAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepInAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRoepnaam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRoepnaam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepAbsent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepBlok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepActive.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepSlapend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepInleners.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUitleen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUitleen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbBeschikbaarAlsBasisDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBasisDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBasisDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBasisDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_geboorte.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_geboorte.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_geboorte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbNatio.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbNatio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbNiveaus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbNiveaus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCertComb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCert.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCert)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLeeftijdMax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLeeftijdMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLeeftijdMin.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLeeftijdMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGeslacht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGeslacht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbTalen.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbTalen)).BeginInit();
            this.tabSelect2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleLand.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbDossierlocatie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbDossierlocatie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPostCodeStraal.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPostCodeStraal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePostcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePostcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWoonplaats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWoonplaats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEmail.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLaatstePlaatsing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLaatstePlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLaatstePlaatsing.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLaatstePlaatsing.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLaatstePlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleReknr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleReknr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbInschrijfreden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbInschrijfreden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBeschikbaar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBeschikbaar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_inschrijfdat2.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_inschrijfdat2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_inschrijfdat2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_inschrijfdat.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_inschrijfdat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_inschrijfdat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlaatsen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbMergeResult.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExclusief)).BeginInit();
            this.grpExclusief.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbExcludeAbsent.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbExcludeBlok.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkMultiFiles)).BeginInit();
            this.pnlPicNormal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).BeginInit();
            this.SuspendLayout();
            // 
            // label10
            // 
            resources.ApplyResources(label10, "label10");
            label10.Name = "label10";
            // 
            // label9
            // 
            resources.ApplyResources(label9, "label9");
            label9.Name = "label9";
            // 
            // label8
            // 
            resources.ApplyResources(label8, "label8");
            label8.Name = "label8";
            // 
            // txtNiveau
            // 
            resources.ApplyResources(txtNiveau, "txtNiveau");
            txtNiveau.Name = "txtNiveau";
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
            // label2
            // 
            resources.ApplyResources(label2, "label2");
            label2.Name = "label2";
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // label26
            // 
            resources.ApplyResources(label26, "label26");
            label26.Name = "label26";
            // 
            // label23
            // 
            resources.ApplyResources(label23, "label23");
            label23.Name = "label23";
            // 
            // label20
            // 
            resources.ApplyResources(label20, "label20");
            label20.Name = "label20";
            // 
            // label18
            // 
            resources.ApplyResources(label18, "label18");
            label18.Name = "label18";
            this.toolTip.SetToolTip(label18, resources.GetString("label18.ToolTip1"));
            // 
            // label15
            // 
            resources.ApplyResources(label15, "label15");
            label15.Name = "label15";
            // 
            // label12
            // 
            resources.ApplyResources(label12, "label12");
            label12.Name = "label12";
            // 
            // txtGeslacht
            // 
            resources.ApplyResources(txtGeslacht, "txtGeslacht");
            txtGeslacht.Name = "txtGeslacht";
            // 
            // label11
            // 
            resources.ApplyResources(label11, "label11");
            label11.Name = "label11";
            // 
            // label25
            // 
            resources.ApplyResources(label25, "label25");
            label25.Name = "label25";
            // 
            // label22
            // 
            resources.ApplyResources(label22, "label22");
            label22.Name = "label22";
            // 
            // label19
            // 
            resources.ApplyResources(label19, "label19");
            label19.Name = "label19";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // label14
            // 
            resources.ApplyResources(label14, "label14");
            label14.Name = "label14";
            // 
            // label13
            // 
            resources.ApplyResources(label13, "label13");
            label13.Name = "label13";
            // 
            // label37
            // 
            resources.ApplyResources(label37, "label37");
            label37.Name = "label37";
            // 
            // label21
            // 
            resources.ApplyResources(label21, "label21");
            label21.Name = "label21";
            // 
            // label16
            // 
            resources.ApplyResources(label16, "label16");
            label16.Name = "label16";
            // 
            // label27
            // 
            resources.ApplyResources(label27, "label27");
            label27.Name = "label27";
            // 
            // label28
            // 
            resources.ApplyResources(label28, "label28");
            label28.Name = "label28";
            // 
            // label29
            // 
            resources.ApplyResources(label29, "label29");
            label29.Name = "label29";
            // 
            // label30
            // 
            resources.ApplyResources(label30, "label30");
            label30.Name = "label30";
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // grdMain
            // 
            resources.ApplyResources(this.grdMain, "grdMain");
            this.grdMain.CustomSortColumnNames = null;
            this.grdMain.MainView = this.grvMain;
            this.grdMain.Name = "grdMain";
            this.grdMain.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.repositoryItemTextEditWarning });
            this.grdMain.ToolTipController = this.toolTipController;
            this.grdMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.grvMain });
            this.grdMain.OurChoose += new WelveVio.OurXtraGrid.OurChooseEventHandler(this.grdMain_OurChoose);
            this.grdMain.OurSelect += new WelveVio.OurXtraGrid.OurSelectEventHandler(this.psbSelect_Click);
            this.grdMain.OurDataRefresh += new WelveVio.OurXtraGrid.OurDataRefreshEventHandler(this.grdMain_OurDataRefresh);
            // 
            // grvMain
            // 
            this.grvMain.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDummy});
            this.grvMain.GridControl = this.grdMain;
            this.grvMain.Name = "grvMain";
            this.grvMain.OptionsView.ColumnAutoWidth = false;
            this.grvMain.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvMain_RowCellStyle);
            this.grvMain.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grvMain_CustomRowCellEdit);
            this.grvMain.FocusedRowObjectChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventHandler(this.grvMain_FocusedRowObjectChanged);
            this.grvMain.CustomColumnSort += new DevExpress.XtraGrid.Views.Base.CustomColumnSortEventHandler(this.grvMain_CustomColumnSort);
            this.grvMain.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.grvMain_CustomUnboundColumnData);
            // 
            // colDummy
            // 
            resources.ApplyResources(this.colDummy, "colDummy");
            this.colDummy.Name = "colDummy";
            // 
            // repositoryItemTextEditWarning
            // 
            resources.ApplyResources(this.repositoryItemTextEditWarning, "repositoryItemTextEditWarning");
            this.repositoryItemTextEditWarning.ContextImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN43_WarningCircled;
            this.repositoryItemTextEditWarning.ContextImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.repositoryItemTextEditWarning.ContextImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            this.repositoryItemTextEditWarning.Name = "repositoryItemTextEditWarning";
            // 
            // toolTipController
            // 
            this.toolTipController.AllowHtmlText = true;
            this.toolTipController.AutoPopDelay = 10000;
            this.toolTipController.InitialDelay = 10;
            this.toolTipController.GetActiveObjectInfo += new DevExpress.Utils.ToolTipControllerGetActiveObjectInfoEventHandler(this.toolTipController_GetActiveObjectInfo);
            // 
            // psbEdit
            // 
            resources.ApplyResources(this.psbEdit, "psbEdit");
            this.psbEdit.Name = "psbEdit";
            this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click);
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
            // chbUk_rbw_de
            // 
            this.chbUk_rbw_de.BindByName = true;
            resources.ApplyResources(this.chbUk_rbw_de, "chbUk_rbw_de");
            this.chbUk_rbw_de.Name = "chbUk_rbw_de";
            this.chbUk_rbw_de.Properties.Caption = resources.GetString("chbUk_rbw_de.Properties.Caption");
            this.chbUk_rbw_de.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbUk_rbw_de.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbUk_rbw_ce
            // 
            this.chbUk_rbw_ce.BindByName = true;
            resources.ApplyResources(this.chbUk_rbw_ce, "chbUk_rbw_ce");
            this.chbUk_rbw_ce.Name = "chbUk_rbw_ce";
            this.chbUk_rbw_ce.Properties.Caption = resources.GetString("chbUk_rbw_ce.Properties.Caption");
            this.chbUk_rbw_ce.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbUk_rbw_ce.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbUk_rbw_be
            // 
            this.chbUk_rbw_be.BindByName = true;
            resources.ApplyResources(this.chbUk_rbw_be, "chbUk_rbw_be");
            this.chbUk_rbw_be.Name = "chbUk_rbw_be";
            this.chbUk_rbw_be.Properties.Caption = resources.GetString("chbUk_rbw_be.Properties.Caption");
            this.chbUk_rbw_be.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbUk_rbw_be.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbUk_rbw_d
            // 
            this.chbUk_rbw_d.BindByName = true;
            resources.ApplyResources(this.chbUk_rbw_d, "chbUk_rbw_d");
            this.chbUk_rbw_d.Name = "chbUk_rbw_d";
            this.chbUk_rbw_d.Properties.Caption = resources.GetString("chbUk_rbw_d.Properties.Caption");
            this.chbUk_rbw_d.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbUk_rbw_d.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbUk_rbw_c
            // 
            this.chbUk_rbw_c.BindByName = true;
            resources.ApplyResources(this.chbUk_rbw_c, "chbUk_rbw_c");
            this.chbUk_rbw_c.Name = "chbUk_rbw_c";
            this.chbUk_rbw_c.Properties.Caption = resources.GetString("chbUk_rbw_c.Properties.Caption");
            this.chbUk_rbw_c.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbUk_rbw_c.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbUk_rbw_b
            // 
            this.chbUk_rbw_b.BindByName = true;
            resources.ApplyResources(this.chbUk_rbw_b, "chbUk_rbw_b");
            this.chbUk_rbw_b.Name = "chbUk_rbw_b";
            this.chbUk_rbw_b.Properties.Caption = resources.GetString("chbUk_rbw_b.Properties.Caption");
            this.chbUk_rbw_b.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbUk_rbw_b.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbUk_rbw_a
            // 
            this.chbUk_rbw_a.BindByName = true;
            resources.ApplyResources(this.chbUk_rbw_a, "chbUk_rbw_a");
            this.chbUk_rbw_a.Name = "chbUk_rbw_a";
            this.chbUk_rbw_a.Properties.Caption = resources.GetString("chbUk_rbw_a.Properties.Caption");
            this.chbUk_rbw_a.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbUk_rbw_a.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbOpleidingenComb
            // 
            this.chbOpleidingenComb.BindByName = true;
            resources.ApplyResources(this.chbOpleidingenComb, "chbOpleidingenComb");
            this.chbOpleidingenComb.Name = "chbOpleidingenComb";
            this.chbOpleidingenComb.Properties.Caption = resources.GetString("chbOpleidingenComb.Properties.Caption");
            this.chbOpleidingenComb.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbOpleidingenComb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // slbOpleidingen
            // 
            this.slbOpleidingen.BindByName = false;
            this.slbOpleidingen.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbOpleidingen, "slbOpleidingen");
            this.slbOpleidingen.Name = "slbOpleidingen";
            this.slbOpleidingen.OurReadOnly = true;
            this.slbOpleidingen.Properties.AutoHeight = ((bool)(resources.GetObject("slbOpleidingen.Properties.AutoHeight")));
            editorButtonImageOptions1.EnableTransparency = false;
            this.slbOpleidingen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbOpleidingen.Properties.Buttons"))), resources.GetString("slbOpleidingen.Properties.Buttons1"), ((int)(resources.GetObject("slbOpleidingen.Properties.Buttons2"))), ((bool)(resources.GetObject("slbOpleidingen.Properties.Buttons3"))), ((bool)(resources.GetObject("slbOpleidingen.Properties.Buttons4"))), ((bool)(resources.GetObject("slbOpleidingen.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbOpleidingen.Properties.Buttons6"), resources.GetObject("slbOpleidingen.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbOpleidingen.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbOpleidingen.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbOpleidingen.Properties.Buttons10"))))});
            this.slbOpleidingen.Properties.ReadOnly = true;
            this.slbOpleidingen.SelectedId = -1;
            this.slbOpleidingen.SelectedIdList = "";
            this.slbOpleidingen.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbOpleidingen_ButtonClick);
            this.slbOpleidingen.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.slbOpleidingen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbExcludeInleners
            // 
            this.chbExcludeInleners.BindByName = true;
            resources.ApplyResources(this.chbExcludeInleners, "chbExcludeInleners");
            this.chbExcludeInleners.Name = "chbExcludeInleners";
            this.chbExcludeInleners.Properties.AutoWidth = true;
            this.chbExcludeInleners.Properties.Caption = resources.GetString("chbExcludeInleners.Properties.Caption");
            this.chbExcludeInleners.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // CtrlFiliaal
            // 
            resources.ApplyResources(this.CtrlFiliaal, "CtrlFiliaal");
            this.CtrlFiliaal.Name = "CtrlFiliaal";
            this.CtrlFiliaal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbSelectAll
            // 
            this.chbSelectAll.BindByName = true;
            resources.ApplyResources(this.chbSelectAll, "chbSelectAll");
            this.chbSelectAll.Name = "chbSelectAll";
            this.chbSelectAll.Properties.AutoWidth = true;
            this.chbSelectAll.Properties.Caption = resources.GetString("chbSelectAll.Properties.Caption");
            this.chbSelectAll.CheckedChanged += new System.EventHandler(this.chbSelectAll_CheckedChanged);
            this.chbSelectAll.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // cmbUk_eigenvervoer
            // 
            this.cmbUk_eigenvervoer.BindByName = true;
            resources.ApplyResources(this.cmbUk_eigenvervoer, "cmbUk_eigenvervoer");
            this.cmbUk_eigenvervoer.Name = "cmbUk_eigenvervoer";
            this.cmbUk_eigenvervoer.Properties.AutoHeight = ((bool)(resources.GetObject("cmbUk_eigenvervoer.Properties.AutoHeight")));
            this.cmbUk_eigenvervoer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(// Type
            ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbUk_eigenvervoer.Properties.Buttons"))))});
            this.cmbUk_eigenvervoer.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbUk_eigenvervoer.SelectedValueChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.cmbUk_eigenvervoer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbExcludeSlapend
            // 
            this.chbExcludeSlapend.BindByName = true;
            resources.ApplyResources(this.chbExcludeSlapend, "chbExcludeSlapend");
            this.chbExcludeSlapend.Name = "chbExcludeSlapend";
            this.chbExcludeSlapend.Properties.AutoWidth = true;
            this.chbExcludeSlapend.Properties.Caption = resources.GetString("chbExcludeSlapend.Properties.Caption");
            this.chbExcludeSlapend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbFunctiesComb
            // 
            this.chbFunctiesComb.BindByName = true;
            resources.ApplyResources(this.chbFunctiesComb, "chbFunctiesComb");
            this.chbFunctiesComb.Name = "chbFunctiesComb";
            this.chbFunctiesComb.Properties.Caption = resources.GetString("chbFunctiesComb.Properties.Caption");
            this.chbFunctiesComb.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbFunctiesComb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // sleBeschikbaar
            // 
            this.sleBeschikbaar.BindByName = false;
            resources.ApplyResources(this.sleBeschikbaar, "sleBeschikbaar");
            this.sleBeschikbaar.Name = "sleBeschikbaar";
            this.sleBeschikbaar.OurReadOnly = false;
            this.sleBeschikbaar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleBeschikbaar.Properties.Buttons"))))});
            this.sleBeschikbaar.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleBeschikbaar.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleBeschikbaar.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleBeschikbaar.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleBeschikbaar.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleBeschikbaar.Properties.Mask.EditMask = resources.GetString("sleBeschikbaar.Properties.Mask.EditMask");
            this.sleBeschikbaar.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleBeschikbaar.Properties.Mask.MaskType")));
            this.sleBeschikbaar.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleBeschikbaar.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleBeschikbaar.Properties.ShowWeekNumbers = true;
            this.sleBeschikbaar.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.sleBeschikbaar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // cmbLaatstContact
            // 
            this.cmbLaatstContact.BindByName = true;
            resources.ApplyResources(this.cmbLaatstContact, "cmbLaatstContact");
            this.cmbLaatstContact.Name = "cmbLaatstContact";
            this.cmbLaatstContact.Properties.AutoHeight = ((bool)(resources.GetObject("cmbLaatstContact.Properties.AutoHeight")));
            this.cmbLaatstContact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbLaatstContact.Properties.Buttons"))))});
            this.cmbLaatstContact.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbLaatstContact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // sleUk_laatstcontact
            // 
            this.sleUk_laatstcontact.BindByName = false;
            resources.ApplyResources(this.sleUk_laatstcontact, "sleUk_laatstcontact");
            this.sleUk_laatstcontact.Name = "sleUk_laatstcontact";
            this.sleUk_laatstcontact.OurReadOnly = false;
            this.sleUk_laatstcontact.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleUk_laatstcontact.Properties.Buttons"))))});
            this.sleUk_laatstcontact.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleUk_laatstcontact.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleUk_laatstcontact.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUk_laatstcontact.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleUk_laatstcontact.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUk_laatstcontact.Properties.Mask.EditMask = resources.GetString("sleUk_laatstcontact.Properties.Mask.EditMask");
            this.sleUk_laatstcontact.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleUk_laatstcontact.Properties.Mask.MaskType")));
            this.sleUk_laatstcontact.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleUk_laatstcontact.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleUk_laatstcontact.Properties.ShowWeekNumbers = true;
            this.sleUk_laatstcontact.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.sleUk_laatstcontact.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // slbFuncties
            // 
            this.slbFuncties.BindByName = false;
            this.slbFuncties.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbFuncties, "slbFuncties");
            this.slbFuncties.Name = "slbFuncties";
            this.slbFuncties.OurReadOnly = true;
            this.slbFuncties.Properties.AutoHeight = ((bool)(resources.GetObject("slbFuncties.Properties.AutoHeight")));
            editorButtonImageOptions2.EnableTransparency = false;
            this.slbFuncties.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbFuncties.Properties.Buttons"))), resources.GetString("slbFuncties.Properties.Buttons1"), ((int)(resources.GetObject("slbFuncties.Properties.Buttons2"))), ((bool)(resources.GetObject("slbFuncties.Properties.Buttons3"))), ((bool)(resources.GetObject("slbFuncties.Properties.Buttons4"))), ((bool)(resources.GetObject("slbFuncties.Properties.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("slbFuncties.Properties.Buttons6"), resources.GetObject("slbFuncties.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbFuncties.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbFuncties.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbFuncties.Properties.Buttons10"))))});
            this.slbFuncties.Properties.ReadOnly = true;
            this.slbFuncties.SelectedId = -1;
            this.slbFuncties.SelectedIdList = "";
            this.slbFuncties.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbFuncties_ButtonClick);
            this.slbFuncties.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.slbFuncties.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // sleKlantnaam
            // 
            this.sleKlantnaam.BindByName = false;
            resources.ApplyResources(this.sleKlantnaam, "sleKlantnaam");
            this.sleKlantnaam.Name = "sleKlantnaam";
            this.sleKlantnaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleKlantnaam.Properties.AutoHeight")));
            this.sleKlantnaam.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.sleKlantnaam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // sleNaam
            // 
            this.sleNaam.BindByName = false;
            resources.ApplyResources(this.sleNaam, "sleNaam");
            this.sleNaam.Name = "sleNaam";
            this.sleNaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleNaam.Properties.AutoHeight")));
            this.sleNaam.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.sleNaam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // slePersnr
            // 
            this.slePersnr.BindByName = false;
            resources.ApplyResources(this.slePersnr, "slePersnr");
            this.slePersnr.Name = "slePersnr";
            this.slePersnr.Properties.AutoHeight = ((bool)(resources.GetObject("slePersnr.Properties.AutoHeight")));
            this.slePersnr.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.slePersnr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // psbSearch
            // 
            this.psbSearch.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("psbSearch.Appearance.Font")));
            this.psbSearch.Appearance.Options.UseFont = true;
            this.psbSearch.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbSearch.ImageOptions.SvgImage")));
            this.psbSearch.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            this.psbSearch.ImageOptions.SvgImageSize = new System.Drawing.Size(18, 18);
            resources.ApplyResources(this.psbSearch, "psbSearch");
            this.psbSearch.Name = "psbSearch";
            this.psbSearch.Click += new System.EventHandler(this.psbSearch_Click);
            // 
            // psbDocs
            // 
            resources.ApplyResources(this.psbDocs, "psbDocs");
            this.psbDocs.Name = "psbDocs";
            this.psbDocs.Click += new System.EventHandler(this.psbDocs_Click);
            // 
            // psbEmail
            // 
            resources.ApplyResources(this.psbEmail, "psbEmail");
            this.psbEmail.Name = "psbEmail";
            this.psbEmail.Click += new System.EventHandler(this.psbEmail_Click);
            // 
            // psbSms
            // 
            resources.ApplyResources(this.psbSms, "psbSms");
            this.psbSms.Name = "psbSms";
            this.psbSms.Click += new System.EventHandler(this.psbSms_Click);
            // 
            // tabControlSelect
            // 
            this.tabControlSelect.AppearancePage.Header.Options.UseTextOptions = true;
            this.tabControlSelect.AppearancePage.Header.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.tabControlSelect, "tabControlSelect");
            this.tabControlSelect.Name = "tabControlSelect";
            this.tabControlSelect.SelectedTabPage = this.tabSelect1;
            this.tabControlSelect.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabSelect1,
            this.tabSelect2});
            this.tabControlSelect.TabStop = false;
            this.tabControlSelect.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // tabSelect1
            // 
            this.tabSelect1.Controls.Add(this.slbRelatieBeheerders);
            this.tabSelect1.Controls.Add(labelControl1);
            this.tabSelect1.Controls.Add(this.chbUk_rbw_t);
            this.tabSelect1.Controls.Add(this.chbGroepInschrijvers);
            this.tabSelect1.Controls.Add(this.slbKenmerk);
            this.tabSelect1.Controls.Add(this.chbGroepBesPerDag);
            this.tabSelect1.Controls.Add(this.chbGroepBeschikbaar);
            this.tabSelect1.Controls.Add(this.chbGroepNietInsChecked);
            this.tabSelect1.Controls.Add(this.chbGroepNietIdChecked);
            this.tabSelect1.Controls.Add(this.chbGroepInsChecked);
            this.tabSelect1.Controls.Add(this.chbGroepIdChecked);
            this.tabSelect1.Controls.Add(label37);
            this.tabSelect1.Controls.Add(this.chbGroepNotActive);
            this.tabSelect1.Controls.Add(this.chbGroepNietInAccom);
            this.tabSelect1.Controls.Add(this.chbGroepInAccom);
            this.tabSelect1.Controls.Add(this.chbGroepNietInAuto);
            this.tabSelect1.Controls.Add(this.chbGroepInAuto);
            this.tabSelect1.Controls.Add(this.sleRoepnaam);
            this.tabSelect1.Controls.Add(label26);
            this.tabSelect1.Controls.Add(this.chbGroepAbsent);
            this.tabSelect1.Controls.Add(this.chbGroepBlok);
            this.tabSelect1.Controls.Add(this.chbGroepActive);
            this.tabSelect1.Controls.Add(this.chbGroepSlapend);
            this.tabSelect1.Controls.Add(this.chbGroepInleners);
            this.tabSelect1.Controls.Add(this.slbUitleen);
            this.tabSelect1.Controls.Add(label23);
            this.tabSelect1.Controls.Add(this.psbBeschikbaarAlsBasisDatum);
            this.tabSelect1.Controls.Add(this.sleBasisDatum);
            this.tabSelect1.Controls.Add(label20);
            this.tabSelect1.Controls.Add(label18);
            this.tabSelect1.Controls.Add(this.sleUk_geboorte);
            this.tabSelect1.Controls.Add(this.slbNatio);
            this.tabSelect1.Controls.Add(this.label17);
            this.tabSelect1.Controls.Add(this.slbNiveaus);
            this.tabSelect1.Controls.Add(this.chbCertComb);
            this.tabSelect1.Controls.Add(this.slbCert);
            this.tabSelect1.Controls.Add(label15);
            this.tabSelect1.Controls.Add(this.sleLeeftijdMax);
            this.tabSelect1.Controls.Add(this.sleLeeftijdMin);
            this.tabSelect1.Controls.Add(label12);
            this.tabSelect1.Controls.Add(this.cmbGeslacht);
            this.tabSelect1.Controls.Add(txtGeslacht);
            this.tabSelect1.Controls.Add(this.slbTalen);
            this.tabSelect1.Controls.Add(label11);
            this.tabSelect1.Controls.Add(this.chbUk_rbw_be);
            this.tabSelect1.Controls.Add(this.chbUk_rbw_d);
            this.tabSelect1.Controls.Add(this.chbUk_rbw_c);
            this.tabSelect1.Controls.Add(this.chbUk_rbw_b);
            this.tabSelect1.Controls.Add(this.chbUk_rbw_a);
            this.tabSelect1.Controls.Add(this.chbOpleidingenComb);
            this.tabSelect1.Controls.Add(this.slbOpleidingen);
            this.tabSelect1.Controls.Add(label10);
            this.tabSelect1.Controls.Add(this.cmbUk_eigenvervoer);
            this.tabSelect1.Controls.Add(label9);
            this.tabSelect1.Controls.Add(label8);
            this.tabSelect1.Controls.Add(txtNiveau);
            this.tabSelect1.Controls.Add(this.chbFunctiesComb);
            this.tabSelect1.Controls.Add(this.sleBeschikbaar);
            this.tabSelect1.Controls.Add(label6);
            this.tabSelect1.Controls.Add(this.slbFuncties);
            this.tabSelect1.Controls.Add(label3);
            this.tabSelect1.Controls.Add(this.sleNaam);
            this.tabSelect1.Controls.Add(this.slePersnr);
            this.tabSelect1.Controls.Add(label2);
            this.tabSelect1.Controls.Add(label1);
            this.tabSelect1.Controls.Add(this.chbUk_rbw_de);
            this.tabSelect1.Controls.Add(this.chbUk_rbw_ce);
            resources.ApplyResources(this.tabSelect1, "tabSelect1");
            this.tabSelect1.Name = "tabSelect1";
            // 
            // slbRelatieBeheerders
            // 
            this.slbRelatieBeheerders.BindByName = false;
            this.slbRelatieBeheerders.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbRelatieBeheerders, "slbRelatieBeheerders");
            this.slbRelatieBeheerders.Name = "slbRelatieBeheerders";
            this.slbRelatieBeheerders.OurReadOnly = true;
            this.slbRelatieBeheerders.Properties.AutoHeight = ((bool)(resources.GetObject("slbRelatieBeheerders.Properties.AutoHeight")));
            editorButtonImageOptions3.EnableTransparency = false;
            this.slbRelatieBeheerders.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbRelatieBeheerders.Properties.Buttons"))), resources.GetString("slbRelatieBeheerders.Properties.Buttons1"), ((int)(resources.GetObject("slbRelatieBeheerders.Properties.Buttons2"))), ((bool)(resources.GetObject("slbRelatieBeheerders.Properties.Buttons3"))), ((bool)(resources.GetObject("slbRelatieBeheerders.Properties.Buttons4"))), ((bool)(resources.GetObject("slbRelatieBeheerders.Properties.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("slbRelatieBeheerders.Properties.Buttons6"), resources.GetObject("slbRelatieBeheerders.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbRelatieBeheerders.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbRelatieBeheerders.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbRelatieBeheerders.Properties.Buttons10"))))});
            this.slbRelatieBeheerders.Properties.ReadOnly = true;
            this.slbRelatieBeheerders.SelectedId = -1;
            this.slbRelatieBeheerders.SelectedIdList = "";
            this.slbRelatieBeheerders.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbRelatieBeheerders_ButtonClick);
            this.slbRelatieBeheerders.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.slbRelatieBeheerders.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbUk_rbw_t
            // 
            this.chbUk_rbw_t.BindByName = true;
            resources.ApplyResources(this.chbUk_rbw_t, "chbUk_rbw_t");
            this.chbUk_rbw_t.Name = "chbUk_rbw_t";
            this.chbUk_rbw_t.Properties.Caption = resources.GetString("chbUk_rbw_t.Properties.Caption");
            this.chbUk_rbw_t.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbUk_rbw_t.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbGroepInschrijvers
            // 
            this.chbGroepInschrijvers.BindByName = true;
            resources.ApplyResources(this.chbGroepInschrijvers, "chbGroepInschrijvers");
            this.chbGroepInschrijvers.Name = "chbGroepInschrijvers";
            this.chbGroepInschrijvers.Properties.AutoWidth = true;
            this.chbGroepInschrijvers.Properties.Caption = resources.GetString("chbGroepInschrijvers.Properties.Caption");
            this.chbGroepInschrijvers.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbGroepInschrijvers.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // slbKenmerk
            // 
            this.slbKenmerk.BindByName = false;
            this.slbKenmerk.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbKenmerk, "slbKenmerk");
            this.slbKenmerk.Name = "slbKenmerk";
            this.slbKenmerk.OurReadOnly = true;
            this.slbKenmerk.Properties.AutoHeight = ((bool)(resources.GetObject("slbKenmerk.Properties.AutoHeight")));
            editorButtonImageOptions4.EnableTransparency = false;
            this.slbKenmerk.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbKenmerk.Properties.Buttons"))), resources.GetString("slbKenmerk.Properties.Buttons1"), ((int)(resources.GetObject("slbKenmerk.Properties.Buttons2"))), ((bool)(resources.GetObject("slbKenmerk.Properties.Buttons3"))), ((bool)(resources.GetObject("slbKenmerk.Properties.Buttons4"))), ((bool)(resources.GetObject("slbKenmerk.Properties.Buttons5"))), editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, resources.GetString("slbKenmerk.Properties.Buttons6"), resources.GetObject("slbKenmerk.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbKenmerk.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbKenmerk.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbKenmerk.Properties.Buttons10"))))});
            this.slbKenmerk.Properties.ReadOnly = true;
            this.slbKenmerk.SelectedId = -1;
            this.slbKenmerk.SelectedIdList = "";
            this.slbKenmerk.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbKenmerk_ButtonClick);
            this.slbKenmerk.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            // 
            // chbGroepBesPerDag
            // 
            this.chbGroepBesPerDag.BindByName = true;
            resources.ApplyResources(this.chbGroepBesPerDag, "chbGroepBesPerDag");
            this.chbGroepBesPerDag.Name = "chbGroepBesPerDag";
            this.chbGroepBesPerDag.Properties.AutoWidth = true;
            this.chbGroepBesPerDag.Properties.Caption = resources.GetString("chbGroepBesPerDag.Properties.Caption");
            this.chbGroepBesPerDag.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbGroepBesPerDag.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbGroepBeschikbaar
            // 
            this.chbGroepBeschikbaar.BindByName = true;
            resources.ApplyResources(this.chbGroepBeschikbaar, "chbGroepBeschikbaar");
            this.chbGroepBeschikbaar.Name = "chbGroepBeschikbaar";
            this.chbGroepBeschikbaar.Properties.AutoWidth = true;
            this.chbGroepBeschikbaar.Properties.Caption = resources.GetString("chbGroepBeschikbaar.Properties.Caption");
            this.chbGroepBeschikbaar.CheckedChanged += new System.EventHandler(this.chbGroepBeschikbaar_CheckedChanged);
            this.chbGroepBeschikbaar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbGroepNietInsChecked
            // 
            this.chbGroepNietInsChecked.BindByName = true;
            resources.ApplyResources(this.chbGroepNietInsChecked, "chbGroepNietInsChecked");
            this.chbGroepNietInsChecked.Name = "chbGroepNietInsChecked";
            this.chbGroepNietInsChecked.Properties.AutoWidth = true;
            this.chbGroepNietInsChecked.Properties.Caption = resources.GetString("chbGroepNietInsChecked.Properties.Caption");
            this.chbGroepNietInsChecked.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chbGroepNietInsChecked.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            // 
            // chbGroepNietIdChecked
            // 
            this.chbGroepNietIdChecked.BindByName = true;
            resources.ApplyResources(this.chbGroepNietIdChecked, "chbGroepNietIdChecked");
            this.chbGroepNietIdChecked.Name = "chbGroepNietIdChecked";
            this.chbGroepNietIdChecked.Properties.AutoWidth = true;
            this.chbGroepNietIdChecked.Properties.Caption = resources.GetString("chbGroepNietIdChecked.Properties.Caption");
            this.chbGroepNietIdChecked.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chbGroepNietIdChecked.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            // 
            // chbGroepInsChecked
            // 
            this.chbGroepInsChecked.BindByName = true;
            resources.ApplyResources(this.chbGroepInsChecked, "chbGroepInsChecked");
            this.chbGroepInsChecked.Name = "chbGroepInsChecked";
            this.chbGroepInsChecked.Properties.AutoWidth = true;
            this.chbGroepInsChecked.Properties.Caption = resources.GetString("chbGroepInsChecked.Properties.Caption");
            this.chbGroepInsChecked.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chbGroepInsChecked.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            // 
            // chbGroepIdChecked
            // 
            this.chbGroepIdChecked.BindByName = true;
            resources.ApplyResources(this.chbGroepIdChecked, "chbGroepIdChecked");
            this.chbGroepIdChecked.Name = "chbGroepIdChecked";
            this.chbGroepIdChecked.Properties.AutoWidth = true;
            this.chbGroepIdChecked.Properties.Caption = resources.GetString("chbGroepIdChecked.Properties.Caption");
            this.chbGroepIdChecked.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chbGroepIdChecked.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            // 
            // chbGroepNotActive
            // 
            this.chbGroepNotActive.BindByName = true;
            resources.ApplyResources(this.chbGroepNotActive, "chbGroepNotActive");
            this.chbGroepNotActive.Name = "chbGroepNotActive";
            this.chbGroepNotActive.Properties.AutoWidth = true;
            this.chbGroepNotActive.Properties.Caption = resources.GetString("chbGroepNotActive.Properties.Caption");
            this.chbGroepNotActive.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chbGroepNotActive.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbGroepNotActive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbGroepNietInAccom
            // 
            this.chbGroepNietInAccom.BindByName = true;
            resources.ApplyResources(this.chbGroepNietInAccom, "chbGroepNietInAccom");
            this.chbGroepNietInAccom.Name = "chbGroepNietInAccom";
            this.chbGroepNietInAccom.Properties.AutoWidth = true;
            this.chbGroepNietInAccom.Properties.Caption = resources.GetString("chbGroepNietInAccom.Properties.Caption");
            this.chbGroepNietInAccom.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chbGroepNietInAccom.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbGroepNietInAccom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbGroepInAccom
            // 
            this.chbGroepInAccom.BindByName = true;
            resources.ApplyResources(this.chbGroepInAccom, "chbGroepInAccom");
            this.chbGroepInAccom.Name = "chbGroepInAccom";
            this.chbGroepInAccom.Properties.AutoWidth = true;
            this.chbGroepInAccom.Properties.Caption = resources.GetString("chbGroepInAccom.Properties.Caption");
            this.chbGroepInAccom.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chbGroepInAccom.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbGroepInAccom.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbGroepNietInAuto
            // 
            this.chbGroepNietInAuto.BindByName = true;
            resources.ApplyResources(this.chbGroepNietInAuto, "chbGroepNietInAuto");
            this.chbGroepNietInAuto.Name = "chbGroepNietInAuto";
            this.chbGroepNietInAuto.Properties.AutoWidth = true;
            this.chbGroepNietInAuto.Properties.Caption = resources.GetString("chbGroepNietInAuto.Properties.Caption");
            this.chbGroepNietInAuto.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chbGroepNietInAuto.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbGroepNietInAuto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbGroepInAuto
            // 
            this.chbGroepInAuto.BindByName = true;
            resources.ApplyResources(this.chbGroepInAuto, "chbGroepInAuto");
            this.chbGroepInAuto.Name = "chbGroepInAuto";
            this.chbGroepInAuto.Properties.AutoWidth = true;
            this.chbGroepInAuto.Properties.Caption = resources.GetString("chbGroepInAuto.Properties.Caption");
            this.chbGroepInAuto.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chbGroepInAuto.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbGroepInAuto.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // sleRoepnaam
            // 
            this.sleRoepnaam.BindByName = false;
            resources.ApplyResources(this.sleRoepnaam, "sleRoepnaam");
            this.sleRoepnaam.Name = "sleRoepnaam";
            this.sleRoepnaam.Properties.AutoHeight = ((bool)(resources.GetObject("sleRoepnaam.Properties.AutoHeight")));
            this.sleRoepnaam.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.sleRoepnaam.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbGroepAbsent
            // 
            this.chbGroepAbsent.BindByName = true;
            resources.ApplyResources(this.chbGroepAbsent, "chbGroepAbsent");
            this.chbGroepAbsent.Name = "chbGroepAbsent";
            this.chbGroepAbsent.Properties.AutoWidth = true;
            this.chbGroepAbsent.Properties.Caption = resources.GetString("chbGroepAbsent.Properties.Caption");
            this.chbGroepAbsent.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbGroepAbsent.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbGroepBlok
            // 
            this.chbGroepBlok.BindByName = true;
            resources.ApplyResources(this.chbGroepBlok, "chbGroepBlok");
            this.chbGroepBlok.Name = "chbGroepBlok";
            this.chbGroepBlok.Properties.AutoWidth = true;
            this.chbGroepBlok.Properties.Caption = resources.GetString("chbGroepBlok.Properties.Caption");
            this.chbGroepBlok.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbGroepBlok.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbGroepActive
            // 
            this.chbGroepActive.BindByName = true;
            resources.ApplyResources(this.chbGroepActive, "chbGroepActive");
            this.chbGroepActive.Name = "chbGroepActive";
            this.chbGroepActive.Properties.AutoWidth = true;
            this.chbGroepActive.Properties.Caption = resources.GetString("chbGroepActive.Properties.Caption");
            this.chbGroepActive.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(-1));
            this.chbGroepActive.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbGroepActive.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbGroepSlapend
            // 
            this.chbGroepSlapend.BindByName = true;
            resources.ApplyResources(this.chbGroepSlapend, "chbGroepSlapend");
            this.chbGroepSlapend.Name = "chbGroepSlapend";
            this.chbGroepSlapend.Properties.AutoWidth = true;
            this.chbGroepSlapend.Properties.Caption = resources.GetString("chbGroepSlapend.Properties.Caption");
            this.chbGroepSlapend.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbGroepSlapend.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbGroepInleners
            // 
            this.chbGroepInleners.BindByName = true;
            resources.ApplyResources(this.chbGroepInleners, "chbGroepInleners");
            this.chbGroepInleners.Name = "chbGroepInleners";
            this.chbGroepInleners.Properties.AutoWidth = true;
            this.chbGroepInleners.Properties.Caption = resources.GetString("chbGroepInleners.Properties.Caption");
            this.chbGroepInleners.CheckedChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.chbGroepInleners.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // slbUitleen
            // 
            this.slbUitleen.BindByName = false;
            this.slbUitleen.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbUitleen, "slbUitleen");
            this.slbUitleen.Name = "slbUitleen";
            this.slbUitleen.OurReadOnly = true;
            this.slbUitleen.Properties.AutoHeight = ((bool)(resources.GetObject("slbUitleen.Properties.AutoHeight")));
            editorButtonImageOptions5.EnableTransparency = false;
            this.slbUitleen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbUitleen.Properties.Buttons"))), resources.GetString("slbUitleen.Properties.Buttons1"), ((int)(resources.GetObject("slbUitleen.Properties.Buttons2"))), ((bool)(resources.GetObject("slbUitleen.Properties.Buttons3"))), ((bool)(resources.GetObject("slbUitleen.Properties.Buttons4"))), ((bool)(resources.GetObject("slbUitleen.Properties.Buttons5"))), editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, resources.GetString("slbUitleen.Properties.Buttons6"), resources.GetObject("slbUitleen.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbUitleen.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbUitleen.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbUitleen.Properties.Buttons10"))))});
            this.slbUitleen.Properties.ReadOnly = true;
            this.slbUitleen.SelectedId = -1;
            this.slbUitleen.SelectedIdList = "";
            this.slbUitleen.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbUitleen_ButtonClick);
            this.slbUitleen.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            // 
            // psbBeschikbaarAlsBasisDatum
            // 
            resources.ApplyResources(this.psbBeschikbaarAlsBasisDatum, "psbBeschikbaarAlsBasisDatum");
            this.psbBeschikbaarAlsBasisDatum.Name = "psbBeschikbaarAlsBasisDatum";
            this.psbBeschikbaarAlsBasisDatum.Click += new System.EventHandler(this.psbBeschikbaarAlsBasisDatum_Click);
            // 
            // sleBasisDatum
            // 
            this.sleBasisDatum.BindByName = true;
            resources.ApplyResources(this.sleBasisDatum, "sleBasisDatum");
            this.sleBasisDatum.Name = "sleBasisDatum";
            this.sleBasisDatum.OurReadOnly = false;
            this.sleBasisDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleBasisDatum.Properties.Buttons"))))});
            this.sleBasisDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleBasisDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleBasisDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleBasisDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleBasisDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleBasisDatum.Properties.Mask.EditMask = resources.GetString("sleBasisDatum.Properties.Mask.EditMask");
            this.sleBasisDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleBasisDatum.Properties.Mask.MaskType")));
            this.sleBasisDatum.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleBasisDatum.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleBasisDatum.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleBasisDatum.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleBasisDatum.Properties.ShowWeekNumbers = true;
            // 
            // sleUk_geboorte
            // 
            this.sleUk_geboorte.BindByName = false;
            resources.ApplyResources(this.sleUk_geboorte, "sleUk_geboorte");
            this.sleUk_geboorte.Name = "sleUk_geboorte";
            this.sleUk_geboorte.OurReadOnly = false;
            this.sleUk_geboorte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleUk_geboorte.Properties.Buttons"))))});
            this.sleUk_geboorte.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleUk_geboorte.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleUk_geboorte.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUk_geboorte.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleUk_geboorte.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUk_geboorte.Properties.Mask.EditMask = resources.GetString("sleUk_geboorte.Properties.Mask.EditMask");
            this.sleUk_geboorte.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleUk_geboorte.Properties.Mask.MaskType")));
            this.sleUk_geboorte.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleUk_geboorte.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleUk_geboorte.Properties.ShowWeekNumbers = true;
            this.sleUk_geboorte.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.sleUk_geboorte.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // slbNatio
            // 
            this.slbNatio.BindByName = false;
            this.slbNatio.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbNatio, "slbNatio");
            this.slbNatio.Name = "slbNatio";
            this.slbNatio.OurReadOnly = true;
            this.slbNatio.Properties.AutoHeight = ((bool)(resources.GetObject("slbNatio.Properties.AutoHeight")));
            editorButtonImageOptions6.EnableTransparency = false;
            this.slbNatio.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbNatio.Properties.Buttons"))), resources.GetString("slbNatio.Properties.Buttons1"), ((int)(resources.GetObject("slbNatio.Properties.Buttons2"))), ((bool)(resources.GetObject("slbNatio.Properties.Buttons3"))), ((bool)(resources.GetObject("slbNatio.Properties.Buttons4"))), ((bool)(resources.GetObject("slbNatio.Properties.Buttons5"))), editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, resources.GetString("slbNatio.Properties.Buttons6"), resources.GetObject("slbNatio.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbNatio.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbNatio.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbNatio.Properties.Buttons10"))))});
            this.slbNatio.Properties.ReadOnly = true;
            this.slbNatio.SelectedId = -1;
            this.slbNatio.SelectedIdList = "";
            this.slbNatio.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbNatio_ButtonClick);
            this.slbNatio.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.slbNatio.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Name = "label17";
            // 
            // slbNiveaus
            // 
            this.slbNiveaus.BindByName = false;
            this.slbNiveaus.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbNiveaus, "slbNiveaus");
            this.slbNiveaus.Name = "slbNiveaus";
            this.slbNiveaus.OurReadOnly = true;
            this.slbNiveaus.Properties.AutoHeight = ((bool)(resources.GetObject("slbNiveaus.Properties.AutoHeight")));
            editorButtonImageOptions7.EnableTransparency = false;
            this.slbNiveaus.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbNiveaus.Properties.Buttons"))), resources.GetString("slbNiveaus.Properties.Buttons1"), ((int)(resources.GetObject("slbNiveaus.Properties.Buttons2"))), ((bool)(resources.GetObject("slbNiveaus.Properties.Buttons3"))), ((bool)(resources.GetObject("slbNiveaus.Properties.Buttons4"))), ((bool)(resources.GetObject("slbNiveaus.Properties.Buttons5"))), editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, resources.GetString("slbNiveaus.Properties.Buttons6"), resources.GetObject("slbNiveaus.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbNiveaus.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbNiveaus.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbNiveaus.Properties.Buttons10"))))});
            this.slbNiveaus.Properties.ReadOnly = true;
            this.slbNiveaus.SelectedId = -1;
            this.slbNiveaus.SelectedIdList = "";
            this.slbNiveaus.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbNiveaus_ButtonClick);
            this.slbNiveaus.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.slbNiveaus.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // chbCertComb
            // 
            this.chbCertComb.BindByName = true;
            resources.ApplyResources(this.chbCertComb, "chbCertComb");
            this.chbCertComb.Name = "chbCertComb";
            this.chbCertComb.Properties.Caption = resources.GetString("chbCertComb.Properties.Caption");
            this.chbCertComb.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // slbCert
            // 
            this.slbCert.BindByName = false;
            this.slbCert.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbCert, "slbCert");
            this.slbCert.Name = "slbCert";
            this.slbCert.OurReadOnly = true;
            this.slbCert.Properties.AutoHeight = ((bool)(resources.GetObject("slbCert.Properties.AutoHeight")));
            editorButtonImageOptions8.EnableTransparency = false;
            this.slbCert.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbCert.Properties.Buttons"))), resources.GetString("slbCert.Properties.Buttons1"), ((int)(resources.GetObject("slbCert.Properties.Buttons2"))), ((bool)(resources.GetObject("slbCert.Properties.Buttons3"))), ((bool)(resources.GetObject("slbCert.Properties.Buttons4"))), ((bool)(resources.GetObject("slbCert.Properties.Buttons5"))), editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, resources.GetString("slbCert.Properties.Buttons6"), resources.GetObject("slbCert.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbCert.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbCert.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbCert.Properties.Buttons10"))))});
            this.slbCert.Properties.ReadOnly = true;
            this.slbCert.SelectedId = -1;
            this.slbCert.SelectedIdList = "";
            this.slbCert.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbCert_ButtonClick);
            this.slbCert.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.slbCert.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // sleLeeftijdMax
            // 
            this.sleLeeftijdMax.BindByName = false;
            resources.ApplyResources(this.sleLeeftijdMax, "sleLeeftijdMax");
            this.sleLeeftijdMax.Name = "sleLeeftijdMax";
            this.sleLeeftijdMax.Properties.AutoHeight = ((bool)(resources.GetObject("sleLeeftijdMax.Properties.AutoHeight")));
            this.sleLeeftijdMax.Properties.Mask.EditMask = resources.GetString("sleLeeftijdMax.Properties.Mask.EditMask");
            this.sleLeeftijdMax.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleLeeftijdMax.Properties.Mask.MaskType")));
            this.sleLeeftijdMax.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleLeeftijdMax.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleLeeftijdMax.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.sleLeeftijdMax.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // sleLeeftijdMin
            // 
            this.sleLeeftijdMin.BindByName = false;
            resources.ApplyResources(this.sleLeeftijdMin, "sleLeeftijdMin");
            this.sleLeeftijdMin.Name = "sleLeeftijdMin";
            this.sleLeeftijdMin.Properties.AutoHeight = ((bool)(resources.GetObject("sleLeeftijdMin.Properties.AutoHeight")));
            this.sleLeeftijdMin.Properties.Mask.EditMask = resources.GetString("sleLeeftijdMin.Properties.Mask.EditMask");
            this.sleLeeftijdMin.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleLeeftijdMin.Properties.Mask.MaskType")));
            this.sleLeeftijdMin.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleLeeftijdMin.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleLeeftijdMin.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.sleLeeftijdMin.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // cmbGeslacht
            // 
            this.cmbGeslacht.BindByName = true;
            resources.ApplyResources(this.cmbGeslacht, "cmbGeslacht");
            this.cmbGeslacht.Name = "cmbGeslacht";
            this.cmbGeslacht.Properties.AutoHeight = ((bool)(resources.GetObject("cmbGeslacht.Properties.AutoHeight")));
            this.cmbGeslacht.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbGeslacht.Properties.Buttons"))))});
            this.cmbGeslacht.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbGeslacht.SelectedValueChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.cmbGeslacht.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // slbTalen
            // 
            this.slbTalen.BindByName = false;
            this.slbTalen.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbTalen, "slbTalen");
            this.slbTalen.Name = "slbTalen";
            this.slbTalen.OurReadOnly = true;
            this.slbTalen.Properties.AutoHeight = ((bool)(resources.GetObject("slbTalen.Properties.AutoHeight")));
            editorButtonImageOptions9.EnableTransparency = false;
            this.slbTalen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbTalen.Properties.Buttons"))), resources.GetString("slbTalen.Properties.Buttons1"), ((int)(resources.GetObject("slbTalen.Properties.Buttons2"))), ((bool)(resources.GetObject("slbTalen.Properties.Buttons3"))), ((bool)(resources.GetObject("slbTalen.Properties.Buttons4"))), ((bool)(resources.GetObject("slbTalen.Properties.Buttons5"))), editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, resources.GetString("slbTalen.Properties.Buttons6"), resources.GetObject("slbTalen.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbTalen.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbTalen.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbTalen.Properties.Buttons10"))))});
            this.slbTalen.Properties.ReadOnly = true;
            this.slbTalen.SelectedId = -1;
            this.slbTalen.SelectedIdList = "";
            this.slbTalen.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbTalen_ButtonClick);
            this.slbTalen.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.slbTalen.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // tabSelect2
            // 
            this.tabSelect2.Controls.Add(label30);
            this.tabSelect2.Controls.Add(this.sleLand);
            this.tabSelect2.Controls.Add(this.slbDossierlocatie);
            this.tabSelect2.Controls.Add(label29);
            this.tabSelect2.Controls.Add(this.cmbPostCodeStraal);
            this.tabSelect2.Controls.Add(label28);
            this.tabSelect2.Controls.Add(this.slePostcode);
            this.tabSelect2.Controls.Add(label27);
            this.tabSelect2.Controls.Add(label16);
            this.tabSelect2.Controls.Add(this.sleWoonplaats);
            this.tabSelect2.Controls.Add(label21);
            this.tabSelect2.Controls.Add(this.sleEmail);
            this.tabSelect2.Controls.Add(this.cmbLaatstePlaatsing);
            this.tabSelect2.Controls.Add(this.sleLaatstePlaatsing);
            this.tabSelect2.Controls.Add(label25);
            this.tabSelect2.Controls.Add(this.sleReknr);
            this.tabSelect2.Controls.Add(label22);
            this.tabSelect2.Controls.Add(this.slbInschrijfreden);
            this.tabSelect2.Controls.Add(label19);
            this.tabSelect2.Controls.Add(this.sleTelefoon);
            this.tabSelect2.Controls.Add(label5);
            this.tabSelect2.Controls.Add(this.slbBeschikbaar);
            this.tabSelect2.Controls.Add(this.sleUk_inschrijfdat2);
            this.tabSelect2.Controls.Add(this.sleUk_inschrijfdat);
            this.tabSelect2.Controls.Add(label14);
            this.tabSelect2.Controls.Add(label13);
            this.tabSelect2.Controls.Add(this.cmbLaatstContact);
            this.tabSelect2.Controls.Add(this.sleUk_laatstcontact);
            this.tabSelect2.Controls.Add(label7);
            this.tabSelect2.Controls.Add(this.sleKlantnaam);
            this.tabSelect2.Controls.Add(label4);
            resources.ApplyResources(this.tabSelect2, "tabSelect2");
            this.tabSelect2.Name = "tabSelect2";
            // 
            // sleLand
            // 
            this.sleLand.BindByName = false;
            resources.ApplyResources(this.sleLand, "sleLand");
            this.sleLand.Name = "sleLand";
            this.sleLand.Properties.AutoHeight = ((bool)(resources.GetObject("sleLand.Properties.AutoHeight")));
            this.sleLand.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.sleLand.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // slbDossierlocatie
            // 
            this.slbDossierlocatie.BindByName = false;
            this.slbDossierlocatie.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbDossierlocatie, "slbDossierlocatie");
            this.slbDossierlocatie.Name = "slbDossierlocatie";
            this.slbDossierlocatie.OurReadOnly = true;
            this.slbDossierlocatie.Properties.AutoHeight = ((bool)(resources.GetObject("slbDossierlocatie.Properties.AutoHeight")));
            editorButtonImageOptions10.EnableTransparency = false;
            this.slbDossierlocatie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbDossierlocatie.Properties.Buttons"))), resources.GetString("slbDossierlocatie.Properties.Buttons1"), ((int)(resources.GetObject("slbDossierlocatie.Properties.Buttons2"))), ((bool)(resources.GetObject("slbDossierlocatie.Properties.Buttons3"))), ((bool)(resources.GetObject("slbDossierlocatie.Properties.Buttons4"))), ((bool)(resources.GetObject("slbDossierlocatie.Properties.Buttons5"))), editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, resources.GetString("slbDossierlocatie.Properties.Buttons6"), resources.GetObject("slbDossierlocatie.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbDossierlocatie.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbDossierlocatie.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbDossierlocatie.Properties.Buttons10"))))});
            this.slbDossierlocatie.Properties.ReadOnly = true;
            this.slbDossierlocatie.SelectedId = -1;
            this.slbDossierlocatie.SelectedIdList = "";
            this.slbDossierlocatie.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbDossierlocatie_ButtonClick);
            this.slbDossierlocatie.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.slbDossierlocatie.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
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
            this.cmbPostCodeStraal.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.cmbPostCodeStraal.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // slePostcode
            // 
            this.slePostcode.BindByName = false;
            resources.ApplyResources(this.slePostcode, "slePostcode");
            this.slePostcode.Name = "slePostcode";
            this.slePostcode.Properties.AutoHeight = ((bool)(resources.GetObject("slePostcode.Properties.AutoHeight")));
            this.slePostcode.Properties.Mask.EditMask = resources.GetString("slePostcode.Properties.Mask.EditMask");
            this.slePostcode.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePostcode.Properties.Mask.MaskType")));
            this.slePostcode.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.slePostcode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // sleWoonplaats
            // 
            this.sleWoonplaats.BindByName = false;
            resources.ApplyResources(this.sleWoonplaats, "sleWoonplaats");
            this.sleWoonplaats.Name = "sleWoonplaats";
            this.sleWoonplaats.Properties.AutoHeight = ((bool)(resources.GetObject("sleWoonplaats.Properties.AutoHeight")));
            this.sleWoonplaats.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.sleWoonplaats.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // sleEmail
            // 
            this.sleEmail.BindByName = false;
            resources.ApplyResources(this.sleEmail, "sleEmail");
            this.sleEmail.Name = "sleEmail";
            this.sleEmail.Properties.AutoHeight = ((bool)(resources.GetObject("sleEmail.Properties.AutoHeight")));
            this.sleEmail.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.sleEmail.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // cmbLaatstePlaatsing
            // 
            this.cmbLaatstePlaatsing.BindByName = true;
            resources.ApplyResources(this.cmbLaatstePlaatsing, "cmbLaatstePlaatsing");
            this.cmbLaatstePlaatsing.Name = "cmbLaatstePlaatsing";
            this.cmbLaatstePlaatsing.Properties.AutoHeight = ((bool)(resources.GetObject("cmbLaatstePlaatsing.Properties.AutoHeight")));
            this.cmbLaatstePlaatsing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbLaatstePlaatsing.Properties.Buttons"))))});
            this.cmbLaatstePlaatsing.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // sleLaatstePlaatsing
            // 
            this.sleLaatstePlaatsing.BindByName = false;
            resources.ApplyResources(this.sleLaatstePlaatsing, "sleLaatstePlaatsing");
            this.sleLaatstePlaatsing.Name = "sleLaatstePlaatsing";
            this.sleLaatstePlaatsing.OurReadOnly = false;
            this.sleLaatstePlaatsing.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleLaatstePlaatsing.Properties.Buttons"))))});
            this.sleLaatstePlaatsing.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleLaatstePlaatsing.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleLaatstePlaatsing.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleLaatstePlaatsing.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleLaatstePlaatsing.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleLaatstePlaatsing.Properties.Mask.EditMask = resources.GetString("sleLaatstePlaatsing.Properties.Mask.EditMask");
            this.sleLaatstePlaatsing.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleLaatstePlaatsing.Properties.Mask.MaskType")));
            this.sleLaatstePlaatsing.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleLaatstePlaatsing.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleLaatstePlaatsing.Properties.ShowWeekNumbers = true;
            this.sleLaatstePlaatsing.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.sleLaatstePlaatsing.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // sleReknr
            // 
            this.sleReknr.BindByName = false;
            resources.ApplyResources(this.sleReknr, "sleReknr");
            this.sleReknr.Name = "sleReknr";
            this.sleReknr.Properties.AutoHeight = ((bool)(resources.GetObject("sleReknr.Properties.AutoHeight")));
            this.sleReknr.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.sleReknr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // slbInschrijfreden
            // 
            this.slbInschrijfreden.BindByName = false;
            this.slbInschrijfreden.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbInschrijfreden, "slbInschrijfreden");
            this.slbInschrijfreden.Name = "slbInschrijfreden";
            this.slbInschrijfreden.OurReadOnly = true;
            this.slbInschrijfreden.Properties.AutoHeight = ((bool)(resources.GetObject("slbInschrijfreden.Properties.AutoHeight")));
            editorButtonImageOptions11.EnableTransparency = false;
            this.slbInschrijfreden.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbInschrijfreden.Properties.Buttons"))), resources.GetString("slbInschrijfreden.Properties.Buttons1"), ((int)(resources.GetObject("slbInschrijfreden.Properties.Buttons2"))), ((bool)(resources.GetObject("slbInschrijfreden.Properties.Buttons3"))), ((bool)(resources.GetObject("slbInschrijfreden.Properties.Buttons4"))), ((bool)(resources.GetObject("slbInschrijfreden.Properties.Buttons5"))), editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, resources.GetString("slbInschrijfreden.Properties.Buttons6"), resources.GetObject("slbInschrijfreden.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbInschrijfreden.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbInschrijfreden.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbInschrijfreden.Properties.Buttons10"))))});
            this.slbInschrijfreden.Properties.ReadOnly = true;
            this.slbInschrijfreden.SelectedId = -1;
            this.slbInschrijfreden.SelectedIdList = "";
            this.slbInschrijfreden.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbInschrijfreden_ButtonClick);
            this.slbInschrijfreden.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.slbInschrijfreden.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // sleTelefoon
            // 
            this.sleTelefoon.BindByName = false;
            resources.ApplyResources(this.sleTelefoon, "sleTelefoon");
            this.sleTelefoon.Name = "sleTelefoon";
            this.sleTelefoon.Properties.AutoHeight = ((bool)(resources.GetObject("sleTelefoon.Properties.AutoHeight")));
            this.sleTelefoon.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.sleTelefoon.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // slbBeschikbaar
            // 
            this.slbBeschikbaar.BindByName = false;
            this.slbBeschikbaar.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbBeschikbaar, "slbBeschikbaar");
            this.slbBeschikbaar.Name = "slbBeschikbaar";
            this.slbBeschikbaar.OurReadOnly = true;
            this.slbBeschikbaar.Properties.AutoHeight = ((bool)(resources.GetObject("slbBeschikbaar.Properties.AutoHeight")));
            editorButtonImageOptions12.EnableTransparency = false;
            this.slbBeschikbaar.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbBeschikbaar.Properties.Buttons"))), resources.GetString("slbBeschikbaar.Properties.Buttons1"), ((int)(resources.GetObject("slbBeschikbaar.Properties.Buttons2"))), ((bool)(resources.GetObject("slbBeschikbaar.Properties.Buttons3"))), ((bool)(resources.GetObject("slbBeschikbaar.Properties.Buttons4"))), ((bool)(resources.GetObject("slbBeschikbaar.Properties.Buttons5"))), editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, resources.GetString("slbBeschikbaar.Properties.Buttons6"), resources.GetObject("slbBeschikbaar.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbBeschikbaar.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbBeschikbaar.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbBeschikbaar.Properties.Buttons10"))))});
            this.slbBeschikbaar.Properties.ReadOnly = true;
            this.slbBeschikbaar.SelectedId = -1;
            this.slbBeschikbaar.SelectedIdList = "";
            this.slbBeschikbaar.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbBeschikbaar_ButtonClick);
            this.slbBeschikbaar.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.slbBeschikbaar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // sleUk_inschrijfdat2
            // 
            this.sleUk_inschrijfdat2.BindByName = false;
            resources.ApplyResources(this.sleUk_inschrijfdat2, "sleUk_inschrijfdat2");
            this.sleUk_inschrijfdat2.Name = "sleUk_inschrijfdat2";
            this.sleUk_inschrijfdat2.OurReadOnly = false;
            this.sleUk_inschrijfdat2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleUk_inschrijfdat2.Properties.Buttons"))))});
            this.sleUk_inschrijfdat2.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleUk_inschrijfdat2.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleUk_inschrijfdat2.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUk_inschrijfdat2.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleUk_inschrijfdat2.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUk_inschrijfdat2.Properties.Mask.EditMask = resources.GetString("sleUk_inschrijfdat2.Properties.Mask.EditMask");
            this.sleUk_inschrijfdat2.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleUk_inschrijfdat2.Properties.Mask.MaskType")));
            this.sleUk_inschrijfdat2.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleUk_inschrijfdat2.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleUk_inschrijfdat2.Properties.ShowWeekNumbers = true;
            this.sleUk_inschrijfdat2.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.sleUk_inschrijfdat2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // sleUk_inschrijfdat
            // 
            this.sleUk_inschrijfdat.BindByName = false;
            resources.ApplyResources(this.sleUk_inschrijfdat, "sleUk_inschrijfdat");
            this.sleUk_inschrijfdat.Name = "sleUk_inschrijfdat";
            this.sleUk_inschrijfdat.OurReadOnly = false;
            this.sleUk_inschrijfdat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleUk_inschrijfdat.Properties.Buttons"))))});
            this.sleUk_inschrijfdat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleUk_inschrijfdat.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleUk_inschrijfdat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUk_inschrijfdat.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleUk_inschrijfdat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleUk_inschrijfdat.Properties.Mask.EditMask = resources.GetString("sleUk_inschrijfdat.Properties.Mask.EditMask");
            this.sleUk_inschrijfdat.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleUk_inschrijfdat.Properties.Mask.MaskType")));
            this.sleUk_inschrijfdat.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleUk_inschrijfdat.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleUk_inschrijfdat.Properties.ShowWeekNumbers = true;
            this.sleUk_inschrijfdat.TextChanged += new System.EventHandler(this.DoCheckSelectTabs);
            this.sleUk_inschrijfdat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.KeyDownSearch);
            // 
            // psbPlaatsen
            // 
            resources.ApplyResources(this.psbPlaatsen, "psbPlaatsen");
            this.psbPlaatsen.Name = "psbPlaatsen";
            this.psbPlaatsen.Click += new System.EventHandler(this.psbPlaatsen_Click);
            // 
            // psbExport
            // 
            resources.ApplyResources(this.psbExport, "psbExport");
            this.psbExport.Name = "psbExport";
            this.psbExport.Click += new System.EventHandler(this.psbExport_Click);
            // 
            // toolTip
            // 
            this.toolTip.AutoPopDelay = 5000;
            this.toolTip.InitialDelay = 50;
            this.toolTip.ReshowDelay = 100;
            // 
            // mnuPlaatsen
            // 
            this.mnuPlaatsen.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniPlaatsenKlant,
            this.mniPlaatsenAuto,
            this.mniPlaatsenAccom,
            this.mniPlaatsenGoed,
            this.mniPlaatsenAbsent});
            // 
            // mniPlaatsenKlant
            // 
            this.mniPlaatsenKlant.Index = 0;
            resources.ApplyResources(this.mniPlaatsenKlant, "mniPlaatsenKlant");
            this.mniPlaatsenKlant.Click += new System.EventHandler(this.mniPlaatsenKlant_Click);
            // 
            // mniPlaatsenAuto
            // 
            this.mniPlaatsenAuto.Index = 1;
            resources.ApplyResources(this.mniPlaatsenAuto, "mniPlaatsenAuto");
            this.mniPlaatsenAuto.Click += new System.EventHandler(this.mniPlaatsenAuto_Click);
            // 
            // mniPlaatsenAccom
            // 
            this.mniPlaatsenAccom.Index = 2;
            resources.ApplyResources(this.mniPlaatsenAccom, "mniPlaatsenAccom");
            this.mniPlaatsenAccom.Click += new System.EventHandler(this.mniPlaatsenAccom_Click);
            // 
            // mniPlaatsenGoed
            // 
            this.mniPlaatsenGoed.Index = 3;
            resources.ApplyResources(this.mniPlaatsenGoed, "mniPlaatsenGoed");
            this.mniPlaatsenGoed.Click += new System.EventHandler(this.mnuPlaatsenGoed_Click);
            // 
            // mniPlaatsenAbsent
            // 
            this.mniPlaatsenAbsent.Index = 4;
            resources.ApplyResources(this.mniPlaatsenAbsent, "mniPlaatsenAbsent");
            this.mniPlaatsenAbsent.Click += new System.EventHandler(this.mnuPlaatsenAbsent_Click);
            // 
            // psbCV
            // 
            resources.ApplyResources(this.psbCV, "psbCV");
            this.psbCV.Name = "psbCV";
            this.psbCV.Click += new System.EventHandler(this.psbCV_Click);
            // 
            // chbMergeResult
            // 
            this.chbMergeResult.BindByName = true;
            resources.ApplyResources(this.chbMergeResult, "chbMergeResult");
            this.chbMergeResult.Name = "chbMergeResult";
            this.chbMergeResult.Properties.AutoWidth = true;
            this.chbMergeResult.Properties.Caption = resources.GetString("chbMergeResult.Properties.Caption");
            // 
            // grpExclusief
            // 
            this.grpExclusief.CaptionLocation = DevExpress.Utils.Locations.Left;
            this.grpExclusief.Controls.Add(this.chbExcludeAbsent);
            this.grpExclusief.Controls.Add(this.chbExcludeBlok);
            this.grpExclusief.Controls.Add(this.chbExcludeSlapend);
            this.grpExclusief.Controls.Add(this.chbExcludeInleners);
            resources.ApplyResources(this.grpExclusief, "grpExclusief");
            this.grpExclusief.Name = "grpExclusief";
            // 
            // chbExcludeAbsent
            // 
            this.chbExcludeAbsent.BindByName = true;
            resources.ApplyResources(this.chbExcludeAbsent, "chbExcludeAbsent");
            this.chbExcludeAbsent.Name = "chbExcludeAbsent";
            this.chbExcludeAbsent.Properties.AutoWidth = true;
            this.chbExcludeAbsent.Properties.Caption = resources.GetString("chbExcludeAbsent.Properties.Caption");
            // 
            // chbExcludeBlok
            // 
            this.chbExcludeBlok.BindByName = true;
            resources.ApplyResources(this.chbExcludeBlok, "chbExcludeBlok");
            this.chbExcludeBlok.Name = "chbExcludeBlok";
            this.chbExcludeBlok.Properties.AutoWidth = true;
            this.chbExcludeBlok.Properties.Caption = resources.GetString("chbExcludeBlok.Properties.Caption");
            // 
            // psbUzkMultiFiles
            // 
            resources.ApplyResources(this.psbUzkMultiFiles, "psbUzkMultiFiles");
            this.psbUzkMultiFiles.ImageOptions.Image = global::Regelneef.Properties.Resources.folder20x14;
            this.psbUzkMultiFiles.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.psbUzkMultiFiles.Name = "psbUzkMultiFiles";
            this.psbUzkMultiFiles.Click += new System.EventHandler(this.psbUzkMultiFiles_Click);
            // 
            // ctrlRepController
            // 
            resources.ApplyResources(this.ctrlRepController, "ctrlRepController");
            this.ctrlRepController.Name = "ctrlRepController";
            this.ctrlRepController.Rep = null;
            this.ctrlRepController.OurRepChanged += new global::WelveVio.ctrlRepController.OurRepChangedEventHandler(this.ctrlRepController_OurRepChanged);
            // 
            // ctrlFoto
            // 
            resources.ApplyResources(this.ctrlFoto, "ctrlFoto");
            this.ctrlFoto.Name = "ctrlFoto";
            // 
            // pnlPicNormal
            // 
            this.pnlPicNormal.Controls.Add(this.ctrlFoto);
            resources.ApplyResources(this.pnlPicNormal, "pnlPicNormal");
            this.pnlPicNormal.Name = "pnlPicNormal";
            // 
            // psbEditMulti
            // 
            resources.ApplyResources(this.psbEditMulti, "psbEditMulti");
            this.psbEditMulti.Name = "psbEditMulti";
            this.psbEditMulti.ArrowButtonClick += new System.EventHandler(this.psbEditMulti_ArrowButtonClick);
            this.psbEditMulti.Click += new System.EventHandler(this.psbEditMulti_Click);
            // 
            // mnuPsbEditMulti
            // 
            this.mnuPsbEditMulti.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
            this.mniActieInsert,
            this.mniUzkOpmerkInsert});
            // 
            // mniActieInsert
            // 
            this.mniActieInsert.Index = 0;
            resources.ApplyResources(this.mniActieInsert, "mniActieInsert");
            this.mniActieInsert.Click += new System.EventHandler(this.mniActieInsert_Click);
            // 
            // mniUzkOpmerkInsert
            // 
            this.mniUzkOpmerkInsert.Index = 1;
            resources.ApplyResources(this.mniUzkOpmerkInsert, "mniUzkOpmerkInsert");
            this.mniUzkOpmerkInsert.Click += new System.EventHandler(this.mniUzkOpmerkInsert_Click);
            // 
            // psbConnect
            // 
            resources.ApplyResources(this.psbConnect, "psbConnect");
            this.psbConnect.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.psbConnect.ImageOptions.SvgImage = global::Regelneef.Properties.Resources.RN32_rc_small;
            this.psbConnect.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbConnect.Name = "psbConnect";
            this.psbConnect.Click += new System.EventHandler(this.grdMain_OurIndicatorClick);
            // 
            // ctrlRepExcel
            // 
            resources.ApplyResources(this.ctrlRepExcel, "ctrlRepExcel");
            this.ctrlRepExcel.Name = "ctrlRepExcel";
            this.ctrlRepExcel.Rep = null;
            this.ctrlRepExcel.OurClick += new global::WelveVio.ctrlRepExcel.OurClickEventHandler(this.ctrlRepExcel_OurClick);
            // 
            // FormUzk
            // 
            this.AdjustToBiggerScreen = true;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.ctrlRepExcel);
            this.Controls.Add(this.psbConnect);
            this.Controls.Add(this.psbEditMulti);
            this.Controls.Add(this.pnlPicNormal);
            this.Controls.Add(this.ctrlRepController);
            this.Controls.Add(this.psbUzkMultiFiles);
            this.Controls.Add(this.grpExclusief);
            this.Controls.Add(this.chbMergeResult);
            this.Controls.Add(this.psbCV);
            this.Controls.Add(this.psbExport);
            this.Controls.Add(this.psbPlaatsen);
            this.Controls.Add(this.tabControlSelect);
            this.Controls.Add(this.psbSms);
            this.Controls.Add(this.psbEmail);
            this.Controls.Add(this.psbDocs);
            this.Controls.Add(this.psbSelect);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.grdMain);
            this.Controls.Add(this.chbSelectAll);
            this.Controls.Add(this.psbSearch);
            this.Controls.Add(this.CtrlFiliaal);
            this.Name = "FormUzk";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.grdMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditWarning)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUk_rbw_de.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUk_rbw_ce.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUk_rbw_be.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUk_rbw_d.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUk_rbw_c.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUk_rbw_b.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUk_rbw_a.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbOpleidingenComb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbOpleidingen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbOpleidingen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbExcludeInleners.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbSelectAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUk_eigenvervoer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbUk_eigenvervoer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbExcludeSlapend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbFunctiesComb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBeschikbaar.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBeschikbaar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBeschikbaar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLaatstContact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLaatstContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_laatstcontact.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_laatstcontact.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_laatstcontact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFuncties.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFuncties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKlantnaam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleNaam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleNaam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePersnr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePersnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSearch)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDocs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbSms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControlSelect)).EndInit();
            this.tabControlSelect.ResumeLayout(false);
            this.tabSelect1.ResumeLayout(false);
            this.tabSelect1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slbRelatieBeheerders.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbRelatieBeheerders)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUk_rbw_t.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepInschrijvers.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKenmerk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKenmerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepBesPerDag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepBeschikbaar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepNietInsChecked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepNietIdChecked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepInsChecked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepIdChecked.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepNotActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepNietInAccom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepInAccom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepNietInAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepInAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRoepnaam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleRoepnaam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepAbsent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepBlok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepActive.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepSlapend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGroepInleners.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUitleen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUitleen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbBeschikbaarAlsBasisDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBasisDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBasisDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBasisDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_geboorte.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_geboorte.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_geboorte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbNatio.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbNatio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbNiveaus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbNiveaus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCertComb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCert.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCert)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLeeftijdMax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLeeftijdMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLeeftijdMin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLeeftijdMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGeslacht.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbGeslacht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbTalen.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbTalen)).EndInit();
            this.tabSelect2.ResumeLayout(false);
            this.tabSelect2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleLand.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbDossierlocatie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbDossierlocatie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPostCodeStraal.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPostCodeStraal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePostcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePostcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWoonplaats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWoonplaats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEmail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLaatstePlaatsing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbLaatstePlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLaatstePlaatsing.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLaatstePlaatsing.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLaatstePlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleReknr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleReknr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbInschrijfreden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbInschrijfreden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTelefoon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBeschikbaar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBeschikbaar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_inschrijfdat2.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_inschrijfdat2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_inschrijfdat2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_inschrijfdat.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_inschrijfdat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUk_inschrijfdat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPlaatsen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbExport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbMergeResult.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpExclusief)).EndInit();
            this.grpExclusief.ResumeLayout(false);
            this.grpExclusief.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.chbExcludeAbsent.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbExcludeBlok.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUzkMultiFiles)).EndInit();
            this.pnlPicNormal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbConnect)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
