namespace Regelneef {
	public partial class FormImportUzkEdit : FormAppBase2 {
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormImportUzkEdit));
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
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions13 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject49 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject50 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject51 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject52 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions14 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject53 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject54 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject55 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject56 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
			DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
			DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
			this.colOpleidIdDisplay = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colOpleidNaam = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.psbOk = new WelveVio.OurButton();
			this.sleIm_toev = new WelveVio.OurTextEdit();
			this.sleIm_huisnr = new WelveVio.OurTextEdit();
			this.sleIm_tussen = new WelveVio.OurTextEdit();
			this.lblLand = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_geboorte = new WelveVio.OurDateEdit();
			this.lblGeboorteDatPlaats = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_telefoon3 = new WelveVio.OurTextEdit();
			this.sleIm_telefoon2 = new WelveVio.OurTextEdit();
			this.sleIm_init = new WelveVio.OurTextEdit();
			this.sleIm_voornaam = new WelveVio.OurTextEdit();
			this.sleIm_sofinr = new WelveVio.OurTextEdit();
			this.sleIm_paspoort = new WelveVio.OurTextEdit();
			this.sleIm_telefoon1 = new WelveVio.OurTextEdit();
			this.sleIm_persnr = new WelveVio.OurTextEdit();
			this.sleIm_plaats = new WelveVio.OurTextEdit();
			this.sleIm_postcode = new WelveVio.OurTextEdit();
			this.sleIm_naam = new WelveVio.OurTextEdit();
			this.lblNaam = new DevExpress.XtraEditors.LabelControl();
			this.lblBsn = new DevExpress.XtraEditors.LabelControl();
			this.lblPaspoortnummer = new DevExpress.XtraEditors.LabelControl();
			this.lblTelefoon = new DevExpress.XtraEditors.LabelControl();
			this.cmbIm_filiaal = new WelveVio.OurLookUpEdit();
			this.lblPersoneelsnummer = new DevExpress.XtraEditors.LabelControl();
			this.lblNationaliteit = new DevExpress.XtraEditors.LabelControl();
			this.lblFiliaal = new DevExpress.XtraEditors.LabelControl();
			this.lblPostcodePlaats = new DevExpress.XtraEditors.LabelControl();
			this.lblAdres = new DevExpress.XtraEditors.LabelControl();
			this.lblRoepnaam = new DevExpress.XtraEditors.LabelControl();
			this.lblGeslacht = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_geslachtchar = new WelveVio.OurTextEdit();
			this.chbFiliaal = new WelveVio.OurCheckBox();
			this.sleIm_geboorteplaats = new WelveVio.OurTextEdit();
			this.sleIm_email = new WelveVio.OurTextEdit();
			this.lblEmail = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_inschrijfdat = new WelveVio.OurDateEdit();
			this.lblInschrijfdatum = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_paspoortdat = new WelveVio.OurDateEdit();
			this.lblGeldigtot1 = new DevExpress.XtraEditors.LabelControl();
			this.tabControl = new DevExpress.XtraTab.XtraTabControl();
			this.tabAlg = new DevExpress.XtraTab.XtraTabPage();
			this.slbIm_adresafw = new WelveVio.OurButtonEdit();
			this.slbIm_adres = new WelveVio.OurButtonEdit();
			this.lblRbwT = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_rbw_t = new WelveVio.OurTextEdit();
			this.lblEigenvervoer = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_eigenvervoer = new WelveVio.OurTextEdit();
			this.lblRbwDE = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_rbw_de = new WelveVio.OurTextEdit();
			this.lblRbwCE = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_rbw_ce = new WelveVio.OurTextEdit();
			this.lblRbwBE = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_rbw_be = new WelveVio.OurTextEdit();
			this.lblRbwD = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_rbw_d = new WelveVio.OurTextEdit();
			this.lblRbwC = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_rbw_c = new WelveVio.OurTextEdit();
			this.lblRbwB = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_rbw_b = new WelveVio.OurTextEdit();
			this.lblRbwA = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_rbw_a = new WelveVio.OurTextEdit();
			this.slbIm_bemiddel = new WelveVio.OurButtonEdit();
			this.lblBemiddel = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_uurloon = new WelveVio.OurTextEditNum();
			this.sleIm_zorgpolis = new WelveVio.OurTextEdit();
			this.slbIm_zorgverz = new WelveVio.OurButtonEdit();
			this.lblBrutoloon = new DevExpress.XtraEditors.LabelControl();
			this.lblVerzekeraarPolis = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_rbwgeldig = new WelveVio.OurDateEdit();
			this.lblGeldigtot3 = new DevExpress.XtraEditors.LabelControl();
			this.lblRijbewijsnummer = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_rbwnr = new WelveVio.OurTextEdit();
			this.sleIm_verblijfsverggeldig = new WelveVio.OurDateEdit();
			this.lblGeldigtot2 = new DevExpress.XtraEditors.LabelControl();
			this.lblVerblijfsvergunning = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_verblijfsverg = new WelveVio.OurTextEdit();
			this.sleIm_bic = new WelveVio.OurTextEdit();
			this.sleIm_betalingplaats = new WelveVio.OurTextEdit();
			this.sleIm_betalingnaam = new WelveVio.OurTextEdit();
			this.sleIm_iban = new WelveVio.OurTextEdit();
			this.lblBetalingPlaats = new DevExpress.XtraEditors.LabelControl();
			this.lblBetalingTnv = new DevExpress.XtraEditors.LabelControl();
			this.lblIbanBic = new DevExpress.XtraEditors.LabelControl();
			this.slbIm_landomsafw = new WelveVio.OurButtonEdit();
			this.sleIm_toevafw = new WelveVio.OurTextEdit();
			this.sleIm_huisnrafw = new WelveVio.OurTextEdit();
			this.lblLandAfw = new DevExpress.XtraEditors.LabelControl();
			this.sleIm_plaatsafw = new WelveVio.OurTextEdit();
			this.sleIm_postcodeafw = new WelveVio.OurTextEdit();
			this.lblPostcodePlaatsAfw = new DevExpress.XtraEditors.LabelControl();
			this.lblAdresAfw = new DevExpress.XtraEditors.LabelControl();
			this.slbIm_landoms = new WelveVio.OurButtonEdit();
			this.slbIm_niveau = new WelveVio.OurButtonEdit();
			this.sleIm_waarschuwen = new WelveVio.OurTextEdit();
			this.lblWaarschuwen = new DevExpress.XtraEditors.LabelControl();
			this.lblNiveau = new DevExpress.XtraEditors.LabelControl();
			this.slbIm_uitlener = new WelveVio.OurButtonEdit();
			this.grpStatus = new DevExpress.XtraEditors.GroupControl();
			this.lnkStatusIgnoreMatch = new DevExpress.XtraEditors.HyperlinkLabelControl();
			this.lnkStatusCancelSelection = new DevExpress.XtraEditors.HyperlinkLabelControl();
			this.lnkStatusSelectUzk = new DevExpress.XtraEditors.HyperlinkLabelControl();
			this.lnkStatusOpenUzk = new DevExpress.XtraEditors.HyperlinkLabelControl();
			this.lblStatusInfo = new DevExpress.XtraEditors.LabelControl();
			this.slbIm_Natiooms = new WelveVio.OurButtonEdit();
			this.slbIm_geboorteland = new WelveVio.OurButtonEdit();
			this.lblUitleen = new DevExpress.XtraEditors.LabelControl();
			this.lblGeboorteLand = new DevExpress.XtraEditors.LabelControl();
			this.tabFiles = new DevExpress.XtraTab.XtraTabPage();
			this.sleIm_map = new WelveVio.OurTextEdit();
			this.psbFileDelete = new WelveVio.OurButton();
			this.psbFileRename = new WelveVio.OurButton();
			this.psbFileOpen = new WelveVio.OurButton();
			this.lblIm_map = new DevExpress.XtraEditors.LabelControl();
			this.grdBestanden = new WelveVio.OurXtraGrid();
			this.grvBestanden = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colnaamdef = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldoctype = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldocsubtype = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tabFuncties = new DevExpress.XtraTab.XtraTabPage();
			this.psbFunctieDelete = new WelveVio.OurButton();
			this.psbFunctieRename = new WelveVio.OurButton();
			this.grdFuncties = new WelveVio.OurXtraGrid();
			this.grvFuncties = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colFu_oms = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tabCerti = new DevExpress.XtraTab.XtraTabPage();
			this.psbCertDelete = new WelveVio.OurButton();
			this.psbCertRename = new WelveVio.OurButton();
			this.grdCertificaten = new WelveVio.OurXtraGrid();
			this.grvCertificaten = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colcr_oms = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colnr = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colgeldigtot = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tabOpleid = new DevExpress.XtraTab.XtraTabPage();
			this.grdOpleid = new WelveVio.OurXtraGrid();
			this.grvOpleid = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colInstituut = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPeriode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVoltooid = new DevExpress.XtraGrid.Columns.GridColumn();
			this.tabErvaring = new DevExpress.XtraTab.XtraTabPage();
			this.grdErvaring = new WelveVio.OurXtraGrid();
			this.grvErvaring = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colue_bedrijf = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colue_plaats = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colue_periode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colfunctie = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemMemoEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.tabContact = new DevExpress.XtraTab.XtraTabPage();
			this.mleIm_contactmemo = new WelveVio.OurMemoEdit();
			((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbOk).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_toev).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_toev.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_huisnr).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_huisnr.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_tussen).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_tussen.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_geboorte.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_geboorte.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_geboorte).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_telefoon3).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_telefoon3.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_telefoon2).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_telefoon2.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_init).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_init.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_voornaam).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_voornaam.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_sofinr).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_sofinr.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_paspoort).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_paspoort.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_telefoon1).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_telefoon1.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_persnr).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_persnr.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_plaats).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_plaats.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_postcode).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_postcode.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_naam).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_naam.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)cmbIm_filiaal).BeginInit();
			((System.ComponentModel.ISupportInitialize)cmbIm_filiaal.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_geslachtchar).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_geslachtchar.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)chbFiliaal.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_geboorteplaats).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_geboorteplaats.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_email).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_email.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_inschrijfdat.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_inschrijfdat.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_inschrijfdat).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_paspoortdat.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_paspoortdat.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_paspoortdat).BeginInit();
			((System.ComponentModel.ISupportInitialize)tabControl).BeginInit();
			tabControl.SuspendLayout();
			tabAlg.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)slbIm_adresafw).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_adresafw.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_adres).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_adres.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_t).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_t.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_eigenvervoer).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_eigenvervoer.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_de).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_de.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_ce).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_ce.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_be).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_be.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_d).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_d.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_c).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_c.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_b).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_b.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_a).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_a.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_bemiddel).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_bemiddel.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_uurloon).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_uurloon.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_zorgpolis).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_zorgpolis.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_zorgverz).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_zorgverz.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbwgeldig.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbwgeldig.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbwgeldig).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbwnr).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbwnr.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_verblijfsverggeldig.Properties.CalendarTimeProperties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_verblijfsverggeldig.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_verblijfsverggeldig).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_verblijfsverg).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_verblijfsverg.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_bic).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_bic.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_betalingplaats).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_betalingplaats.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_betalingnaam).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_betalingnaam.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_iban).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_iban.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_landomsafw).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_landomsafw.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_toevafw).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_toevafw.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_huisnrafw).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_huisnrafw.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_plaatsafw).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_plaatsafw.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_postcodeafw).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_postcodeafw.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_landoms).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_landoms.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_niveau).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_niveau.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_waarschuwen).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_waarschuwen.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_uitlener).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_uitlener.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)grpStatus).BeginInit();
			grpStatus.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)slbIm_Natiooms).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_Natiooms.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_geboorteland).BeginInit();
			((System.ComponentModel.ISupportInitialize)slbIm_geboorteland.Properties).BeginInit();
			tabFiles.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)sleIm_map).BeginInit();
			((System.ComponentModel.ISupportInitialize)sleIm_map.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbFileDelete).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbFileRename).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbFileOpen).BeginInit();
			((System.ComponentModel.ISupportInitialize)grdBestanden).BeginInit();
			((System.ComponentModel.ISupportInitialize)grvBestanden).BeginInit();
			tabFuncties.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)psbFunctieDelete).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbFunctieRename).BeginInit();
			((System.ComponentModel.ISupportInitialize)grdFuncties).BeginInit();
			((System.ComponentModel.ISupportInitialize)grvFuncties).BeginInit();
			tabCerti.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)psbCertDelete).BeginInit();
			((System.ComponentModel.ISupportInitialize)psbCertRename).BeginInit();
			((System.ComponentModel.ISupportInitialize)grdCertificaten).BeginInit();
			((System.ComponentModel.ISupportInitialize)grvCertificaten).BeginInit();
			tabOpleid.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdOpleid).BeginInit();
			((System.ComponentModel.ISupportInitialize)grvOpleid).BeginInit();
			tabErvaring.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)grdErvaring).BeginInit();
			((System.ComponentModel.ISupportInitialize)grvErvaring).BeginInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).BeginInit();
			tabContact.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)mleIm_contactmemo.Properties).BeginInit();
			((System.ComponentModel.ISupportInitialize)mleIm_contactmemo).BeginInit();
			SuspendLayout();
			// 
			// colOpleidIdDisplay
			// 
			resources.ApplyResources(colOpleidIdDisplay, "colOpleidIdDisplay");
			colOpleidIdDisplay.FieldName = "OpleidIdDisplay";
			colOpleidIdDisplay.Name = "colOpleidIdDisplay";
			// 
			// colOpleidNaam
			// 
			resources.ApplyResources(colOpleidNaam, "colOpleidNaam");
			colOpleidNaam.ColumnEdit = repositoryItemButtonEdit1;
			colOpleidNaam.FieldName = "OpleidNaam";
			colOpleidNaam.Name = "colOpleidNaam";
			colOpleidNaam.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			colOpleidNaam.OptionsFilter.AllowFilter = false;
			// 
			// repositoryItemButtonEdit1
			// 
			resources.ApplyResources(repositoryItemButtonEdit1, "repositoryItemButtonEdit1");
			repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			repositoryItemButtonEdit1.ButtonClick += repositoryItemButtonEdit1_ButtonClick;
			// 
			// psbOk
			// 
			resources.ApplyResources(psbOk, "psbOk");
			psbOk.Name = "psbOk";
			psbOk.Click += psbOk_Click;
			// 
			// sleIm_toev
			// 
			sleIm_toev.BindByName = true;
			resources.ApplyResources(sleIm_toev, "sleIm_toev");
			sleIm_toev.Name = "sleIm_toev";
			sleIm_toev.Properties.AutoHeight = (bool)resources.GetObject("sleIm_toev.Properties.AutoHeight");
			// 
			// sleIm_huisnr
			// 
			sleIm_huisnr.BindByName = true;
			resources.ApplyResources(sleIm_huisnr, "sleIm_huisnr");
			sleIm_huisnr.Name = "sleIm_huisnr";
			sleIm_huisnr.Properties.AutoHeight = (bool)resources.GetObject("sleIm_huisnr.Properties.AutoHeight");
			// 
			// sleIm_tussen
			// 
			sleIm_tussen.BindByName = true;
			resources.ApplyResources(sleIm_tussen, "sleIm_tussen");
			sleIm_tussen.Name = "sleIm_tussen";
			sleIm_tussen.Properties.AutoHeight = (bool)resources.GetObject("sleIm_tussen.Properties.AutoHeight");
			// 
			// lblLand
			// 
			resources.ApplyResources(lblLand, "lblLand");
			lblLand.Name = "lblLand";
			// 
			// sleIm_geboorte
			// 
			sleIm_geboorte.BindByName = true;
			resources.ApplyResources(sleIm_geboorte, "sleIm_geboorte");
			sleIm_geboorte.Name = "sleIm_geboorte";
			sleIm_geboorte.OurReadOnly = false;
			sleIm_geboorte.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("sleIm_geboorte.Properties.Buttons")) });
			sleIm_geboorte.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			sleIm_geboorte.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
			sleIm_geboorte.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			sleIm_geboorte.Properties.EditFormat.FormatString = "dd-MM-yyyy";
			sleIm_geboorte.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			sleIm_geboorte.Properties.Mask.EditMask = resources.GetString("sleIm_geboorte.Properties.Mask.EditMask");
			sleIm_geboorte.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleIm_geboorte.Properties.Mask.MaskType");
			sleIm_geboorte.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
			sleIm_geboorte.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			sleIm_geboorte.Properties.ShowWeekNumbers = true;
			// 
			// lblGeboorteDatPlaats
			// 
			resources.ApplyResources(lblGeboorteDatPlaats, "lblGeboorteDatPlaats");
			lblGeboorteDatPlaats.Name = "lblGeboorteDatPlaats";
			// 
			// sleIm_telefoon3
			// 
			sleIm_telefoon3.BindByName = true;
			resources.ApplyResources(sleIm_telefoon3, "sleIm_telefoon3");
			sleIm_telefoon3.Name = "sleIm_telefoon3";
			sleIm_telefoon3.Properties.AutoHeight = (bool)resources.GetObject("sleIm_telefoon3.Properties.AutoHeight");
			// 
			// sleIm_telefoon2
			// 
			sleIm_telefoon2.BindByName = true;
			resources.ApplyResources(sleIm_telefoon2, "sleIm_telefoon2");
			sleIm_telefoon2.Name = "sleIm_telefoon2";
			sleIm_telefoon2.Properties.AutoHeight = (bool)resources.GetObject("sleIm_telefoon2.Properties.AutoHeight");
			// 
			// sleIm_init
			// 
			sleIm_init.BindByName = true;
			resources.ApplyResources(sleIm_init, "sleIm_init");
			sleIm_init.Name = "sleIm_init";
			sleIm_init.Properties.AutoHeight = (bool)resources.GetObject("sleIm_init.Properties.AutoHeight");
			// 
			// sleIm_voornaam
			// 
			sleIm_voornaam.BindByName = true;
			resources.ApplyResources(sleIm_voornaam, "sleIm_voornaam");
			sleIm_voornaam.Name = "sleIm_voornaam";
			sleIm_voornaam.Properties.AutoHeight = (bool)resources.GetObject("sleIm_voornaam.Properties.AutoHeight");
			// 
			// sleIm_sofinr
			// 
			sleIm_sofinr.BindByName = true;
			resources.ApplyResources(sleIm_sofinr, "sleIm_sofinr");
			sleIm_sofinr.Name = "sleIm_sofinr";
			sleIm_sofinr.Properties.AutoHeight = (bool)resources.GetObject("sleIm_sofinr.Properties.AutoHeight");
			// 
			// sleIm_paspoort
			// 
			sleIm_paspoort.BindByName = true;
			resources.ApplyResources(sleIm_paspoort, "sleIm_paspoort");
			sleIm_paspoort.Name = "sleIm_paspoort";
			sleIm_paspoort.Properties.AutoHeight = (bool)resources.GetObject("sleIm_paspoort.Properties.AutoHeight");
			// 
			// sleIm_telefoon1
			// 
			sleIm_telefoon1.BindByName = true;
			resources.ApplyResources(sleIm_telefoon1, "sleIm_telefoon1");
			sleIm_telefoon1.Name = "sleIm_telefoon1";
			sleIm_telefoon1.Properties.AutoHeight = (bool)resources.GetObject("sleIm_telefoon1.Properties.AutoHeight");
			// 
			// sleIm_persnr
			// 
			sleIm_persnr.BindByName = true;
			resources.ApplyResources(sleIm_persnr, "sleIm_persnr");
			sleIm_persnr.Name = "sleIm_persnr";
			sleIm_persnr.Properties.AutoHeight = (bool)resources.GetObject("sleIm_persnr.Properties.AutoHeight");
			// 
			// sleIm_plaats
			// 
			sleIm_plaats.BindByName = true;
			resources.ApplyResources(sleIm_plaats, "sleIm_plaats");
			sleIm_plaats.Name = "sleIm_plaats";
			sleIm_plaats.Properties.AutoHeight = (bool)resources.GetObject("sleIm_plaats.Properties.AutoHeight");
			sleIm_plaats.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			// 
			// sleIm_postcode
			// 
			sleIm_postcode.BindByName = true;
			resources.ApplyResources(sleIm_postcode, "sleIm_postcode");
			sleIm_postcode.Name = "sleIm_postcode";
			sleIm_postcode.Properties.AutoHeight = (bool)resources.GetObject("sleIm_postcode.Properties.AutoHeight");
			// 
			// sleIm_naam
			// 
			sleIm_naam.BindByName = true;
			resources.ApplyResources(sleIm_naam, "sleIm_naam");
			sleIm_naam.Name = "sleIm_naam";
			sleIm_naam.Properties.AutoHeight = (bool)resources.GetObject("sleIm_naam.Properties.AutoHeight");
			// 
			// lblNaam
			// 
			resources.ApplyResources(lblNaam, "lblNaam");
			lblNaam.Name = "lblNaam";
			// 
			// lblBsn
			// 
			resources.ApplyResources(lblBsn, "lblBsn");
			lblBsn.Name = "lblBsn";
			// 
			// lblPaspoortnummer
			// 
			resources.ApplyResources(lblPaspoortnummer, "lblPaspoortnummer");
			lblPaspoortnummer.Name = "lblPaspoortnummer";
			// 
			// lblTelefoon
			// 
			resources.ApplyResources(lblTelefoon, "lblTelefoon");
			lblTelefoon.Name = "lblTelefoon";
			// 
			// cmbIm_filiaal
			// 
			resources.ApplyResources(cmbIm_filiaal, "cmbIm_filiaal");
			cmbIm_filiaal.Name = "cmbIm_filiaal";
			cmbIm_filiaal.OurReadOnly = false;
			cmbIm_filiaal.PopupWidthSameAsControlWidth = true;
			cmbIm_filiaal.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbIm_filiaal.Properties.Buttons")) });
			cmbIm_filiaal.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cmbIm_filiaal.Properties.Columns"), resources.GetString("cmbIm_filiaal.Properties.Columns1")) });
			cmbIm_filiaal.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
			cmbIm_filiaal.Properties.PopupWidth = 100;
			cmbIm_filiaal.Properties.ShowHeader = false;
			// 
			// lblPersoneelsnummer
			// 
			resources.ApplyResources(lblPersoneelsnummer, "lblPersoneelsnummer");
			lblPersoneelsnummer.Name = "lblPersoneelsnummer";
			// 
			// lblNationaliteit
			// 
			resources.ApplyResources(lblNationaliteit, "lblNationaliteit");
			lblNationaliteit.Name = "lblNationaliteit";
			// 
			// lblFiliaal
			// 
			resources.ApplyResources(lblFiliaal, "lblFiliaal");
			lblFiliaal.Name = "lblFiliaal";
			// 
			// lblPostcodePlaats
			// 
			resources.ApplyResources(lblPostcodePlaats, "lblPostcodePlaats");
			lblPostcodePlaats.Name = "lblPostcodePlaats";
			// 
			// lblAdres
			// 
			resources.ApplyResources(lblAdres, "lblAdres");
			lblAdres.Name = "lblAdres";
			// 
			// lblRoepnaam
			// 
			resources.ApplyResources(lblRoepnaam, "lblRoepnaam");
			lblRoepnaam.Name = "lblRoepnaam";
			// 
			// lblGeslacht
			// 
			resources.ApplyResources(lblGeslacht, "lblGeslacht");
			lblGeslacht.Name = "lblGeslacht";
			// 
			// sleIm_geslachtchar
			// 
			sleIm_geslachtchar.BindByName = true;
			resources.ApplyResources(sleIm_geslachtchar, "sleIm_geslachtchar");
			sleIm_geslachtchar.Name = "sleIm_geslachtchar";
			sleIm_geslachtchar.Properties.AutoHeight = (bool)resources.GetObject("sleIm_geslachtchar.Properties.AutoHeight");
			// 
			// chbFiliaal
			// 
			chbFiliaal.BindByName = false;
			resources.ApplyResources(chbFiliaal, "chbFiliaal");
			chbFiliaal.Name = "chbFiliaal";
			chbFiliaal.Properties.Caption = resources.GetString("chbFiliaal.Properties.Caption");
			// 
			// sleIm_geboorteplaats
			// 
			sleIm_geboorteplaats.BindByName = true;
			resources.ApplyResources(sleIm_geboorteplaats, "sleIm_geboorteplaats");
			sleIm_geboorteplaats.Name = "sleIm_geboorteplaats";
			sleIm_geboorteplaats.Properties.AutoHeight = (bool)resources.GetObject("sleIm_geboorteplaats.Properties.AutoHeight");
			// 
			// sleIm_email
			// 
			sleIm_email.BindByName = true;
			resources.ApplyResources(sleIm_email, "sleIm_email");
			sleIm_email.Name = "sleIm_email";
			sleIm_email.Properties.AutoHeight = (bool)resources.GetObject("sleIm_email.Properties.AutoHeight");
			// 
			// lblEmail
			// 
			resources.ApplyResources(lblEmail, "lblEmail");
			lblEmail.Name = "lblEmail";
			// 
			// sleIm_inschrijfdat
			// 
			sleIm_inschrijfdat.BindByName = true;
			resources.ApplyResources(sleIm_inschrijfdat, "sleIm_inschrijfdat");
			sleIm_inschrijfdat.Name = "sleIm_inschrijfdat";
			sleIm_inschrijfdat.OurReadOnly = false;
			sleIm_inschrijfdat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("sleIm_inschrijfdat.Properties.Buttons")) });
			sleIm_inschrijfdat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			sleIm_inschrijfdat.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
			sleIm_inschrijfdat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			sleIm_inschrijfdat.Properties.EditFormat.FormatString = "dd-MM-yyyy";
			sleIm_inschrijfdat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			sleIm_inschrijfdat.Properties.Mask.EditMask = resources.GetString("sleIm_inschrijfdat.Properties.Mask.EditMask");
			sleIm_inschrijfdat.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleIm_inschrijfdat.Properties.Mask.MaskType");
			sleIm_inschrijfdat.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
			sleIm_inschrijfdat.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			sleIm_inschrijfdat.Properties.ShowWeekNumbers = true;
			// 
			// lblInschrijfdatum
			// 
			resources.ApplyResources(lblInschrijfdatum, "lblInschrijfdatum");
			lblInschrijfdatum.Name = "lblInschrijfdatum";
			// 
			// sleIm_paspoortdat
			// 
			sleIm_paspoortdat.BindByName = true;
			resources.ApplyResources(sleIm_paspoortdat, "sleIm_paspoortdat");
			sleIm_paspoortdat.Name = "sleIm_paspoortdat";
			sleIm_paspoortdat.OurReadOnly = false;
			sleIm_paspoortdat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("sleIm_paspoortdat.Properties.Buttons")) });
			sleIm_paspoortdat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			sleIm_paspoortdat.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
			sleIm_paspoortdat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			sleIm_paspoortdat.Properties.EditFormat.FormatString = "dd-MM-yyyy";
			sleIm_paspoortdat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			sleIm_paspoortdat.Properties.Mask.EditMask = resources.GetString("sleIm_paspoortdat.Properties.Mask.EditMask");
			sleIm_paspoortdat.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleIm_paspoortdat.Properties.Mask.MaskType");
			sleIm_paspoortdat.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
			sleIm_paspoortdat.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			sleIm_paspoortdat.Properties.ShowWeekNumbers = true;
			// 
			// lblGeldigtot1
			// 
			resources.ApplyResources(lblGeldigtot1, "lblGeldigtot1");
			lblGeldigtot1.Name = "lblGeldigtot1";
			// 
			// tabControl
			// 
			resources.ApplyResources(tabControl, "tabControl");
			tabControl.Name = "tabControl";
			tabControl.SelectedTabPage = tabAlg;
			tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { tabAlg, tabFiles, tabFuncties, tabCerti, tabOpleid, tabErvaring, tabContact });
			// 
			// tabAlg
			// 
			resources.ApplyResources(tabAlg, "tabAlg");
			tabAlg.Controls.Add(slbIm_adresafw);
			tabAlg.Controls.Add(slbIm_adres);
			tabAlg.Controls.Add(lblRbwT);
			tabAlg.Controls.Add(sleIm_rbw_t);
			tabAlg.Controls.Add(lblEigenvervoer);
			tabAlg.Controls.Add(sleIm_eigenvervoer);
			tabAlg.Controls.Add(lblRbwDE);
			tabAlg.Controls.Add(sleIm_rbw_de);
			tabAlg.Controls.Add(lblRbwCE);
			tabAlg.Controls.Add(sleIm_rbw_ce);
			tabAlg.Controls.Add(lblRbwBE);
			tabAlg.Controls.Add(sleIm_rbw_be);
			tabAlg.Controls.Add(lblRbwD);
			tabAlg.Controls.Add(sleIm_rbw_d);
			tabAlg.Controls.Add(lblRbwC);
			tabAlg.Controls.Add(sleIm_rbw_c);
			tabAlg.Controls.Add(lblRbwB);
			tabAlg.Controls.Add(sleIm_rbw_b);
			tabAlg.Controls.Add(lblRbwA);
			tabAlg.Controls.Add(sleIm_rbw_a);
			tabAlg.Controls.Add(slbIm_bemiddel);
			tabAlg.Controls.Add(lblBemiddel);
			tabAlg.Controls.Add(sleIm_uurloon);
			tabAlg.Controls.Add(sleIm_zorgpolis);
			tabAlg.Controls.Add(slbIm_zorgverz);
			tabAlg.Controls.Add(lblBrutoloon);
			tabAlg.Controls.Add(lblVerzekeraarPolis);
			tabAlg.Controls.Add(sleIm_rbwgeldig);
			tabAlg.Controls.Add(lblGeldigtot3);
			tabAlg.Controls.Add(lblRijbewijsnummer);
			tabAlg.Controls.Add(sleIm_rbwnr);
			tabAlg.Controls.Add(sleIm_verblijfsverggeldig);
			tabAlg.Controls.Add(lblGeldigtot2);
			tabAlg.Controls.Add(lblVerblijfsvergunning);
			tabAlg.Controls.Add(sleIm_verblijfsverg);
			tabAlg.Controls.Add(sleIm_bic);
			tabAlg.Controls.Add(sleIm_betalingplaats);
			tabAlg.Controls.Add(sleIm_betalingnaam);
			tabAlg.Controls.Add(sleIm_iban);
			tabAlg.Controls.Add(lblBetalingPlaats);
			tabAlg.Controls.Add(lblBetalingTnv);
			tabAlg.Controls.Add(lblIbanBic);
			tabAlg.Controls.Add(slbIm_landomsafw);
			tabAlg.Controls.Add(sleIm_toevafw);
			tabAlg.Controls.Add(sleIm_huisnrafw);
			tabAlg.Controls.Add(lblLandAfw);
			tabAlg.Controls.Add(sleIm_plaatsafw);
			tabAlg.Controls.Add(sleIm_postcodeafw);
			tabAlg.Controls.Add(lblPostcodePlaatsAfw);
			tabAlg.Controls.Add(lblAdresAfw);
			tabAlg.Controls.Add(slbIm_landoms);
			tabAlg.Controls.Add(slbIm_niveau);
			tabAlg.Controls.Add(sleIm_waarschuwen);
			tabAlg.Controls.Add(lblWaarschuwen);
			tabAlg.Controls.Add(sleIm_toev);
			tabAlg.Controls.Add(lblNiveau);
			tabAlg.Controls.Add(sleIm_huisnr);
			tabAlg.Controls.Add(slbIm_uitlener);
			tabAlg.Controls.Add(grpStatus);
			tabAlg.Controls.Add(lblLand);
			tabAlg.Controls.Add(slbIm_Natiooms);
			tabAlg.Controls.Add(sleIm_plaats);
			tabAlg.Controls.Add(slbIm_geboorteland);
			tabAlg.Controls.Add(sleIm_postcode);
			tabAlg.Controls.Add(lblUitleen);
			tabAlg.Controls.Add(lblGeboorteLand);
			tabAlg.Controls.Add(sleIm_sofinr);
			tabAlg.Controls.Add(sleIm_paspoortdat);
			tabAlg.Controls.Add(lblPostcodePlaats);
			tabAlg.Controls.Add(lblFiliaal);
			tabAlg.Controls.Add(lblAdres);
			tabAlg.Controls.Add(lblGeldigtot1);
			tabAlg.Controls.Add(lblPersoneelsnummer);
			tabAlg.Controls.Add(sleIm_inschrijfdat);
			tabAlg.Controls.Add(cmbIm_filiaal);
			tabAlg.Controls.Add(lblInschrijfdatum);
			tabAlg.Controls.Add(lblBsn);
			tabAlg.Controls.Add(sleIm_email);
			tabAlg.Controls.Add(chbFiliaal);
			tabAlg.Controls.Add(sleIm_geboorteplaats);
			tabAlg.Controls.Add(sleIm_persnr);
			tabAlg.Controls.Add(lblNationaliteit);
			tabAlg.Controls.Add(lblTelefoon);
			tabAlg.Controls.Add(lblPaspoortnummer);
			tabAlg.Controls.Add(sleIm_telefoon3);
			tabAlg.Controls.Add(lblGeboorteDatPlaats);
			tabAlg.Controls.Add(sleIm_telefoon2);
			tabAlg.Controls.Add(sleIm_geboorte);
			tabAlg.Controls.Add(lblEmail);
			tabAlg.Controls.Add(sleIm_telefoon1);
			tabAlg.Controls.Add(sleIm_paspoort);
			tabAlg.Name = "tabAlg";
			// 
			// slbIm_adresafw
			// 
			slbIm_adresafw.BindByName = true;
			slbIm_adresafw.InlineDeleteKeyEnabled = true;
			resources.ApplyResources(slbIm_adresafw, "slbIm_adresafw");
			slbIm_adresafw.Name = "slbIm_adresafw";
			slbIm_adresafw.OurReadOnly = true;
			slbIm_adresafw.Properties.AutoHeight = (bool)resources.GetObject("slbIm_adresafw.Properties.AutoHeight");
			editorButtonImageOptions1.SvgImage = Properties.Resources.RN40_ai_stars;
			editorButtonImageOptions1.SvgImageSize = new System.Drawing.Size(16, 16);
			slbIm_adresafw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbIm_adresafw.Properties.Buttons"), resources.GetString("slbIm_adresafw.Properties.Buttons1"), (int)resources.GetObject("slbIm_adresafw.Properties.Buttons2"), (bool)resources.GetObject("slbIm_adresafw.Properties.Buttons3"), (bool)resources.GetObject("slbIm_adresafw.Properties.Buttons4"), (bool)resources.GetObject("slbIm_adresafw.Properties.Buttons5"), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbIm_adresafw.Properties.Buttons6"), resources.GetObject("slbIm_adresafw.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbIm_adresafw.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbIm_adresafw.Properties.Buttons9")) });
			slbIm_adresafw.Properties.ReadOnly = true;
			slbIm_adresafw.SelectedId = -1;
			slbIm_adresafw.SelectedIdList = "";
			slbIm_adresafw.ButtonClick += slbIm_adresafw_ButtonClick;
			// 
			// slbIm_adres
			// 
			slbIm_adres.BindByName = true;
			slbIm_adres.InlineDeleteKeyEnabled = true;
			resources.ApplyResources(slbIm_adres, "slbIm_adres");
			slbIm_adres.Name = "slbIm_adres";
			slbIm_adres.OurReadOnly = true;
			slbIm_adres.Properties.AutoHeight = (bool)resources.GetObject("slbIm_adres.Properties.AutoHeight");
			editorButtonImageOptions2.SvgImage = Properties.Resources.RN40_ai_stars;
			editorButtonImageOptions2.SvgImageSize = new System.Drawing.Size(16, 16);
			slbIm_adres.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbIm_adres.Properties.Buttons"), resources.GetString("slbIm_adres.Properties.Buttons1"), (int)resources.GetObject("slbIm_adres.Properties.Buttons2"), (bool)resources.GetObject("slbIm_adres.Properties.Buttons3"), (bool)resources.GetObject("slbIm_adres.Properties.Buttons4"), (bool)resources.GetObject("slbIm_adres.Properties.Buttons5"), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("slbIm_adres.Properties.Buttons6"), resources.GetObject("slbIm_adres.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbIm_adres.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbIm_adres.Properties.Buttons9")) });
			slbIm_adres.Properties.ReadOnly = true;
			slbIm_adres.SelectedId = -1;
			slbIm_adres.SelectedIdList = "";
			slbIm_adres.ButtonClick += slbIm_adres_ButtonClick;
			// 
			// lblRbwT
			// 
			resources.ApplyResources(lblRbwT, "lblRbwT");
			lblRbwT.Name = "lblRbwT";
			// 
			// sleIm_rbw_t
			// 
			sleIm_rbw_t.BindByName = true;
			resources.ApplyResources(sleIm_rbw_t, "sleIm_rbw_t");
			sleIm_rbw_t.Name = "sleIm_rbw_t";
			sleIm_rbw_t.Properties.AutoHeight = (bool)resources.GetObject("sleIm_rbw_t.Properties.AutoHeight");
			// 
			// lblEigenvervoer
			// 
			resources.ApplyResources(lblEigenvervoer, "lblEigenvervoer");
			lblEigenvervoer.Name = "lblEigenvervoer";
			// 
			// sleIm_eigenvervoer
			// 
			sleIm_eigenvervoer.BindByName = true;
			resources.ApplyResources(sleIm_eigenvervoer, "sleIm_eigenvervoer");
			sleIm_eigenvervoer.Name = "sleIm_eigenvervoer";
			sleIm_eigenvervoer.Properties.AutoHeight = (bool)resources.GetObject("sleIm_eigenvervoer.Properties.AutoHeight");
			// 
			// lblRbwDE
			// 
			resources.ApplyResources(lblRbwDE, "lblRbwDE");
			lblRbwDE.Name = "lblRbwDE";
			// 
			// sleIm_rbw_de
			// 
			sleIm_rbw_de.BindByName = true;
			resources.ApplyResources(sleIm_rbw_de, "sleIm_rbw_de");
			sleIm_rbw_de.Name = "sleIm_rbw_de";
			sleIm_rbw_de.Properties.AutoHeight = (bool)resources.GetObject("sleIm_rbw_de.Properties.AutoHeight");
			// 
			// lblRbwCE
			// 
			resources.ApplyResources(lblRbwCE, "lblRbwCE");
			lblRbwCE.Name = "lblRbwCE";
			// 
			// sleIm_rbw_ce
			// 
			sleIm_rbw_ce.BindByName = true;
			resources.ApplyResources(sleIm_rbw_ce, "sleIm_rbw_ce");
			sleIm_rbw_ce.Name = "sleIm_rbw_ce";
			sleIm_rbw_ce.Properties.AutoHeight = (bool)resources.GetObject("sleIm_rbw_ce.Properties.AutoHeight");
			// 
			// lblRbwBE
			// 
			resources.ApplyResources(lblRbwBE, "lblRbwBE");
			lblRbwBE.Name = "lblRbwBE";
			// 
			// sleIm_rbw_be
			// 
			sleIm_rbw_be.BindByName = true;
			resources.ApplyResources(sleIm_rbw_be, "sleIm_rbw_be");
			sleIm_rbw_be.Name = "sleIm_rbw_be";
			sleIm_rbw_be.Properties.AutoHeight = (bool)resources.GetObject("sleIm_rbw_be.Properties.AutoHeight");
			// 
			// lblRbwD
			// 
			resources.ApplyResources(lblRbwD, "lblRbwD");
			lblRbwD.Name = "lblRbwD";
			// 
			// sleIm_rbw_d
			// 
			sleIm_rbw_d.BindByName = true;
			resources.ApplyResources(sleIm_rbw_d, "sleIm_rbw_d");
			sleIm_rbw_d.Name = "sleIm_rbw_d";
			sleIm_rbw_d.Properties.AutoHeight = (bool)resources.GetObject("sleIm_rbw_d.Properties.AutoHeight");
			// 
			// lblRbwC
			// 
			resources.ApplyResources(lblRbwC, "lblRbwC");
			lblRbwC.Name = "lblRbwC";
			// 
			// sleIm_rbw_c
			// 
			sleIm_rbw_c.BindByName = true;
			resources.ApplyResources(sleIm_rbw_c, "sleIm_rbw_c");
			sleIm_rbw_c.Name = "sleIm_rbw_c";
			sleIm_rbw_c.Properties.AutoHeight = (bool)resources.GetObject("sleIm_rbw_c.Properties.AutoHeight");
			// 
			// lblRbwB
			// 
			resources.ApplyResources(lblRbwB, "lblRbwB");
			lblRbwB.Name = "lblRbwB";
			// 
			// sleIm_rbw_b
			// 
			sleIm_rbw_b.BindByName = true;
			resources.ApplyResources(sleIm_rbw_b, "sleIm_rbw_b");
			sleIm_rbw_b.Name = "sleIm_rbw_b";
			sleIm_rbw_b.Properties.AutoHeight = (bool)resources.GetObject("sleIm_rbw_b.Properties.AutoHeight");
			// 
			// lblRbwA
			// 
			resources.ApplyResources(lblRbwA, "lblRbwA");
			lblRbwA.Name = "lblRbwA";
			// 
			// sleIm_rbw_a
			// 
			sleIm_rbw_a.BindByName = true;
			resources.ApplyResources(sleIm_rbw_a, "sleIm_rbw_a");
			sleIm_rbw_a.Name = "sleIm_rbw_a";
			sleIm_rbw_a.Properties.AutoHeight = (bool)resources.GetObject("sleIm_rbw_a.Properties.AutoHeight");
			// 
			// slbIm_bemiddel
			// 
			slbIm_bemiddel.BindByName = true;
			slbIm_bemiddel.InlineDeleteKeyEnabled = true;
			resources.ApplyResources(slbIm_bemiddel, "slbIm_bemiddel");
			slbIm_bemiddel.Name = "slbIm_bemiddel";
			slbIm_bemiddel.OurReadOnly = true;
			slbIm_bemiddel.Properties.AutoHeight = (bool)resources.GetObject("slbIm_bemiddel.Properties.AutoHeight");
			editorButtonImageOptions3.EnableTransparency = false;
			slbIm_bemiddel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbIm_bemiddel.Properties.Buttons"), resources.GetString("slbIm_bemiddel.Properties.Buttons1"), (int)resources.GetObject("slbIm_bemiddel.Properties.Buttons2"), (bool)resources.GetObject("slbIm_bemiddel.Properties.Buttons3"), (bool)resources.GetObject("slbIm_bemiddel.Properties.Buttons4"), (bool)resources.GetObject("slbIm_bemiddel.Properties.Buttons5"), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("slbIm_bemiddel.Properties.Buttons6"), resources.GetObject("slbIm_bemiddel.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbIm_bemiddel.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbIm_bemiddel.Properties.Buttons9")) });
			slbIm_bemiddel.Properties.ReadOnly = true;
			slbIm_bemiddel.SelectedId = -1;
			slbIm_bemiddel.SelectedIdList = "";
			slbIm_bemiddel.ButtonClick += SlbIm_bemiddel_ButtonClick;
			// 
			// lblBemiddel
			// 
			resources.ApplyResources(lblBemiddel, "lblBemiddel");
			lblBemiddel.Name = "lblBemiddel";
			// 
			// sleIm_uurloon
			// 
			sleIm_uurloon.BindByName = true;
			resources.ApplyResources(sleIm_uurloon, "sleIm_uurloon");
			sleIm_uurloon.EmptyIsNull = false;
			sleIm_uurloon.Name = "sleIm_uurloon";
			sleIm_uurloon.Properties.AutoHeight = (bool)resources.GetObject("sleIm_uurloon.Properties.AutoHeight");
			sleIm_uurloon.Properties.Mask.EditMask = resources.GetString("sleIm_uurloon.Properties.Mask.EditMask");
			sleIm_uurloon.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleIm_uurloon.Properties.Mask.MaskType");
			sleIm_uurloon.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("sleIm_uurloon.Properties.Mask.UseMaskAsDisplayFormat");
			sleIm_uurloon.ZeroIsNull = false;
			// 
			// sleIm_zorgpolis
			// 
			sleIm_zorgpolis.BindByName = true;
			resources.ApplyResources(sleIm_zorgpolis, "sleIm_zorgpolis");
			sleIm_zorgpolis.Name = "sleIm_zorgpolis";
			sleIm_zorgpolis.Properties.AutoHeight = (bool)resources.GetObject("sleIm_zorgpolis.Properties.AutoHeight");
			// 
			// slbIm_zorgverz
			// 
			slbIm_zorgverz.BindByName = true;
			slbIm_zorgverz.InlineDeleteKeyEnabled = true;
			resources.ApplyResources(slbIm_zorgverz, "slbIm_zorgverz");
			slbIm_zorgverz.Name = "slbIm_zorgverz";
			slbIm_zorgverz.OurReadOnly = true;
			slbIm_zorgverz.Properties.AutoHeight = (bool)resources.GetObject("slbIm_zorgverz.Properties.AutoHeight");
			editorButtonImageOptions4.EnableTransparency = false;
			slbIm_zorgverz.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbIm_zorgverz.Properties.Buttons"), resources.GetString("slbIm_zorgverz.Properties.Buttons1"), (int)resources.GetObject("slbIm_zorgverz.Properties.Buttons2"), (bool)resources.GetObject("slbIm_zorgverz.Properties.Buttons3"), (bool)resources.GetObject("slbIm_zorgverz.Properties.Buttons4"), (bool)resources.GetObject("slbIm_zorgverz.Properties.Buttons5"), editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, resources.GetString("slbIm_zorgverz.Properties.Buttons6"), resources.GetObject("slbIm_zorgverz.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbIm_zorgverz.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbIm_zorgverz.Properties.Buttons9")) });
			slbIm_zorgverz.Properties.ReadOnly = true;
			slbIm_zorgverz.SelectedId = -1;
			slbIm_zorgverz.SelectedIdList = "";
			slbIm_zorgverz.ButtonClick += slbIm_zorgverz_ButtonClick;
			// 
			// lblBrutoloon
			// 
			resources.ApplyResources(lblBrutoloon, "lblBrutoloon");
			lblBrutoloon.Name = "lblBrutoloon";
			// 
			// lblVerzekeraarPolis
			// 
			resources.ApplyResources(lblVerzekeraarPolis, "lblVerzekeraarPolis");
			lblVerzekeraarPolis.Name = "lblVerzekeraarPolis";
			// 
			// sleIm_rbwgeldig
			// 
			sleIm_rbwgeldig.BindByName = true;
			resources.ApplyResources(sleIm_rbwgeldig, "sleIm_rbwgeldig");
			sleIm_rbwgeldig.Name = "sleIm_rbwgeldig";
			sleIm_rbwgeldig.OurReadOnly = false;
			sleIm_rbwgeldig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("sleIm_rbwgeldig.Properties.Buttons")) });
			sleIm_rbwgeldig.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			sleIm_rbwgeldig.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
			sleIm_rbwgeldig.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			sleIm_rbwgeldig.Properties.EditFormat.FormatString = "dd-MM-yyyy";
			sleIm_rbwgeldig.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			sleIm_rbwgeldig.Properties.Mask.EditMask = resources.GetString("sleIm_rbwgeldig.Properties.Mask.EditMask");
			sleIm_rbwgeldig.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleIm_rbwgeldig.Properties.Mask.MaskType");
			sleIm_rbwgeldig.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
			sleIm_rbwgeldig.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			sleIm_rbwgeldig.Properties.ShowWeekNumbers = true;
			// 
			// lblGeldigtot3
			// 
			resources.ApplyResources(lblGeldigtot3, "lblGeldigtot3");
			lblGeldigtot3.Name = "lblGeldigtot3";
			// 
			// lblRijbewijsnummer
			// 
			resources.ApplyResources(lblRijbewijsnummer, "lblRijbewijsnummer");
			lblRijbewijsnummer.Name = "lblRijbewijsnummer";
			// 
			// sleIm_rbwnr
			// 
			sleIm_rbwnr.BindByName = true;
			resources.ApplyResources(sleIm_rbwnr, "sleIm_rbwnr");
			sleIm_rbwnr.Name = "sleIm_rbwnr";
			sleIm_rbwnr.Properties.AutoHeight = (bool)resources.GetObject("sleIm_rbwnr.Properties.AutoHeight");
			// 
			// sleIm_verblijfsverggeldig
			// 
			sleIm_verblijfsverggeldig.BindByName = true;
			resources.ApplyResources(sleIm_verblijfsverggeldig, "sleIm_verblijfsverggeldig");
			sleIm_verblijfsverggeldig.Name = "sleIm_verblijfsverggeldig";
			sleIm_verblijfsverggeldig.OurReadOnly = false;
			sleIm_verblijfsverggeldig.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("sleIm_verblijfsverggeldig.Properties.Buttons")) });
			sleIm_verblijfsverggeldig.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
			sleIm_verblijfsverggeldig.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
			sleIm_verblijfsverggeldig.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			sleIm_verblijfsverggeldig.Properties.EditFormat.FormatString = "dd-MM-yyyy";
			sleIm_verblijfsverggeldig.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			sleIm_verblijfsverggeldig.Properties.Mask.EditMask = resources.GetString("sleIm_verblijfsverggeldig.Properties.Mask.EditMask");
			sleIm_verblijfsverggeldig.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleIm_verblijfsverggeldig.Properties.Mask.MaskType");
			sleIm_verblijfsverggeldig.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
			sleIm_verblijfsverggeldig.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
			sleIm_verblijfsverggeldig.Properties.ShowWeekNumbers = true;
			// 
			// lblGeldigtot2
			// 
			resources.ApplyResources(lblGeldigtot2, "lblGeldigtot2");
			lblGeldigtot2.Name = "lblGeldigtot2";
			// 
			// lblVerblijfsvergunning
			// 
			resources.ApplyResources(lblVerblijfsvergunning, "lblVerblijfsvergunning");
			lblVerblijfsvergunning.Name = "lblVerblijfsvergunning";
			// 
			// sleIm_verblijfsverg
			// 
			sleIm_verblijfsverg.BindByName = true;
			resources.ApplyResources(sleIm_verblijfsverg, "sleIm_verblijfsverg");
			sleIm_verblijfsverg.Name = "sleIm_verblijfsverg";
			sleIm_verblijfsverg.Properties.AutoHeight = (bool)resources.GetObject("sleIm_verblijfsverg.Properties.AutoHeight");
			// 
			// sleIm_bic
			// 
			sleIm_bic.BindByName = true;
			resources.ApplyResources(sleIm_bic, "sleIm_bic");
			sleIm_bic.Name = "sleIm_bic";
			sleIm_bic.Properties.AutoHeight = (bool)resources.GetObject("sleIm_bic.Properties.AutoHeight");
			// 
			// sleIm_betalingplaats
			// 
			sleIm_betalingplaats.BindByName = true;
			resources.ApplyResources(sleIm_betalingplaats, "sleIm_betalingplaats");
			sleIm_betalingplaats.Name = "sleIm_betalingplaats";
			sleIm_betalingplaats.Properties.AutoHeight = (bool)resources.GetObject("sleIm_betalingplaats.Properties.AutoHeight");
			// 
			// sleIm_betalingnaam
			// 
			sleIm_betalingnaam.BindByName = true;
			resources.ApplyResources(sleIm_betalingnaam, "sleIm_betalingnaam");
			sleIm_betalingnaam.Name = "sleIm_betalingnaam";
			sleIm_betalingnaam.Properties.AutoHeight = (bool)resources.GetObject("sleIm_betalingnaam.Properties.AutoHeight");
			// 
			// sleIm_iban
			// 
			sleIm_iban.BindByName = true;
			resources.ApplyResources(sleIm_iban, "sleIm_iban");
			sleIm_iban.Name = "sleIm_iban";
			sleIm_iban.Properties.AutoHeight = (bool)resources.GetObject("sleIm_iban.Properties.AutoHeight");
			// 
			// lblBetalingPlaats
			// 
			resources.ApplyResources(lblBetalingPlaats, "lblBetalingPlaats");
			lblBetalingPlaats.Name = "lblBetalingPlaats";
			// 
			// lblBetalingTnv
			// 
			resources.ApplyResources(lblBetalingTnv, "lblBetalingTnv");
			lblBetalingTnv.Name = "lblBetalingTnv";
			// 
			// lblIbanBic
			// 
			resources.ApplyResources(lblIbanBic, "lblIbanBic");
			lblIbanBic.Name = "lblIbanBic";
			// 
			// slbIm_landomsafw
			// 
			slbIm_landomsafw.BindByName = true;
			slbIm_landomsafw.InlineDeleteKeyEnabled = true;
			resources.ApplyResources(slbIm_landomsafw, "slbIm_landomsafw");
			slbIm_landomsafw.Name = "slbIm_landomsafw";
			slbIm_landomsafw.OurReadOnly = true;
			slbIm_landomsafw.Properties.AutoHeight = (bool)resources.GetObject("slbIm_landomsafw.Properties.AutoHeight");
			editorButtonImageOptions5.EnableTransparency = false;
			editorButtonImageOptions6.SvgImage = Properties.Resources.RN40_ai_stars;
			editorButtonImageOptions6.SvgImageSize = new System.Drawing.Size(16, 16);
			slbIm_landomsafw.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbIm_landomsafw.Properties.Buttons"), resources.GetString("slbIm_landomsafw.Properties.Buttons1"), (int)resources.GetObject("slbIm_landomsafw.Properties.Buttons2"), (bool)resources.GetObject("slbIm_landomsafw.Properties.Buttons3"), (bool)resources.GetObject("slbIm_landomsafw.Properties.Buttons4"), (bool)resources.GetObject("slbIm_landomsafw.Properties.Buttons5"), editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, resources.GetString("slbIm_landomsafw.Properties.Buttons6"), resources.GetObject("slbIm_landomsafw.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbIm_landomsafw.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbIm_landomsafw.Properties.Buttons9")), new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbIm_landomsafw.Properties.Buttons10"), resources.GetString("slbIm_landomsafw.Properties.Buttons11"), (int)resources.GetObject("slbIm_landomsafw.Properties.Buttons12"), (bool)resources.GetObject("slbIm_landomsafw.Properties.Buttons13"), (bool)resources.GetObject("slbIm_landomsafw.Properties.Buttons14"), (bool)resources.GetObject("slbIm_landomsafw.Properties.Buttons15"), editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, resources.GetString("slbIm_landomsafw.Properties.Buttons16"), resources.GetObject("slbIm_landomsafw.Properties.Buttons17"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbIm_landomsafw.Properties.Buttons18"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbIm_landomsafw.Properties.Buttons19")) });
			slbIm_landomsafw.Properties.ReadOnly = true;
			slbIm_landomsafw.SelectedId = -1;
			slbIm_landomsafw.SelectedIdList = "";
			slbIm_landomsafw.ButtonClick += slbIm_landomsafw_ButtonClick;
			// 
			// sleIm_toevafw
			// 
			sleIm_toevafw.BindByName = true;
			resources.ApplyResources(sleIm_toevafw, "sleIm_toevafw");
			sleIm_toevafw.Name = "sleIm_toevafw";
			sleIm_toevafw.Properties.AutoHeight = (bool)resources.GetObject("sleIm_toevafw.Properties.AutoHeight");
			// 
			// sleIm_huisnrafw
			// 
			sleIm_huisnrafw.BindByName = true;
			resources.ApplyResources(sleIm_huisnrafw, "sleIm_huisnrafw");
			sleIm_huisnrafw.Name = "sleIm_huisnrafw";
			sleIm_huisnrafw.Properties.AutoHeight = (bool)resources.GetObject("sleIm_huisnrafw.Properties.AutoHeight");
			// 
			// lblLandAfw
			// 
			resources.ApplyResources(lblLandAfw, "lblLandAfw");
			lblLandAfw.Name = "lblLandAfw";
			// 
			// sleIm_plaatsafw
			// 
			sleIm_plaatsafw.BindByName = true;
			resources.ApplyResources(sleIm_plaatsafw, "sleIm_plaatsafw");
			sleIm_plaatsafw.Name = "sleIm_plaatsafw";
			sleIm_plaatsafw.Properties.AutoHeight = (bool)resources.GetObject("sleIm_plaatsafw.Properties.AutoHeight");
			sleIm_plaatsafw.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			// 
			// sleIm_postcodeafw
			// 
			sleIm_postcodeafw.BindByName = true;
			resources.ApplyResources(sleIm_postcodeafw, "sleIm_postcodeafw");
			sleIm_postcodeafw.Name = "sleIm_postcodeafw";
			sleIm_postcodeafw.Properties.AutoHeight = (bool)resources.GetObject("sleIm_postcodeafw.Properties.AutoHeight");
			// 
			// lblPostcodePlaatsAfw
			// 
			resources.ApplyResources(lblPostcodePlaatsAfw, "lblPostcodePlaatsAfw");
			lblPostcodePlaatsAfw.Name = "lblPostcodePlaatsAfw";
			// 
			// lblAdresAfw
			// 
			resources.ApplyResources(lblAdresAfw, "lblAdresAfw");
			lblAdresAfw.Name = "lblAdresAfw";
			// 
			// slbIm_landoms
			// 
			slbIm_landoms.BindByName = true;
			slbIm_landoms.InlineDeleteKeyEnabled = true;
			resources.ApplyResources(slbIm_landoms, "slbIm_landoms");
			slbIm_landoms.Name = "slbIm_landoms";
			slbIm_landoms.OurReadOnly = true;
			slbIm_landoms.Properties.AutoHeight = (bool)resources.GetObject("slbIm_landoms.Properties.AutoHeight");
			editorButtonImageOptions7.EnableTransparency = false;
			editorButtonImageOptions8.SvgImage = Properties.Resources.RN40_ai_stars;
			editorButtonImageOptions8.SvgImageSize = new System.Drawing.Size(16, 16);
			slbIm_landoms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbIm_landoms.Properties.Buttons"), resources.GetString("slbIm_landoms.Properties.Buttons1"), (int)resources.GetObject("slbIm_landoms.Properties.Buttons2"), (bool)resources.GetObject("slbIm_landoms.Properties.Buttons3"), (bool)resources.GetObject("slbIm_landoms.Properties.Buttons4"), (bool)resources.GetObject("slbIm_landoms.Properties.Buttons5"), editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, resources.GetString("slbIm_landoms.Properties.Buttons6"), resources.GetObject("slbIm_landoms.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbIm_landoms.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbIm_landoms.Properties.Buttons9")), new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbIm_landoms.Properties.Buttons10"), resources.GetString("slbIm_landoms.Properties.Buttons11"), (int)resources.GetObject("slbIm_landoms.Properties.Buttons12"), (bool)resources.GetObject("slbIm_landoms.Properties.Buttons13"), (bool)resources.GetObject("slbIm_landoms.Properties.Buttons14"), (bool)resources.GetObject("slbIm_landoms.Properties.Buttons15"), editorButtonImageOptions8, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject29, serializableAppearanceObject30, serializableAppearanceObject31, serializableAppearanceObject32, resources.GetString("slbIm_landoms.Properties.Buttons16"), resources.GetObject("slbIm_landoms.Properties.Buttons17"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbIm_landoms.Properties.Buttons18"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbIm_landoms.Properties.Buttons19")) });
			slbIm_landoms.Properties.ReadOnly = true;
			slbIm_landoms.SelectedId = -1;
			slbIm_landoms.SelectedIdList = "";
			slbIm_landoms.ButtonClick += slbIm_landoms_ButtonClick;
			// 
			// slbIm_niveau
			// 
			slbIm_niveau.BindByName = true;
			slbIm_niveau.InlineDeleteKeyEnabled = true;
			resources.ApplyResources(slbIm_niveau, "slbIm_niveau");
			slbIm_niveau.Name = "slbIm_niveau";
			slbIm_niveau.OurReadOnly = true;
			slbIm_niveau.Properties.AutoHeight = (bool)resources.GetObject("slbIm_niveau.Properties.AutoHeight");
			editorButtonImageOptions9.EnableTransparency = false;
			slbIm_niveau.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbIm_niveau.Properties.Buttons"), resources.GetString("slbIm_niveau.Properties.Buttons1"), (int)resources.GetObject("slbIm_niveau.Properties.Buttons2"), (bool)resources.GetObject("slbIm_niveau.Properties.Buttons3"), (bool)resources.GetObject("slbIm_niveau.Properties.Buttons4"), (bool)resources.GetObject("slbIm_niveau.Properties.Buttons5"), editorButtonImageOptions9, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject33, serializableAppearanceObject34, serializableAppearanceObject35, serializableAppearanceObject36, resources.GetString("slbIm_niveau.Properties.Buttons6"), resources.GetObject("slbIm_niveau.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbIm_niveau.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbIm_niveau.Properties.Buttons9")) });
			slbIm_niveau.Properties.ReadOnly = true;
			slbIm_niveau.SelectedId = -1;
			slbIm_niveau.SelectedIdList = "";
			slbIm_niveau.ButtonClick += slbIm_niveau_ButtonClick;
			// 
			// sleIm_waarschuwen
			// 
			sleIm_waarschuwen.BindByName = true;
			resources.ApplyResources(sleIm_waarschuwen, "sleIm_waarschuwen");
			sleIm_waarschuwen.Name = "sleIm_waarschuwen";
			sleIm_waarschuwen.Properties.AutoHeight = (bool)resources.GetObject("sleIm_waarschuwen.Properties.AutoHeight");
			// 
			// lblWaarschuwen
			// 
			resources.ApplyResources(lblWaarschuwen, "lblWaarschuwen");
			lblWaarschuwen.Name = "lblWaarschuwen";
			// 
			// lblNiveau
			// 
			resources.ApplyResources(lblNiveau, "lblNiveau");
			lblNiveau.Name = "lblNiveau";
			// 
			// slbIm_uitlener
			// 
			slbIm_uitlener.BindByName = true;
			slbIm_uitlener.InlineDeleteKeyEnabled = true;
			resources.ApplyResources(slbIm_uitlener, "slbIm_uitlener");
			slbIm_uitlener.Name = "slbIm_uitlener";
			slbIm_uitlener.OurReadOnly = true;
			slbIm_uitlener.Properties.AutoHeight = (bool)resources.GetObject("slbIm_uitlener.Properties.AutoHeight");
			editorButtonImageOptions10.EnableTransparency = false;
			slbIm_uitlener.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbIm_uitlener.Properties.Buttons"), resources.GetString("slbIm_uitlener.Properties.Buttons1"), (int)resources.GetObject("slbIm_uitlener.Properties.Buttons2"), (bool)resources.GetObject("slbIm_uitlener.Properties.Buttons3"), (bool)resources.GetObject("slbIm_uitlener.Properties.Buttons4"), (bool)resources.GetObject("slbIm_uitlener.Properties.Buttons5"), editorButtonImageOptions10, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject37, serializableAppearanceObject38, serializableAppearanceObject39, serializableAppearanceObject40, resources.GetString("slbIm_uitlener.Properties.Buttons6"), resources.GetObject("slbIm_uitlener.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbIm_uitlener.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbIm_uitlener.Properties.Buttons9")) });
			slbIm_uitlener.Properties.ReadOnly = true;
			slbIm_uitlener.SelectedId = -1;
			slbIm_uitlener.SelectedIdList = "";
			slbIm_uitlener.ButtonClick += slbIm_uitlener_ButtonClick;
			// 
			// grpStatus
			// 
			resources.ApplyResources(grpStatus, "grpStatus");
			grpStatus.Controls.Add(lnkStatusIgnoreMatch);
			grpStatus.Controls.Add(lnkStatusCancelSelection);
			grpStatus.Controls.Add(lnkStatusSelectUzk);
			grpStatus.Controls.Add(lnkStatusOpenUzk);
			grpStatus.Controls.Add(lblStatusInfo);
			grpStatus.Name = "grpStatus";
			// 
			// lnkStatusIgnoreMatch
			// 
			lnkStatusIgnoreMatch.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(lnkStatusIgnoreMatch, "lnkStatusIgnoreMatch");
			lnkStatusIgnoreMatch.Name = "lnkStatusIgnoreMatch";
			lnkStatusIgnoreMatch.Click += lnkStatusIgnoreMatch_Click;
			// 
			// lnkStatusCancelSelection
			// 
			lnkStatusCancelSelection.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(lnkStatusCancelSelection, "lnkStatusCancelSelection");
			lnkStatusCancelSelection.Name = "lnkStatusCancelSelection";
			lnkStatusCancelSelection.Click += lnkStatusCancelSelection_Click;
			// 
			// lnkStatusSelectUzk
			// 
			lnkStatusSelectUzk.Appearance.Options.UseTextOptions = true;
			lnkStatusSelectUzk.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			resources.ApplyResources(lnkStatusSelectUzk, "lnkStatusSelectUzk");
			lnkStatusSelectUzk.Cursor = System.Windows.Forms.Cursors.Hand;
			lnkStatusSelectUzk.Name = "lnkStatusSelectUzk";
			lnkStatusSelectUzk.Click += lnkStatusSelectUzk_Click;
			// 
			// lnkStatusOpenUzk
			// 
			lnkStatusOpenUzk.Cursor = System.Windows.Forms.Cursors.Hand;
			resources.ApplyResources(lnkStatusOpenUzk, "lnkStatusOpenUzk");
			lnkStatusOpenUzk.Name = "lnkStatusOpenUzk";
			lnkStatusOpenUzk.Click += lnkStatusOpenUzk_Click;
			// 
			// lblStatusInfo
			// 
			resources.ApplyResources(lblStatusInfo, "lblStatusInfo");
			lblStatusInfo.Name = "lblStatusInfo";
			// 
			// slbIm_Natiooms
			// 
			slbIm_Natiooms.BindByName = true;
			slbIm_Natiooms.InlineDeleteKeyEnabled = true;
			resources.ApplyResources(slbIm_Natiooms, "slbIm_Natiooms");
			slbIm_Natiooms.Name = "slbIm_Natiooms";
			slbIm_Natiooms.OurReadOnly = true;
			slbIm_Natiooms.Properties.AutoHeight = (bool)resources.GetObject("slbIm_Natiooms.Properties.AutoHeight");
			editorButtonImageOptions11.EnableTransparency = false;
			editorButtonImageOptions12.SvgImage = Properties.Resources.RN40_ai_stars;
			editorButtonImageOptions12.SvgImageSize = new System.Drawing.Size(16, 16);
			slbIm_Natiooms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbIm_Natiooms.Properties.Buttons"), resources.GetString("slbIm_Natiooms.Properties.Buttons1"), (int)resources.GetObject("slbIm_Natiooms.Properties.Buttons2"), (bool)resources.GetObject("slbIm_Natiooms.Properties.Buttons3"), (bool)resources.GetObject("slbIm_Natiooms.Properties.Buttons4"), (bool)resources.GetObject("slbIm_Natiooms.Properties.Buttons5"), editorButtonImageOptions11, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject41, serializableAppearanceObject42, serializableAppearanceObject43, serializableAppearanceObject44, resources.GetString("slbIm_Natiooms.Properties.Buttons6"), resources.GetObject("slbIm_Natiooms.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbIm_Natiooms.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbIm_Natiooms.Properties.Buttons9")), new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbIm_Natiooms.Properties.Buttons10"), resources.GetString("slbIm_Natiooms.Properties.Buttons11"), (int)resources.GetObject("slbIm_Natiooms.Properties.Buttons12"), (bool)resources.GetObject("slbIm_Natiooms.Properties.Buttons13"), (bool)resources.GetObject("slbIm_Natiooms.Properties.Buttons14"), (bool)resources.GetObject("slbIm_Natiooms.Properties.Buttons15"), editorButtonImageOptions12, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject45, serializableAppearanceObject46, serializableAppearanceObject47, serializableAppearanceObject48, resources.GetString("slbIm_Natiooms.Properties.Buttons16"), resources.GetObject("slbIm_Natiooms.Properties.Buttons17"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbIm_Natiooms.Properties.Buttons18"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbIm_Natiooms.Properties.Buttons19")) });
			slbIm_Natiooms.Properties.ReadOnly = true;
			slbIm_Natiooms.SelectedId = -1;
			slbIm_Natiooms.SelectedIdList = "";
			slbIm_Natiooms.ButtonClick += slbIm_Natiooms_ButtonClick;
			// 
			// slbIm_geboorteland
			// 
			slbIm_geboorteland.BindByName = true;
			slbIm_geboorteland.InlineDeleteKeyEnabled = true;
			resources.ApplyResources(slbIm_geboorteland, "slbIm_geboorteland");
			slbIm_geboorteland.Name = "slbIm_geboorteland";
			slbIm_geboorteland.OurReadOnly = true;
			slbIm_geboorteland.Properties.AutoHeight = (bool)resources.GetObject("slbIm_geboorteland.Properties.AutoHeight");
			editorButtonImageOptions13.EnableTransparency = false;
			editorButtonImageOptions14.SvgImage = Properties.Resources.RN40_ai_stars;
			editorButtonImageOptions14.SvgImageSize = new System.Drawing.Size(16, 16);
			slbIm_geboorteland.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbIm_geboorteland.Properties.Buttons"), resources.GetString("slbIm_geboorteland.Properties.Buttons1"), (int)resources.GetObject("slbIm_geboorteland.Properties.Buttons2"), (bool)resources.GetObject("slbIm_geboorteland.Properties.Buttons3"), (bool)resources.GetObject("slbIm_geboorteland.Properties.Buttons4"), (bool)resources.GetObject("slbIm_geboorteland.Properties.Buttons5"), editorButtonImageOptions13, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject49, serializableAppearanceObject50, serializableAppearanceObject51, serializableAppearanceObject52, resources.GetString("slbIm_geboorteland.Properties.Buttons6"), resources.GetObject("slbIm_geboorteland.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbIm_geboorteland.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbIm_geboorteland.Properties.Buttons9")), new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbIm_geboorteland.Properties.Buttons10"), resources.GetString("slbIm_geboorteland.Properties.Buttons11"), (int)resources.GetObject("slbIm_geboorteland.Properties.Buttons12"), (bool)resources.GetObject("slbIm_geboorteland.Properties.Buttons13"), (bool)resources.GetObject("slbIm_geboorteland.Properties.Buttons14"), (bool)resources.GetObject("slbIm_geboorteland.Properties.Buttons15"), editorButtonImageOptions14, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject53, serializableAppearanceObject54, serializableAppearanceObject55, serializableAppearanceObject56, resources.GetString("slbIm_geboorteland.Properties.Buttons16"), resources.GetObject("slbIm_geboorteland.Properties.Buttons17"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbIm_geboorteland.Properties.Buttons18"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbIm_geboorteland.Properties.Buttons19")) });
			slbIm_geboorteland.Properties.ReadOnly = true;
			slbIm_geboorteland.SelectedId = -1;
			slbIm_geboorteland.SelectedIdList = "";
			slbIm_geboorteland.ButtonClick += slbIm_geboorteland_ButtonClick;
			// 
			// lblUitleen
			// 
			resources.ApplyResources(lblUitleen, "lblUitleen");
			lblUitleen.Name = "lblUitleen";
			// 
			// lblGeboorteLand
			// 
			resources.ApplyResources(lblGeboorteLand, "lblGeboorteLand");
			lblGeboorteLand.Name = "lblGeboorteLand";
			// 
			// tabFiles
			// 
			resources.ApplyResources(tabFiles, "tabFiles");
			tabFiles.Controls.Add(sleIm_map);
			tabFiles.Controls.Add(psbFileDelete);
			tabFiles.Controls.Add(psbFileRename);
			tabFiles.Controls.Add(psbFileOpen);
			tabFiles.Controls.Add(lblIm_map);
			tabFiles.Controls.Add(grdBestanden);
			tabFiles.Name = "tabFiles";
			// 
			// sleIm_map
			// 
			sleIm_map.BindByName = true;
			resources.ApplyResources(sleIm_map, "sleIm_map");
			sleIm_map.Name = "sleIm_map";
			sleIm_map.Properties.AutoHeight = (bool)resources.GetObject("sleIm_map.Properties.AutoHeight");
			// 
			// psbFileDelete
			// 
			resources.ApplyResources(psbFileDelete, "psbFileDelete");
			psbFileDelete.Name = "psbFileDelete";
			psbFileDelete.Click += psbFileDelete_Click;
			// 
			// psbFileRename
			// 
			resources.ApplyResources(psbFileRename, "psbFileRename");
			psbFileRename.Name = "psbFileRename";
			psbFileRename.Click += psbFileRename_Click;
			// 
			// psbFileOpen
			// 
			resources.ApplyResources(psbFileOpen, "psbFileOpen");
			psbFileOpen.Name = "psbFileOpen";
			psbFileOpen.Click += psbOpen_Click;
			// 
			// lblIm_map
			// 
			resources.ApplyResources(lblIm_map, "lblIm_map");
			lblIm_map.Name = "lblIm_map";
			// 
			// grdBestanden
			// 
			resources.ApplyResources(grdBestanden, "grdBestanden");
			grdBestanden.CustomSortColumnNames = null;
			grdBestanden.MainView = grvBestanden;
			grdBestanden.Name = "grdBestanden";
			grdBestanden.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvBestanden });
			grdBestanden.OurChoose += psbOpen_Click;
			// 
			// grvBestanden
			// 
			grvBestanden.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colnaamdef, coldoctype, coldocsubtype });
			grvBestanden.GridControl = grdBestanden;
			grvBestanden.Name = "grvBestanden";
			grvBestanden.OptionsView.ColumnAutoWidth = false;
			// 
			// colnaamdef
			// 
			resources.ApplyResources(colnaamdef, "colnaamdef");
			colnaamdef.FieldName = "naamdef";
			colnaamdef.Name = "colnaamdef";
			// 
			// coldoctype
			// 
			resources.ApplyResources(coldoctype, "coldoctype");
			coldoctype.FieldName = "doctype";
			coldoctype.Name = "coldoctype";
			// 
			// coldocsubtype
			// 
			resources.ApplyResources(coldocsubtype, "coldocsubtype");
			coldocsubtype.FieldName = "docsubtype";
			coldocsubtype.Name = "coldocsubtype";
			// 
			// tabFuncties
			// 
			resources.ApplyResources(tabFuncties, "tabFuncties");
			tabFuncties.Controls.Add(psbFunctieDelete);
			tabFuncties.Controls.Add(psbFunctieRename);
			tabFuncties.Controls.Add(grdFuncties);
			tabFuncties.Name = "tabFuncties";
			// 
			// psbFunctieDelete
			// 
			resources.ApplyResources(psbFunctieDelete, "psbFunctieDelete");
			psbFunctieDelete.Name = "psbFunctieDelete";
			psbFunctieDelete.Click += psbFunctieDelete_Click;
			// 
			// psbFunctieRename
			// 
			resources.ApplyResources(psbFunctieRename, "psbFunctieRename");
			psbFunctieRename.Name = "psbFunctieRename";
			psbFunctieRename.Click += psbFunctieRename_Click;
			// 
			// grdFuncties
			// 
			resources.ApplyResources(grdFuncties, "grdFuncties");
			grdFuncties.CustomSortColumnNames = null;
			grdFuncties.MainView = grvFuncties;
			grdFuncties.Name = "grdFuncties";
			grdFuncties.UseEmbeddedNavigator = true;
			grdFuncties.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvFuncties });
			// 
			// grvFuncties
			// 
			grvFuncties.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colFu_oms });
			grvFuncties.GridControl = grdFuncties;
			grvFuncties.Name = "grvFuncties";
			grvFuncties.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			grvFuncties.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
			grvFuncties.OptionsView.ColumnAutoWidth = false;
			// 
			// colFu_oms
			// 
			resources.ApplyResources(colFu_oms, "colFu_oms");
			colFu_oms.FieldName = "fu_oms";
			colFu_oms.Name = "colFu_oms";
			colFu_oms.OptionsFilter.AllowFilter = false;
			// 
			// tabCerti
			// 
			resources.ApplyResources(tabCerti, "tabCerti");
			tabCerti.Controls.Add(psbCertDelete);
			tabCerti.Controls.Add(psbCertRename);
			tabCerti.Controls.Add(grdCertificaten);
			tabCerti.Name = "tabCerti";
			// 
			// psbCertDelete
			// 
			resources.ApplyResources(psbCertDelete, "psbCertDelete");
			psbCertDelete.Name = "psbCertDelete";
			psbCertDelete.Click += psbCertDelete_Click;
			// 
			// psbCertRename
			// 
			resources.ApplyResources(psbCertRename, "psbCertRename");
			psbCertRename.Name = "psbCertRename";
			psbCertRename.Click += psbCertRename_Click;
			// 
			// grdCertificaten
			// 
			resources.ApplyResources(grdCertificaten, "grdCertificaten");
			grdCertificaten.CustomSortColumnNames = null;
			grdCertificaten.MainView = grvCertificaten;
			grdCertificaten.Name = "grdCertificaten";
			grdCertificaten.UseEmbeddedNavigator = true;
			grdCertificaten.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvCertificaten });
			// 
			// grvCertificaten
			// 
			grvCertificaten.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colcr_oms, colnr, colgeldigtot });
			grvCertificaten.GridControl = grdCertificaten;
			grvCertificaten.Name = "grvCertificaten";
			grvCertificaten.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
			grvCertificaten.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
			grvCertificaten.OptionsView.ColumnAutoWidth = false;
			grvCertificaten.CellValueChanged += grvCertificaten_CellValueChanged;
			// 
			// colcr_oms
			// 
			resources.ApplyResources(colcr_oms, "colcr_oms");
			colcr_oms.FieldName = "cr_oms";
			colcr_oms.Name = "colcr_oms";
			colcr_oms.OptionsFilter.AllowFilter = false;
			// 
			// colnr
			// 
			resources.ApplyResources(colnr, "colnr");
			colnr.FieldName = "nr";
			colnr.Name = "colnr";
			colnr.OptionsColumn.AllowEdit = false;
			colnr.OptionsFilter.AllowFilter = false;
			// 
			// colgeldigtot
			// 
			resources.ApplyResources(colgeldigtot, "colgeldigtot");
			colgeldigtot.DisplayFormat.FormatString = "dd-MM-yyyy";
			colgeldigtot.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			colgeldigtot.FieldName = "geldigtot";
			colgeldigtot.Name = "colgeldigtot";
			colgeldigtot.OptionsColumn.AllowEdit = false;
			colgeldigtot.OptionsFilter.AllowFilter = false;
			// 
			// tabOpleid
			// 
			resources.ApplyResources(tabOpleid, "tabOpleid");
			tabOpleid.Controls.Add(grdOpleid);
			tabOpleid.Name = "tabOpleid";
			// 
			// grdOpleid
			// 
			resources.ApplyResources(grdOpleid, "grdOpleid");
			grdOpleid.CustomSortColumnNames = null;
			grdOpleid.MainView = grvOpleid;
			grdOpleid.Name = "grdOpleid";
			grdOpleid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemButtonEdit1 });
			grdOpleid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvOpleid });
			// 
			// grvOpleid
			// 
			grvOpleid.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			grvOpleid.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colOpleidNaam, colInstituut, colPeriode, colVoltooid, colOpleidIdDisplay });
			gridFormatRule1.Column = colOpleidIdDisplay;
			gridFormatRule1.ColumnApplyTo = colOpleidNaam;
			gridFormatRule1.Name = "Format1";
			formatConditionIconSet1.CategoryName = "Symbols";
			formatConditionIconSetIcon1.PredefinedName = "Symbols23_3.png";
			formatConditionIconSetIcon1.Value = new decimal(new int[] { 10000, 0, 0, 0 });
			formatConditionIconSetIcon1.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
			formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
			formatConditionIconSet1.Name = "Symbols3Circled";
			formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
			gridFormatRule1.Rule = formatConditionRuleIconSet1;
			grvOpleid.FormatRules.Add(gridFormatRule1);
			grvOpleid.GridControl = grdOpleid;
			grvOpleid.Name = "grvOpleid";
			grvOpleid.CellValueChanged += grvOpleid_CellValueChanged;
			// 
			// colInstituut
			// 
			resources.ApplyResources(colInstituut, "colInstituut");
			colInstituut.FieldName = "Instituut";
			colInstituut.Name = "colInstituut";
			colInstituut.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			colInstituut.OptionsFilter.AllowFilter = false;
			// 
			// colPeriode
			// 
			resources.ApplyResources(colPeriode, "colPeriode");
			colPeriode.FieldName = "Periode";
			colPeriode.Name = "colPeriode";
			colPeriode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			colPeriode.OptionsFilter.AllowFilter = false;
			// 
			// colVoltooid
			// 
			resources.ApplyResources(colVoltooid, "colVoltooid");
			colVoltooid.FieldName = "Voltooid";
			colVoltooid.Name = "colVoltooid";
			colVoltooid.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			colVoltooid.OptionsFilter.AllowFilter = false;
			// 
			// tabErvaring
			// 
			resources.ApplyResources(tabErvaring, "tabErvaring");
			tabErvaring.Controls.Add(grdErvaring);
			tabErvaring.Name = "tabErvaring";
			// 
			// grdErvaring
			// 
			resources.ApplyResources(grdErvaring, "grdErvaring");
			grdErvaring.CustomSortColumnNames = null;
			grdErvaring.MainView = grvErvaring;
			grdErvaring.Name = "grdErvaring";
			grdErvaring.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { repositoryItemMemoEdit1 });
			grdErvaring.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { grvErvaring });
			// 
			// grvErvaring
			// 
			grvErvaring.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			grvErvaring.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colue_bedrijf, colue_plaats, colue_periode, colfunctie, gridColumn1 });
			grvErvaring.GridControl = grdErvaring;
			grvErvaring.Name = "grvErvaring";
			// 
			// colue_bedrijf
			// 
			colue_bedrijf.AppearanceCell.Options.UseTextOptions = true;
			colue_bedrijf.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			resources.ApplyResources(colue_bedrijf, "colue_bedrijf");
			colue_bedrijf.FieldName = "Bedrijf";
			colue_bedrijf.Name = "colue_bedrijf";
			colue_bedrijf.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			colue_bedrijf.OptionsColumn.FixedWidth = true;
			colue_bedrijf.OptionsFilter.AllowFilter = false;
			// 
			// colue_plaats
			// 
			colue_plaats.AppearanceCell.Options.UseTextOptions = true;
			colue_plaats.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			resources.ApplyResources(colue_plaats, "colue_plaats");
			colue_plaats.FieldName = "Plaats";
			colue_plaats.Name = "colue_plaats";
			colue_plaats.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			colue_plaats.OptionsColumn.FixedWidth = true;
			colue_plaats.OptionsFilter.AllowFilter = false;
			// 
			// colue_periode
			// 
			colue_periode.AppearanceCell.Options.UseTextOptions = true;
			colue_periode.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			resources.ApplyResources(colue_periode, "colue_periode");
			colue_periode.FieldName = "Periode";
			colue_periode.Name = "colue_periode";
			colue_periode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			colue_periode.OptionsColumn.FixedWidth = true;
			colue_periode.OptionsFilter.AllowFilter = false;
			// 
			// colfunctie
			// 
			colfunctie.AppearanceCell.Options.UseTextOptions = true;
			colfunctie.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			resources.ApplyResources(colfunctie, "colfunctie");
			colfunctie.FieldName = "Functie";
			colfunctie.Name = "colfunctie";
			colfunctie.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
			colfunctie.OptionsColumn.FixedWidth = true;
			colfunctie.OptionsFilter.AllowFilter = false;
			// 
			// gridColumn1
			// 
			resources.ApplyResources(gridColumn1, "gridColumn1");
			gridColumn1.ColumnEdit = repositoryItemMemoEdit1;
			gridColumn1.FieldName = "Werkzaamheden";
			gridColumn1.Name = "gridColumn1";
			// 
			// repositoryItemMemoEdit1
			// 
			repositoryItemMemoEdit1.Name = "repositoryItemMemoEdit1";
			// 
			// tabContact
			// 
			resources.ApplyResources(tabContact, "tabContact");
			tabContact.Controls.Add(mleIm_contactmemo);
			tabContact.Name = "tabContact";
			// 
			// mleIm_contactmemo
			// 
			mleIm_contactmemo.BindByName = true;
			resources.ApplyResources(mleIm_contactmemo, "mleIm_contactmemo");
			mleIm_contactmemo.Name = "mleIm_contactmemo";
			// 
			// FormImportUzkEdit
			// 
			resources.ApplyResources(this, "$this");
			Controls.Add(tabControl);
			Controls.Add(sleIm_geslachtchar);
			Controls.Add(sleIm_tussen);
			Controls.Add(sleIm_init);
			Controls.Add(sleIm_voornaam);
			Controls.Add(sleIm_naam);
			Controls.Add(lblGeslacht);
			Controls.Add(lblNaam);
			Controls.Add(lblRoepnaam);
			Controls.Add(psbOk);
			HelpTopic = "Importeren_medewerkers.htm";
			Name = "FormImportUzkEdit";
			OurBeforeShow += BeforeShow;
			((System.ComponentModel.ISupportInitialize)repositoryItemButtonEdit1).EndInit();
			((System.ComponentModel.ISupportInitialize)psbOk).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_toev.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_toev).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_huisnr.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_huisnr).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_tussen.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_tussen).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_geboorte.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_geboorte.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_geboorte).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_telefoon3.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_telefoon3).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_telefoon2.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_telefoon2).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_init.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_init).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_voornaam.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_voornaam).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_sofinr.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_sofinr).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_paspoort.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_paspoort).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_telefoon1.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_telefoon1).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_persnr.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_persnr).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_plaats.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_plaats).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_postcode.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_postcode).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_naam.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_naam).EndInit();
			((System.ComponentModel.ISupportInitialize)cmbIm_filiaal.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)cmbIm_filiaal).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_geslachtchar.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_geslachtchar).EndInit();
			((System.ComponentModel.ISupportInitialize)chbFiliaal.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_geboorteplaats.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_geboorteplaats).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_email.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_email).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_inschrijfdat.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_inschrijfdat.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_inschrijfdat).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_paspoortdat.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_paspoortdat.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_paspoortdat).EndInit();
			((System.ComponentModel.ISupportInitialize)tabControl).EndInit();
			tabControl.ResumeLayout(false);
			tabAlg.ResumeLayout(false);
			tabAlg.PerformLayout();
			((System.ComponentModel.ISupportInitialize)slbIm_adresafw.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_adresafw).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_adres.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_adres).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_t.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_t).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_eigenvervoer.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_eigenvervoer).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_de.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_de).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_ce.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_ce).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_be.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_be).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_d.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_d).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_c.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_c).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_b.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_b).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_a.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbw_a).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_bemiddel.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_bemiddel).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_uurloon.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_uurloon).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_zorgpolis.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_zorgpolis).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_zorgverz.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_zorgverz).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbwgeldig.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbwgeldig.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbwgeldig).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbwnr.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_rbwnr).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_verblijfsverggeldig.Properties.CalendarTimeProperties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_verblijfsverggeldig.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_verblijfsverggeldig).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_verblijfsverg.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_verblijfsverg).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_bic.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_bic).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_betalingplaats.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_betalingplaats).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_betalingnaam.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_betalingnaam).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_iban.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_iban).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_landomsafw.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_landomsafw).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_toevafw.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_toevafw).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_huisnrafw.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_huisnrafw).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_plaatsafw.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_plaatsafw).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_postcodeafw.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_postcodeafw).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_landoms.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_landoms).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_niveau.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_niveau).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_waarschuwen.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_waarschuwen).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_uitlener.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_uitlener).EndInit();
			((System.ComponentModel.ISupportInitialize)grpStatus).EndInit();
			grpStatus.ResumeLayout(false);
			grpStatus.PerformLayout();
			((System.ComponentModel.ISupportInitialize)slbIm_Natiooms.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_Natiooms).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_geboorteland.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)slbIm_geboorteland).EndInit();
			tabFiles.ResumeLayout(false);
			tabFiles.PerformLayout();
			((System.ComponentModel.ISupportInitialize)sleIm_map.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)sleIm_map).EndInit();
			((System.ComponentModel.ISupportInitialize)psbFileDelete).EndInit();
			((System.ComponentModel.ISupportInitialize)psbFileRename).EndInit();
			((System.ComponentModel.ISupportInitialize)psbFileOpen).EndInit();
			((System.ComponentModel.ISupportInitialize)grdBestanden).EndInit();
			((System.ComponentModel.ISupportInitialize)grvBestanden).EndInit();
			tabFuncties.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)psbFunctieDelete).EndInit();
			((System.ComponentModel.ISupportInitialize)psbFunctieRename).EndInit();
			((System.ComponentModel.ISupportInitialize)grdFuncties).EndInit();
			((System.ComponentModel.ISupportInitialize)grvFuncties).EndInit();
			tabCerti.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)psbCertDelete).EndInit();
			((System.ComponentModel.ISupportInitialize)psbCertRename).EndInit();
			((System.ComponentModel.ISupportInitialize)grdCertificaten).EndInit();
			((System.ComponentModel.ISupportInitialize)grvCertificaten).EndInit();
			tabOpleid.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)grdOpleid).EndInit();
			((System.ComponentModel.ISupportInitialize)grvOpleid).EndInit();
			tabErvaring.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)grdErvaring).EndInit();
			((System.ComponentModel.ISupportInitialize)grvErvaring).EndInit();
			((System.ComponentModel.ISupportInitialize)repositoryItemMemoEdit1).EndInit();
			tabContact.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)mleIm_contactmemo.Properties).EndInit();
			((System.ComponentModel.ISupportInitialize)mleIm_contactmemo).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
