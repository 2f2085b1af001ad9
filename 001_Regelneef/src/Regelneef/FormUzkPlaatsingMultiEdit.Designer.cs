namespace Regelneef
{
    public partial class FormUzkPlaatsingMultiEdit : FormAppBase
    {
        /// <summary>
        /// Vereiste methode voor de ontwerpfunctie
        /// -Wijzig de inhoud van deze methode niet met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkPlaatsingMultiEdit));
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.Data.DataColumn dataColumn1 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn2 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn3 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn4 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn5 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn6 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn7 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn8 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn9 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn10 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn11 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn12 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn13 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn14 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn15 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn16 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn17 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn18 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn19 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn20 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn21 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn22 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn23 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn24 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn25 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn26 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn27 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn28 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn29 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn30 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn31 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn32 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn33 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn34 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn35 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn36 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn37 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn38 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn39 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn40 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn41 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn42 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn43 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn44 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn45 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn46 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn47 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn48 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn49 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn50 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn51 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn52 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn53 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn54 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn55 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn56 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn57 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn58 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn59 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn60 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn61 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn62 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn63 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn64 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn65 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn66 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn67 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn68 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn69 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn70 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn71 = new System.Data.DataColumn();
            System.Data.DataColumn dataColumn72 = new System.Data.DataColumn();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions slbKl_naamProperties_EditorButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject slbKl_naamProperties_SelectEnabledButton_Appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbKl_naamProperties_SelectEnabledButton_AppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbKl_naamProperties_SelectEnabledButton_AppearanceFocused = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbKl_naamProperties_SelectEnabledButton_AppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions slbFu_omsProperties_EditorButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject slbFu_omsProperties_SelectEnabledButton_Appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbFu_omsProperties_SelectEnabledButton_AppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbFu_omsProperties_SelectEnabledButton_AppearanceFocused = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbFu_omsProperties_SelectEnabledButton_AppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions slbUi_naamProperties_EditorButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject slbUi_naamProperties_SelectEnabledButton_Appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbUi_naamProperties_SelectEnabledButton_AppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbUi_naamProperties_SelectEnabledButton_AppearanceFocused = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbUi_naamProperties_SelectEnabledButton_AppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions slbBm_naamProperties_EditorButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject slbBm_naamProperties_SelectEnabledButton_Appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbBm_naamProperties_SelectEnabledButton_AppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbBm_naamProperties_SelectEnabledButton_AppearanceFocused = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbBm_naamProperties_SelectEnabledButton_AppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions slbCa_omsProperties_EditorButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject slbCa_omsProperties_SelectEnabledButton_Appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbCa_omsProperties_SelectEnabledButton_AppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbCa_omsProperties_SelectEnabledButton_AppearanceFocused = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbCa_omsProperties_SelectEnabledButton_AppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions slbBt_omsProperties_EditorButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject slbBt_omsProperties_SelectEnabledButton_Appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbBt_omsProperties_SelectEnabledButton_AppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbBt_omsProperties_SelectEnabledButton_AppearanceFocused = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbBt_omsProperties_SelectEnabledButton_AppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions slbBv_omsProperties_EditorButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject slbBv_omsProperties_SelectEnabledButton_Appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbBv_omsProperties_SelectEnabledButton_AppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbBv_omsProperties_SelectEnabledButton_AppearanceFocused = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbBv_omsProperties_SelectEnabledButton_AppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions slbAv_omsProperties_EditorButtonImageOptions = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject slbAv_omsProperties_SelectEnabledButton_Appearance = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbAv_omsProperties_SelectEnabledButton_AppearanceDisabled = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbAv_omsProperties_SelectEnabledButton_AppearanceFocused = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject slbAv_omsProperties_SelectEnabledButton_AppearancePressed = new DevExpress.Utils.SerializableAppearanceObject();
            gridViewPlaatsingMsg = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            grdPlaatsing = new WelveVio.OurXtraGrid();
            grvPlaatsing = new DevExpress.XtraGrid.Views.Grid.GridView();
            coluzknaam = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_start = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_eind = new DevExpress.XtraGrid.Columns.GridColumn();
            colkl_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_contactpersoon = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_locatie = new DevExpress.XtraGrid.Columns.GridColumn();
            colfu_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_werk = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_evaluatie = new DevExpress.XtraGrid.Columns.GridColumn();
            colbm_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            colui_naam = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_uurloon = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_toeslagloon = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_nettoverg = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_kostprijs = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_tarief = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_eigtrans = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_eigaccom = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_eigpbm = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_eigenbijdrage = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_afstandwoonwerk = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_kmverg = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_werktijden = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_ordernr = new DevExpress.XtraGrid.Columns.GridColumn();
            colbt_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            colbv_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_opdrachttek = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_uitzendbevesttek = new DevExpress.XtraGrid.Columns.GridColumn();
            colft_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_functiegroep_a = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_functiegroep_b = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_functiegroep_c = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_functiegroep = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_periodiek = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_opmerk = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_reisurenverg = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_aanvangscontrole = new DevExpress.XtraGrid.Columns.GridColumn();
            colav_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_caoinlener = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_caouren = new DevExpress.XtraGrid.Columns.GridColumn();
            colleeftijd = new DevExpress.XtraGrid.Columns.GridColumn();
            colca_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_uurlooncao = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_zzp = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_OpdrachtTekDat = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_UitzendBevestTekDat = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_AanvangsControleDat = new DevExpress.XtraGrid.Columns.GridColumn();
            colpl_fee = new DevExpress.XtraGrid.Columns.GridColumn();
            colPl_basisOvkDat = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEditBedrag = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            repositoryItemButtonEdit_pl_uurloon = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            psbOk = new WelveVio.OurButton();
            psbCancel = new WelveVio.OurButton();
            txtPl_start = new DevExpress.XtraEditors.LabelControl();
            slePl_start = new WelveVio.OurDateEdit();
            txtPl_eind = new DevExpress.XtraEditors.LabelControl();
            slePl_eind = new WelveVio.OurDateEdit();
            txtKl_naam = new DevExpress.XtraEditors.LabelControl();
            txtFu_oms = new DevExpress.XtraEditors.LabelControl();
            txtPl_locatie = new DevExpress.XtraEditors.LabelControl();
            slbKl_naam = new WelveVio.OurButtonEdit();
            slbFu_oms = new WelveVio.OurButtonEdit();
            txtPl_kostprijs = new DevExpress.XtraEditors.LabelControl();
            txtPl_uurloon = new DevExpress.XtraEditors.LabelControl();
            slePl_kostprijs = new WelveVio.OurTextEditNum();
            slePl_uurloon = new WelveVio.OurTextEditNum();
            slePl_tarief = new WelveVio.OurTextEditNum();
            txtPl_contactpersoon = new DevExpress.XtraEditors.LabelControl();
            cmbPl_contactpersoon = new WelveVio.OurComboBoxEdit();
            txtUi_naam = new DevExpress.XtraEditors.LabelControl();
            txtBm_naam = new DevExpress.XtraEditors.LabelControl();
            slbUi_naam = new WelveVio.OurButtonEdit();
            slbBm_naam = new WelveVio.OurButtonEdit();
            txtPl_eigtrans = new DevExpress.XtraEditors.LabelControl();
            slePl_eigenbijdrage = new WelveVio.OurTextEditNum();
            cmbPl_locatie = new WelveVio.OurComboBoxEdit();
            txtPl_werk = new DevExpress.XtraEditors.LabelControl();
            slePl_werk = new WelveVio.OurTextEdit();
            cmbPl_evaluatie = new WelveVio.OurComboBoxEdit();
            txtPl_evaluatie = new DevExpress.XtraEditors.LabelControl();
            slePl_eigpbm = new WelveVio.OurTextEditNum();
            slePl_eigaccom = new WelveVio.OurTextEditNum();
            slePl_eigtrans = new WelveVio.OurTextEditNum();
            txtPl_eigenbijdrage = new DevExpress.XtraEditors.LabelControl();
            txtPl_eigpbm = new DevExpress.XtraEditors.LabelControl();
            txtPl_eigaccom = new DevExpress.XtraEditors.LabelControl();
            slePl_afstandwoonwerk = new WelveVio.OurTextEditNum();
            slePl_kmverg = new WelveVio.OurTextEditNum();
            txtPl_kmverg = new DevExpress.XtraEditors.LabelControl();
            txtPl_afstandwoonwerk = new DevExpress.XtraEditors.LabelControl();
            txtPl_toeslagloon = new DevExpress.XtraEditors.LabelControl();
            slePl_toeslagloon = new WelveVio.OurTextEditNum();
            plaatsing = new System.Data.DataTable();
            dataColumn73 = new System.Data.DataColumn();
            dataColumn74 = new System.Data.DataColumn();
            dataColumn75 = new System.Data.DataColumn();
            dataColumn76 = new System.Data.DataColumn();
            dataColumn77 = new System.Data.DataColumn();
            dataColumn78 = new System.Data.DataColumn();
            txtMultiValueColor = new DevExpress.XtraEditors.LabelControl();
            label17 = new DevExpress.XtraEditors.LabelControl();
            sleMultiValueColor = new WelveVio.OurTextEdit();
            sleColumnWillChangeColor = new WelveVio.OurTextEdit();
            plaatsingmsg = new System.Data.DataTable();
            txtGridCaption = new DevExpress.XtraEditors.LabelControl();
            psbDelete = new WelveVio.OurButton();
            txtPl_werktijden = new DevExpress.XtraEditors.LabelControl();
            txtPl_ordernr = new DevExpress.XtraEditors.LabelControl();
            slePl_ordernr = new WelveVio.OurTextEdit();
            cmbPl_werktijden = new WelveVio.OurComboBoxEdit();
            psbNew = new WelveVio.OurButton();
            txtPl_nettoverg = new DevExpress.XtraEditors.LabelControl();
            slePl_nettoverg = new WelveVio.OurTextEditNum();
            lnkFillFieldsFromPlaatsing = new DevExpress.XtraEditors.HyperlinkLabelControl();
            slbBv_oms = new WelveVio.OurButtonEdit();
            txtBv_oms = new DevExpress.XtraEditors.LabelControl();
            slbBt_oms = new WelveVio.OurButtonEdit();
            txtBt_oms = new DevExpress.XtraEditors.LabelControl();
            psbKlantTarSelect = new WelveVio.OurButton();
            txtPl_tarief = new DevExpress.XtraEditors.LabelControl();
            tabControl = new DevExpress.XtraTab.XtraTabControl();
            tabAlg = new DevExpress.XtraTab.XtraTabPage();
            txtPl_basisOvkDat = new DevExpress.XtraEditors.LabelControl();
            slePl_basisOvkDat = new WelveVio.OurDateEdit();
            slePl_AanvangsControleDat = new WelveVio.OurDateEdit();
            slePl_UitzendBevestTekDat = new WelveVio.OurDateEdit();
            slePl_OpdrachtTekDat = new WelveVio.OurDateEdit();
            chbPl_zzp = new WelveVio.OurCheckBox();
            chbPl_aanvangscontrole = new WelveVio.OurCheckBox();
            txtPl_opmerk = new DevExpress.XtraEditors.LabelControl();
            slePl_opmerk = new WelveVio.OurTextEdit();
            slePl_periodiek = new WelveVio.OurSpinEdit();
            slePl_functiegroep = new WelveVio.OurSpinEdit();
            slePl_functiegroep_c = new WelveVio.OurSpinEdit();
            slePl_functiegroep_b = new WelveVio.OurSpinEdit();
            slePl_functiegroep_a = new WelveVio.OurSpinEdit();
            lblPl_periodiek = new DevExpress.XtraEditors.LabelControl();
            lblPl_functiegroep = new DevExpress.XtraEditors.LabelControl();
            lblPl_functiegroep_abc = new DevExpress.XtraEditors.LabelControl();
            cmbPl_ft_id = new WelveVio.OurLookUpEdit();
            lblPl_ft_id = new DevExpress.XtraEditors.LabelControl();
            chbPl_uitzendbevesttek = new WelveVio.OurCheckBox();
            chbPl_opdrachttek = new WelveVio.OurCheckBox();
            tabDagPlanning = new DevExpress.XtraTab.XtraTabPage();
            tabLoonTarief = new DevExpress.XtraTab.XtraTabPage();
            txtPl_fee = new DevExpress.XtraEditors.LabelControl();
            slePl_fee = new WelveVio.OurTextEditNum();
            psbUitleenTariefSelect = new WelveVio.OurButton();
            slePl_caouren = new WelveVio.OurTextEditNum();
            txtPl_uurlooncao = new DevExpress.XtraEditors.LabelControl();
            slePl_uurlooncao = new WelveVio.OurTextEditNum();
            txtCa_oms = new DevExpress.XtraEditors.LabelControl();
            slbCa_oms = new WelveVio.OurButtonEdit();
            chbUurloonPerRegel = new WelveVio.OurCheckBox();
            txtPl_caouren = new DevExpress.XtraEditors.LabelControl();
            chbPl_caoinlener = new WelveVio.OurCheckBox();
            txtPl_reisurenverg = new DevExpress.XtraEditors.LabelControl();
            slePl_reisurenverg = new WelveVio.OurTextEditNum();
            tabPerc = new DevExpress.XtraTab.XtraTabPage();
            grbPlaatsingPercToeslag = new DevExpress.XtraEditors.GroupControl();
            ctrlPlaatsingPercToeslag = new CtrlPlaatsingPerc();
            grbPlaatsingPercOverwerk = new DevExpress.XtraEditors.GroupControl();
            ctrlPlaatsingPercOverwerk = new CtrlPlaatsingPerc();
            tabLoonComp = new DevExpress.XtraTab.XtraTabPage();
            psbLoonCompDelete = new WelveVio.OurButton();
            psbLoonCompNew = new WelveVio.OurButton();
            grdPlaatsingLoonComp = new WelveVio.OurXtraGrid();
            grvPlaatsingLoonComp = new DevExpress.XtraGrid.Views.Grid.GridView();
            collc_code = new DevExpress.XtraGrid.Columns.GridColumn();
            colpc_factbedrag = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            colpc_loonbedrag = new DevExpress.XtraGrid.Columns.GridColumn();
            colpc_eenheidoms = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemTextEditEenheidOms = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            collc_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            collp_oms = new DevExpress.XtraGrid.Columns.GridColumn();
            repositoryItemComboBox = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            colpc_deleted = new DevExpress.XtraGrid.Columns.GridColumn();
            colpc_aantalauto = new DevExpress.XtraGrid.Columns.GridColumn();
            psbDocLink_Alg = new CtrlDocLinkButton();
            plaatsinglooncomp = new System.Data.DataTable();
            lnkEditKlant = new DevExpress.XtraEditors.HyperlinkLabelControl();
            txtAv_oms = new DevExpress.XtraEditors.LabelControl();
            slbAv_oms = new WelveVio.OurButtonEdit();
            lnkEditAanvraag = new DevExpress.XtraEditors.HyperlinkLabelControl();
            psbPl_eindPlus = new WelveVio.OurButton();
            psbEdit = new WelveVio.OurButton();
            txtSummary = new DevExpress.XtraEditors.LabelControl();
            psbUserLog = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlaatsingMsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBedrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_pl_uurloon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_start)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_start.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_start.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eind)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eind.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eind.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKl_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKl_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFu_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFu_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_kostprijs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_kostprijs.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_uurloon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_uurloon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_tarief)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_tarief.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_contactpersoon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_contactpersoon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUi_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUi_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBm_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBm_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eigenbijdrage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eigenbijdrage.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_locatie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_locatie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_werk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_werk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_evaluatie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_evaluatie.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eigpbm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eigpbm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eigaccom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eigaccom.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eigtrans)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eigtrans.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_afstandwoonwerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_afstandwoonwerk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_kmverg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_kmverg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_toeslagloon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_toeslagloon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plaatsing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMultiValueColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMultiValueColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleColumnWillChangeColor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleColumnWillChangeColor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plaatsingmsg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_ordernr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_ordernr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_werktijden)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_werktijden.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_nettoverg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_nettoverg.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBv_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBv_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBt_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBt_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbKlantTarSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabAlg.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_basisOvkDat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_basisOvkDat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_basisOvkDat.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_AanvangsControleDat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_AanvangsControleDat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_AanvangsControleDat.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_UitzendBevestTekDat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_UitzendBevestTekDat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_UitzendBevestTekDat.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_OpdrachtTekDat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_OpdrachtTekDat.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_OpdrachtTekDat.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPl_zzp.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPl_aanvangscontrole.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_opmerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_opmerk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_periodiek)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_periodiek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_functiegroep)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_functiegroep.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_functiegroep_c)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_functiegroep_c.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_functiegroep_b)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_functiegroep_b.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_functiegroep_a)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_functiegroep_a.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_ft_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_ft_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPl_uitzendbevesttek.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPl_opdrachttek.Properties)).BeginInit();
            this.tabLoonTarief.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_fee)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_fee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUitleenTariefSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_caouren)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_caouren.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_uurlooncao)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_uurlooncao.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCa_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCa_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUurloonPerRegel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPl_caoinlener.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_reisurenverg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_reisurenverg.Properties)).BeginInit();
            this.tabPerc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbPlaatsingPercToeslag)).BeginInit();
            this.grbPlaatsingPercToeslag.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grbPlaatsingPercOverwerk)).BeginInit();
            this.grbPlaatsingPercOverwerk.SuspendLayout();
            this.tabLoonComp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbLoonCompDelete)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbLoonCompNew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlaatsingLoonComp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsingLoonComp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditEenheidOms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plaatsinglooncomp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPl_eindPlus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUserLog)).BeginInit();
            this.SuspendLayout();
            this.MainDataSet.Tables.AddRange(new System.Data.DataTable[] {
            this.plaatsing,
            this.plaatsingmsg,
            this.plaatsinglooncomp});
            // 
            // gridViewPlaatsingMsg
            //
            this.gridViewPlaatsingMsg.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.gridViewPlaatsingMsg.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.gridColumn2 });
            this.gridViewPlaatsingMsg.GridControl = this.grdPlaatsing;
            this.gridViewPlaatsingMsg.Name = "gridViewPlaatsingMsg";
            this.gridViewPlaatsingMsg.OptionsDetail.AllowZoomDetail = false;
            this.gridViewPlaatsingMsg.OptionsDetail.ShowDetailTabs = false;
            this.gridViewPlaatsingMsg.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.gridViewPlaatsingMsg_RowCellStyle);
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "pm_msg";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.OptionsFilter.AllowFilter = false;
            // 
            // grdPlaatsing
            resources.ApplyResources(this.grdPlaatsing, "grdPlaatsing");
            this.grdPlaatsing.CustomSortColumnNames = null;
            this.grdPlaatsing.DataSource = this.MainDataSet;
            gridLevelNode1.LevelTemplate = this.gridViewPlaatsingMsg;
            gridLevelNode1.RelationName = "RelPlaatsingMsg";
            this.grdPlaatsing.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.grdPlaatsing.MainView = this.grvPlaatsing;
            this.grdPlaatsing.Name = "grdPlaatsing";
            this.grdPlaatsing.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEditBedrag,
            this.repositoryItemButtonEdit_pl_uurloon});
            this.grdPlaatsing.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPlaatsing,
            this.gridViewPlaatsingMsg});
            // 
            // grvPlaatsing
            //
            this.grvPlaatsing.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.coluzknaam,
            this.colpl_start,
            this.colpl_eind,
            this.colkl_naam,
            this.colpl_contactpersoon,
            this.colpl_locatie,
            this.colfu_oms,
            this.colpl_werk,
            this.colpl_evaluatie,
            this.colbm_naam,
            this.colui_naam,
            this.colpl_uurloon,
            this.colpl_toeslagloon,
            this.colpl_nettoverg,
            this.colpl_kostprijs,
            this.colpl_tarief,
            this.colpl_eigtrans,
            this.colpl_eigaccom,
            this.colpl_eigpbm,
            this.colpl_eigenbijdrage,
            this.colpl_afstandwoonwerk,
            this.colpl_kmverg,
            this.colpl_werktijden,
            this.colpl_ordernr,
            this.colbt_oms,
            this.colbv_oms,
            this.colpl_opdrachttek,
            this.colpl_uitzendbevesttek,
            this.colft_oms,
            this.colpl_functiegroep_a,
            this.colpl_functiegroep_b,
            this.colpl_functiegroep_c,
            this.colpl_functiegroep,
            this.colpl_periodiek,
            this.colpl_opmerk,
            this.colpl_reisurenverg,
            this.colpl_aanvangscontrole,
            this.colav_oms,
            this.colpl_caoinlener,
            this.colpl_caouren,
            this.colleeftijd,
            this.colca_oms,
            this.colpl_uurlooncao,
            this.colpl_zzp,
            this.colpl_OpdrachtTekDat,
            this.colpl_UitzendBevestTekDat,
            this.colpl_AanvangsControleDat,
            this.colpl_fee,
            this.colPl_basisOvkDat});
            this.grvPlaatsing.GridControl = this.grdPlaatsing;
            this.grvPlaatsing.Name = "grvPlaatsing";
            this.grvPlaatsing.OptionsDetail.ShowDetailTabs = false;
            this.grvPlaatsing.OptionsView.ColumnAutoWidth = false;
            this.grvPlaatsing.CustomRowCellEdit += new DevExpress.XtraGrid.Views.Grid.CustomRowCellEditEventHandler(this.grvPlaatsing_CustomRowCellEdit);
            this.grvPlaatsing.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridView1_CellValueChanged);
            // 
            // coluzknaam
            //
            this.coluzknaam.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("coluzknaam.AppearanceCell.Font")));
            this.coluzknaam.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.coluzknaam, "coluzknaam");
            this.coluzknaam.FieldName = "uzknaam";
            this.coluzknaam.Name = "coluzknaam";
            this.coluzknaam.OptionsColumn.AllowEdit = false;
            this.coluzknaam.OptionsFilter.AllowFilter = false;
            // 
            // colpl_start
            // 
            resources.ApplyResources(this.colpl_start, "colpl_start");
            this.colpl_start.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colpl_start.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colpl_start.FieldName = "pl_start";
            this.colpl_start.Name = "colpl_start";
            this.colpl_start.OptionsColumn.AllowEdit = false;
            this.colpl_start.OptionsFilter.AllowFilter = false;
            // 
            // colpl_eind
            // 
            resources.ApplyResources(this.colpl_eind, "colpl_eind");
            this.colpl_eind.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colpl_eind.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colpl_eind.FieldName = "pl_eind";
            this.colpl_eind.Name = "colpl_eind";
            this.colpl_eind.OptionsColumn.AllowEdit = false;
            this.colpl_eind.OptionsFilter.AllowFilter = false;
            // 
            // colkl_naam
            // 
            resources.ApplyResources(this.colkl_naam, "colkl_naam");
            this.colkl_naam.FieldName = "kl_naam";
            this.colkl_naam.Name = "colkl_naam";
            this.colkl_naam.OptionsColumn.AllowEdit = false;
            this.colkl_naam.OptionsFilter.AllowFilter = false;
            // 
            // colpl_contactpersoon
            // 
            resources.ApplyResources(this.colpl_contactpersoon, "colpl_contactpersoon");
            this.colpl_contactpersoon.FieldName = "pl_contactpersoon";
            this.colpl_contactpersoon.Name = "colpl_contactpersoon";
            this.colpl_contactpersoon.OptionsColumn.AllowEdit = false;
            this.colpl_contactpersoon.OptionsFilter.AllowFilter = false;
            // 
            // colpl_locatie
            // 
            resources.ApplyResources(this.colpl_locatie, "colpl_locatie");
            this.colpl_locatie.FieldName = "pl_locatie";
            this.colpl_locatie.Name = "colpl_locatie";
            this.colpl_locatie.OptionsColumn.AllowEdit = false;
            this.colpl_locatie.OptionsFilter.AllowFilter = false;
            // 
            // colfu_oms
            // 
            resources.ApplyResources(this.colfu_oms, "colfu_oms");
            this.colfu_oms.FieldName = "fu_oms";
            this.colfu_oms.Name = "colfu_oms";
            this.colfu_oms.OptionsColumn.AllowEdit = false;
            this.colfu_oms.OptionsFilter.AllowFilter = false;
            // 
            // colpl_werk
            // 
            resources.ApplyResources(this.colpl_werk, "colpl_werk");
            this.colpl_werk.FieldName = "pl_werk";
            this.colpl_werk.Name = "colpl_werk";
            this.colpl_werk.OptionsColumn.AllowEdit = false;
            this.colpl_werk.OptionsFilter.AllowFilter = false;
            // 
            // colpl_evaluatie
            // 
            resources.ApplyResources(this.colpl_evaluatie, "colpl_evaluatie");
            this.colpl_evaluatie.FieldName = "pl_evaluatie";
            this.colpl_evaluatie.Name = "colpl_evaluatie";
            this.colpl_evaluatie.OptionsColumn.AllowEdit = false;
            this.colpl_evaluatie.OptionsFilter.AllowFilter = false;
            // 
            // colbm_naam
            // 
            resources.ApplyResources(this.colbm_naam, "colbm_naam");
            this.colbm_naam.FieldName = "bm_naam";
            this.colbm_naam.Name = "colbm_naam";
            this.colbm_naam.OptionsColumn.AllowEdit = false;
            this.colbm_naam.OptionsFilter.AllowFilter = false;
            // 
            // colui_naam
            // 
            resources.ApplyResources(this.colui_naam, "colui_naam");
            this.colui_naam.FieldName = "ui_naam";
            this.colui_naam.Name = "colui_naam";
            this.colui_naam.OptionsColumn.AllowEdit = false;
            this.colui_naam.OptionsFilter.AllowFilter = false;
            // 
            // colpl_uurloon
            // 
            this.colpl_uurloon.AppearanceCell.Options.UseTextOptions = true;
            this.colpl_uurloon.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpl_uurloon.AppearanceHeader.Options.UseTextOptions = true;
            this.colpl_uurloon.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpl_uurloon, "colpl_uurloon");
            this.colpl_uurloon.FieldName = "pl_uurloon";
            this.colpl_uurloon.Name = "colpl_uurloon";
            this.colpl_uurloon.OptionsColumn.AllowEdit = false;
            this.colpl_uurloon.OptionsFilter.AllowFilter = false;
            // 
            // colpl_toeslagloon
            // 
            this.colpl_toeslagloon.AppearanceCell.Options.UseTextOptions = true;
            this.colpl_toeslagloon.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpl_toeslagloon.AppearanceHeader.Options.UseTextOptions = true;
            this.colpl_toeslagloon.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpl_toeslagloon, "colpl_toeslagloon");
            this.colpl_toeslagloon.DisplayFormat.FormatString = "n2";
            this.colpl_toeslagloon.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpl_toeslagloon.FieldName = "pl_toeslagloon";
            this.colpl_toeslagloon.Name = "colpl_toeslagloon";
            this.colpl_toeslagloon.OptionsColumn.AllowEdit = false;
            this.colpl_toeslagloon.OptionsFilter.AllowFilter = false;
            // 
            // colpl_nettoverg
            // 
            this.colpl_nettoverg.AppearanceCell.Options.UseTextOptions = true;
            this.colpl_nettoverg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpl_nettoverg.AppearanceHeader.Options.UseTextOptions = true;
            this.colpl_nettoverg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpl_nettoverg, "colpl_nettoverg");
            this.colpl_nettoverg.DisplayFormat.FormatString = "n2";
            this.colpl_nettoverg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpl_nettoverg.FieldName = "pl_nettoverg";
            this.colpl_nettoverg.Name = "colpl_nettoverg";
            this.colpl_nettoverg.OptionsColumn.AllowEdit = false;
            this.colpl_nettoverg.OptionsFilter.AllowFilter = false;
            // 
            // colpl_kostprijs
            // 
            this.colpl_kostprijs.AppearanceCell.Options.UseTextOptions = true;
            this.colpl_kostprijs.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpl_kostprijs.AppearanceHeader.Options.UseTextOptions = true;
            this.colpl_kostprijs.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpl_kostprijs, "colpl_kostprijs");
            this.colpl_kostprijs.DisplayFormat.FormatString = "n2";
            this.colpl_kostprijs.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpl_kostprijs.FieldName = "pl_kostprijs";
            this.colpl_kostprijs.Name = "colpl_kostprijs";
            this.colpl_kostprijs.OptionsColumn.AllowEdit = false;
            this.colpl_kostprijs.OptionsFilter.AllowFilter = false;
            // 
            // colpl_tarief
            // 
            this.colpl_tarief.AppearanceCell.Options.UseTextOptions = true;
            this.colpl_tarief.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpl_tarief.AppearanceHeader.Options.UseTextOptions = true;
            this.colpl_tarief.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpl_tarief, "colpl_tarief");
            this.colpl_tarief.DisplayFormat.FormatString = "n2";
            this.colpl_tarief.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpl_tarief.FieldName = "pl_tarief";
            this.colpl_tarief.Name = "colpl_tarief";
            this.colpl_tarief.OptionsColumn.AllowEdit = false;
            this.colpl_tarief.OptionsFilter.AllowFilter = false;
            // 
            // colpl_eigtrans
            // 
            this.colpl_eigtrans.AppearanceCell.Options.UseTextOptions = true;
            this.colpl_eigtrans.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpl_eigtrans.AppearanceHeader.Options.UseTextOptions = true;
            this.colpl_eigtrans.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpl_eigtrans, "colpl_eigtrans");
            this.colpl_eigtrans.DisplayFormat.FormatString = "n2";
            this.colpl_eigtrans.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpl_eigtrans.FieldName = "pl_eigtrans";
            this.colpl_eigtrans.Name = "colpl_eigtrans";
            this.colpl_eigtrans.OptionsColumn.AllowEdit = false;
            this.colpl_eigtrans.OptionsFilter.AllowFilter = false;
            // 
            // colpl_eigaccom
            // 
            this.colpl_eigaccom.AppearanceCell.Options.UseTextOptions = true;
            this.colpl_eigaccom.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpl_eigaccom.AppearanceHeader.Options.UseTextOptions = true;
            this.colpl_eigaccom.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpl_eigaccom, "colpl_eigaccom");
            this.colpl_eigaccom.DisplayFormat.FormatString = "n2";
            this.colpl_eigaccom.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpl_eigaccom.FieldName = "pl_eigaccom";
            this.colpl_eigaccom.Name = "colpl_eigaccom";
            this.colpl_eigaccom.OptionsColumn.AllowEdit = false;
            this.colpl_eigaccom.OptionsFilter.AllowFilter = false;
            // 
            // colpl_eigpbm
            // 
            this.colpl_eigpbm.AppearanceCell.Options.UseTextOptions = true;
            this.colpl_eigpbm.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpl_eigpbm.AppearanceHeader.Options.UseTextOptions = true;
            this.colpl_eigpbm.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpl_eigpbm, "colpl_eigpbm");
            this.colpl_eigpbm.DisplayFormat.FormatString = "n2";
            this.colpl_eigpbm.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpl_eigpbm.FieldName = "pl_eigpbm";
            this.colpl_eigpbm.Name = "colpl_eigpbm";
            this.colpl_eigpbm.OptionsColumn.AllowEdit = false;
            this.colpl_eigpbm.OptionsFilter.AllowFilter = false;
            // 
            // colpl_eigenbijdrage
            // 
            this.colpl_eigenbijdrage.AppearanceCell.Options.UseTextOptions = true;
            this.colpl_eigenbijdrage.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpl_eigenbijdrage.AppearanceHeader.Options.UseTextOptions = true;
            this.colpl_eigenbijdrage.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpl_eigenbijdrage, "colpl_eigenbijdrage");
            this.colpl_eigenbijdrage.DisplayFormat.FormatString = "n2";
            this.colpl_eigenbijdrage.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpl_eigenbijdrage.FieldName = "pl_eigenbijdrage";
            this.colpl_eigenbijdrage.Name = "colpl_eigenbijdrage";
            this.colpl_eigenbijdrage.OptionsColumn.AllowEdit = false;
            this.colpl_eigenbijdrage.OptionsFilter.AllowFilter = false;
            // 
            // colpl_afstandwoonwerk
            // 
            this.colpl_afstandwoonwerk.AppearanceCell.Options.UseTextOptions = true;
            this.colpl_afstandwoonwerk.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpl_afstandwoonwerk.AppearanceHeader.Options.UseTextOptions = true;
            this.colpl_afstandwoonwerk.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpl_afstandwoonwerk, "colpl_afstandwoonwerk");
            this.colpl_afstandwoonwerk.FieldName = "pl_afstandwoonwerk";
            this.colpl_afstandwoonwerk.Name = "colpl_afstandwoonwerk";
            this.colpl_afstandwoonwerk.OptionsColumn.AllowEdit = false;
            this.colpl_afstandwoonwerk.OptionsFilter.AllowFilter = false;
            // 
            // colpl_kmverg
            // 
            this.colpl_kmverg.AppearanceCell.Options.UseTextOptions = true;
            this.colpl_kmverg.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpl_kmverg.AppearanceHeader.Options.UseTextOptions = true;
            this.colpl_kmverg.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpl_kmverg, "colpl_kmverg");
            this.colpl_kmverg.DisplayFormat.FormatString = "n2";
            this.colpl_kmverg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpl_kmverg.FieldName = "pl_kmverg";
            this.colpl_kmverg.Name = "colpl_kmverg";
            this.colpl_kmverg.OptionsColumn.AllowEdit = false;
            this.colpl_kmverg.OptionsFilter.AllowFilter = false;
            // 
            // colpl_werktijden
            // 
            resources.ApplyResources(this.colpl_werktijden, "colpl_werktijden");
            this.colpl_werktijden.FieldName = "pl_werktijden";
            this.colpl_werktijden.Name = "colpl_werktijden";
            this.colpl_werktijden.OptionsColumn.AllowEdit = false;
            this.colpl_werktijden.OptionsFilter.AllowFilter = false;
            // 
            // colpl_ordernr
            // 
            resources.ApplyResources(this.colpl_ordernr, "colpl_ordernr");
            this.colpl_ordernr.FieldName = "pl_ordernr";
            this.colpl_ordernr.Name = "colpl_ordernr";
            this.colpl_ordernr.OptionsColumn.AllowEdit = false;
            this.colpl_ordernr.OptionsFilter.AllowFilter = false;
            // 
            // colbt_oms
            // 
            resources.ApplyResources(this.colbt_oms, "colbt_oms");
            this.colbt_oms.FieldName = "bt_oms";
            this.colbt_oms.Name = "colbt_oms";
            this.colbt_oms.OptionsColumn.AllowEdit = false;
            this.colbt_oms.OptionsFilter.AllowFilter = false;
            // 
            // colbv_oms
            // 
            resources.ApplyResources(this.colbv_oms, "colbv_oms");
            this.colbv_oms.FieldName = "bv_oms";
            this.colbv_oms.Name = "colbv_oms";
            this.colbv_oms.OptionsColumn.AllowEdit = false;
            this.colbv_oms.OptionsFilter.AllowFilter = false;
            // 
            // colpl_opdrachttek
            // 
            resources.ApplyResources(this.colpl_opdrachttek, "colpl_opdrachttek");
            this.colpl_opdrachttek.FieldName = "pl_opdrachttek";
            this.colpl_opdrachttek.Name = "colpl_opdrachttek";
            this.colpl_opdrachttek.OptionsColumn.AllowEdit = false;
            this.colpl_opdrachttek.OptionsFilter.AllowFilter = false;
            // 
            // colpl_uitzendbevesttek
            // 
            resources.ApplyResources(this.colpl_uitzendbevesttek, "colpl_uitzendbevesttek");
            this.colpl_uitzendbevesttek.FieldName = "pl_uitzendbevesttek";
            this.colpl_uitzendbevesttek.Name = "colpl_uitzendbevesttek";
            this.colpl_uitzendbevesttek.OptionsColumn.AllowEdit = false;
            this.colpl_uitzendbevesttek.OptionsFilter.AllowFilter = false;
            // 
            // colft_oms
            // 
            resources.ApplyResources(this.colft_oms, "colft_oms");
            this.colft_oms.FieldName = "ft_oms";
            this.colft_oms.Name = "colft_oms";
            this.colft_oms.OptionsColumn.AllowEdit = false;
            this.colft_oms.OptionsFilter.AllowFilter = false;
            // 
            // colpl_functiegroep_a
            // 
            resources.ApplyResources(this.colpl_functiegroep_a, "colpl_functiegroep_a");
            this.colpl_functiegroep_a.FieldName = "pl_functiegroep_a";
            this.colpl_functiegroep_a.Name = "colpl_functiegroep_a";
            this.colpl_functiegroep_a.OptionsColumn.AllowEdit = false;
            this.colpl_functiegroep_a.OptionsFilter.AllowFilter = false;
            // 
            // colpl_functiegroep_b
            // 
            resources.ApplyResources(this.colpl_functiegroep_b, "colpl_functiegroep_b");
            this.colpl_functiegroep_b.FieldName = "pl_functiegroep_b";
            this.colpl_functiegroep_b.Name = "colpl_functiegroep_b";
            this.colpl_functiegroep_b.OptionsColumn.AllowEdit = false;
            this.colpl_functiegroep_b.OptionsFilter.AllowFilter = false;
            // 
            // colpl_functiegroep_c
            // 
            resources.ApplyResources(this.colpl_functiegroep_c, "colpl_functiegroep_c");
            this.colpl_functiegroep_c.FieldName = "pl_functiegroep_c";
            this.colpl_functiegroep_c.Name = "colpl_functiegroep_c";
            this.colpl_functiegroep_c.OptionsColumn.AllowEdit = false;
            this.colpl_functiegroep_c.OptionsFilter.AllowFilter = false;
            // 
            // colpl_functiegroep
            // 
            resources.ApplyResources(this.colpl_functiegroep, "colpl_functiegroep");
            this.colpl_functiegroep.FieldName = "pl_functiegroep";
            this.colpl_functiegroep.Name = "colpl_functiegroep";
            this.colpl_functiegroep.OptionsColumn.AllowEdit = false;
            this.colpl_functiegroep.OptionsFilter.AllowFilter = false;
            // 
            // colpl_periodiek
            // 
            resources.ApplyResources(this.colpl_periodiek, "colpl_periodiek");
            this.colpl_periodiek.FieldName = "pl_periodiek";
            this.colpl_periodiek.Name = "colpl_periodiek";
            this.colpl_periodiek.OptionsColumn.AllowEdit = false;
            this.colpl_periodiek.OptionsFilter.AllowFilter = false;
            // 
            // colpl_opmerk
            // 
            resources.ApplyResources(this.colpl_opmerk, "colpl_opmerk");
            this.colpl_opmerk.FieldName = "pl_opmerk";
            this.colpl_opmerk.Name = "colpl_opmerk";
            this.colpl_opmerk.OptionsColumn.AllowEdit = false;
            this.colpl_opmerk.OptionsFilter.AllowFilter = false;
            // 
            // colpl_reisurenverg
            // 
            resources.ApplyResources(this.colpl_reisurenverg, "colpl_reisurenverg");
            this.colpl_reisurenverg.DisplayFormat.FormatString = "n2";
            this.colpl_reisurenverg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpl_reisurenverg.FieldName = "pl_reisurenverg";
            this.colpl_reisurenverg.Name = "colpl_reisurenverg";
            this.colpl_reisurenverg.OptionsColumn.AllowEdit = false;
            this.colpl_reisurenverg.OptionsFilter.AllowFilter = false;
            // 
            // colpl_aanvangscontrole
            // 
            resources.ApplyResources(this.colpl_aanvangscontrole, "colpl_aanvangscontrole");
            this.colpl_aanvangscontrole.FieldName = "pl_aanvangscontrole";
            this.colpl_aanvangscontrole.Name = "colpl_aanvangscontrole";
            this.colpl_aanvangscontrole.OptionsColumn.AllowEdit = false;
            this.colpl_aanvangscontrole.OptionsFilter.AllowFilter = false;
            // 
            // colav_oms
            // 
            resources.ApplyResources(this.colav_oms, "colav_oms");
            this.colav_oms.FieldName = "av_oms";
            this.colav_oms.Name = "colav_oms";
            this.colav_oms.OptionsColumn.AllowEdit = false;
            this.colav_oms.OptionsFilter.AllowFilter = false;
            // 
            // colpl_caoinlener
            // 
            resources.ApplyResources(this.colpl_caoinlener, "colpl_caoinlener");
            this.colpl_caoinlener.FieldName = "pl_caoinlener";
            this.colpl_caoinlener.Name = "colpl_caoinlener";
            this.colpl_caoinlener.OptionsColumn.AllowEdit = false;
            this.colpl_caoinlener.OptionsFilter.AllowFilter = false;
            // 
            // colpl_caouren
            // 
            this.colpl_caouren.AppearanceHeader.Options.UseTextOptions = true;
            this.colpl_caouren.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpl_caouren, "colpl_caouren");
            this.colpl_caouren.FieldName = "pl_caouren";
            this.colpl_caouren.Name = "colpl_caouren";
            this.colpl_caouren.OptionsColumn.AllowEdit = false;
            this.colpl_caouren.OptionsFilter.AllowFilter = false;
            // 
            // colleeftijd
            // 
            resources.ApplyResources(this.colleeftijd, "colleeftijd");
            this.colleeftijd.FieldName = "leeftijd";
            this.colleeftijd.Name = "colleeftijd";
            this.colleeftijd.OptionsColumn.AllowEdit = false;
            this.colleeftijd.OptionsFilter.AllowFilter = false;
            // 
            // colca_oms
            // 
            resources.ApplyResources(this.colca_oms, "colca_oms");
            this.colca_oms.FieldName = "ca_oms";
            this.colca_oms.Name = "colca_oms";
            this.colca_oms.OptionsColumn.AllowEdit = false;
            this.colca_oms.OptionsFilter.AllowFilter = false;
            // 
            // colpl_uurlooncao
            // 
            this.colpl_uurlooncao.AppearanceHeader.Options.UseTextOptions = true;
            this.colpl_uurlooncao.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpl_uurlooncao, "colpl_uurlooncao");
            this.colpl_uurlooncao.DisplayFormat.FormatString = "n2";
            this.colpl_uurlooncao.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpl_uurlooncao.FieldName = "pl_uurlooncao";
            this.colpl_uurlooncao.Name = "colpl_uurlooncao";
            this.colpl_uurlooncao.OptionsColumn.AllowEdit = false;
            this.colpl_uurlooncao.OptionsFilter.AllowFilter = false;
            // 
            // colpl_zzp
            // 
            resources.ApplyResources(this.colpl_zzp, "colpl_zzp");
            this.colpl_zzp.FieldName = "pl_zzp";
            this.colpl_zzp.Name = "colpl_zzp";
            this.colpl_zzp.OptionsColumn.AllowEdit = false;
            this.colpl_zzp.OptionsFilter.AllowFilter = false;
            // 
            // colpl_OpdrachtTekDat
            // 
            resources.ApplyResources(this.colpl_OpdrachtTekDat, "colpl_OpdrachtTekDat");
            this.colpl_OpdrachtTekDat.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colpl_OpdrachtTekDat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colpl_OpdrachtTekDat.FieldName = "pl_OpdrachtTekDat";
            this.colpl_OpdrachtTekDat.Name = "colpl_OpdrachtTekDat";
            this.colpl_OpdrachtTekDat.OptionsColumn.AllowEdit = false;
            this.colpl_OpdrachtTekDat.OptionsFilter.AllowFilter = false;
            // 
            // colpl_UitzendBevestTekDat
            // 
            resources.ApplyResources(this.colpl_UitzendBevestTekDat, "colpl_UitzendBevestTekDat");
            this.colpl_UitzendBevestTekDat.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colpl_UitzendBevestTekDat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colpl_UitzendBevestTekDat.FieldName = "pl_UitzendBevestTekDat";
            this.colpl_UitzendBevestTekDat.Name = "colpl_UitzendBevestTekDat";
            this.colpl_UitzendBevestTekDat.OptionsColumn.AllowEdit = false;
            this.colpl_UitzendBevestTekDat.OptionsFilter.AllowFilter = false;
            // 
            // colpl_AanvangsControleDat
            // 
            resources.ApplyResources(this.colpl_AanvangsControleDat, "colpl_AanvangsControleDat");
            this.colpl_AanvangsControleDat.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.colpl_AanvangsControleDat.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colpl_AanvangsControleDat.FieldName = "pl_AanvangsControleDat";
            this.colpl_AanvangsControleDat.Name = "colpl_AanvangsControleDat";
            this.colpl_AanvangsControleDat.OptionsColumn.AllowEdit = false;
            this.colpl_AanvangsControleDat.OptionsFilter.AllowFilter = false;
            // 
            // colpl_fee
            // 
            this.colpl_fee.AppearanceHeader.Options.UseTextOptions = true;
            this.colpl_fee.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpl_fee, "colpl_fee");
            this.colpl_fee.DisplayFormat.FormatString = "n2";
            this.colpl_fee.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpl_fee.FieldName = "pl_fee";
            this.colpl_fee.Name = "colpl_fee";
            this.colpl_fee.OptionsColumn.AllowEdit = false;
            this.colpl_fee.OptionsFilter.AllowFilter = false;
            // 
            // colPl_basisOvkDat
            // 
            resources.ApplyResources(this.colPl_basisOvkDat, "colPl_basisOvkDat");
            this.colPl_basisOvkDat.FieldName = "pl_basisOvkDat";
            this.colPl_basisOvkDat.Name = "colPl_basisOvkDat";
            this.colPl_basisOvkDat.OptionsColumn.AllowEdit = false;
            this.colPl_basisOvkDat.OptionsFilter.AllowAutoFilter = false;
            this.colPl_basisOvkDat.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemTextEditBedrag
            // 
            resources.ApplyResources(this.repositoryItemTextEditBedrag, "repositoryItemTextEditBedrag");
            this.repositoryItemTextEditBedrag.Mask.EditMask = resources.GetString("repositoryItemTextEditBedrag.Mask.EditMask");
            this.repositoryItemTextEditBedrag.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEditBedrag.Mask.MaskType")));
            this.repositoryItemTextEditBedrag.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEditBedrag.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEditBedrag.Name = "repositoryItemTextEditBedrag";
            // 
            // repositoryItemButtonEdit_pl_uurloon
            // 
            resources.ApplyResources(this.repositoryItemButtonEdit_pl_uurloon, "repositoryItemButtonEdit_pl_uurloon");
            this.repositoryItemButtonEdit_pl_uurloon.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.repositoryItemButtonEdit_pl_uurloon.DisplayFormat.FormatString = "n2";
            this.repositoryItemButtonEdit_pl_uurloon.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit_pl_uurloon.EditFormat.FormatString = "n2";
            this.repositoryItemButtonEdit_pl_uurloon.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.repositoryItemButtonEdit_pl_uurloon.Name = "repositoryItemButtonEdit_pl_uurloon";
            this.repositoryItemButtonEdit_pl_uurloon.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit_pl_uurloon_ButtonClick);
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
            // txtPl_start
            // 
            resources.ApplyResources(this.txtPl_start, "txtPl_start");
            this.txtPl_start.Name = "txtPl_start";
            // 
            // slePl_start
            // 
            this.slePl_start.BindByName = true;
            resources.ApplyResources(this.slePl_start, "slePl_start");
            this.slePl_start.Name = "slePl_start";
            this.slePl_start.OurReadOnly = false;
            this.slePl_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slePl_start.Properties.Buttons"))))});
            this.slePl_start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.slePl_start.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.slePl_start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePl_start.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.slePl_start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePl_start.Properties.Mask.EditMask = resources.GetString("slePl_start.Properties.Mask.EditMask");
            this.slePl_start.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_start.Properties.Mask.MaskType")));
            this.slePl_start.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.slePl_start.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.slePl_start.Properties.ShowWeekNumbers = true;
            this.slePl_start.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtPl_eind
            // 
            resources.ApplyResources(this.txtPl_eind, "txtPl_eind");
            this.txtPl_eind.Name = "txtPl_eind";
            // 
            // slePl_eind
            // 
            this.slePl_eind.BindByName = true;
            resources.ApplyResources(this.slePl_eind, "slePl_eind");
            this.slePl_eind.Name = "slePl_eind";
            this.slePl_eind.OurReadOnly = false;
            this.slePl_eind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slePl_eind.Properties.Buttons"))))});
            this.slePl_eind.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.slePl_eind.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.slePl_eind.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePl_eind.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.slePl_eind.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePl_eind.Properties.Mask.EditMask = resources.GetString("slePl_eind.Properties.Mask.EditMask");
            this.slePl_eind.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_eind.Properties.Mask.MaskType")));
            this.slePl_eind.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.slePl_eind.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.slePl_eind.Properties.ShowWeekNumbers = true;
            this.slePl_eind.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtKl_naam
            // 
            resources.ApplyResources(this.txtKl_naam, "txtKl_naam");
            this.txtKl_naam.Name = "txtKl_naam";
            // 
            // txtFu_oms
            // 
            resources.ApplyResources(this.txtFu_oms, "txtFu_oms");
            this.txtFu_oms.Name = "txtFu_oms";
            // 
            // txtPl_locatie
            // 
            resources.ApplyResources(this.txtPl_locatie, "txtPl_locatie");
            this.txtPl_locatie.Name = "txtPl_locatie";
            // 
            // slbKl_naam
            // 
            this.slbKl_naam.BindByName = true;
            this.slbKl_naam.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbKl_naam, "slbKl_naam");
            this.slbKl_naam.Name = "slbKl_naam";
            this.slbKl_naam.OurReadOnly = true;
            this.slbKl_naam.Properties.AutoHeight = ((bool)(resources.GetObject("slbKl_naam.Properties.AutoHeight")));
            slbKl_naamProperties_EditorButtonImageOptions.EnableTransparency = false;
            this.slbKl_naam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbKl_naam.Properties.Buttons"))), resources.GetString("slbKl_naam.Properties.Buttons1"), ((int)(resources.GetObject("slbKl_naam.Properties.Buttons2"))), ((bool)(resources.GetObject("slbKl_naam.Properties.Buttons3"))), ((bool)(resources.GetObject("slbKl_naam.Properties.Buttons4"))), ((bool)(resources.GetObject("slbKl_naam.Properties.Buttons5"))), slbKl_naamProperties_EditorButtonImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), slbKl_naamProperties_SelectEnabledButton_Appearance, slbKl_naamProperties_SelectEnabledButton_AppearanceDisabled, slbKl_naamProperties_SelectEnabledButton_AppearanceFocused, slbKl_naamProperties_SelectEnabledButton_AppearancePressed, resources.GetString("slbKl_naam.Properties.Buttons6"), resources.GetObject("slbKl_naam.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbKl_naam.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbKl_naam.Properties.Buttons9"))))});
            this.slbKl_naam.Properties.ReadOnly = true;
            this.slbKl_naam.SelectedId = -1;
            this.slbKl_naam.SelectedIdList = "";
            this.slbKl_naam.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbKl_naam_ButtonClick);
            this.slbKl_naam.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // slbFu_oms
            // 
            this.slbFu_oms.BindByName = true;
            this.slbFu_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbFu_oms, "slbFu_oms");
            this.slbFu_oms.Name = "slbFu_oms";
            this.slbFu_oms.OurReadOnly = true;
            this.slbFu_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbFu_oms.Properties.AutoHeight")));
            slbFu_omsProperties_EditorButtonImageOptions.EnableTransparency = false;
            this.slbFu_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbFu_oms.Properties.Buttons"))), resources.GetString("slbFu_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbFu_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbFu_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbFu_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbFu_oms.Properties.Buttons5"))), slbFu_omsProperties_EditorButtonImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), slbFu_omsProperties_SelectEnabledButton_Appearance, slbFu_omsProperties_SelectEnabledButton_AppearanceDisabled, slbFu_omsProperties_SelectEnabledButton_AppearanceFocused, slbFu_omsProperties_SelectEnabledButton_AppearancePressed, resources.GetString("slbFu_oms.Properties.Buttons6"), resources.GetObject("slbFu_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbFu_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbFu_oms.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbFu_oms.Properties.Buttons10"))))});
            this.slbFu_oms.Properties.ReadOnly = true;
            this.slbFu_oms.SelectedId = -1;
            this.slbFu_oms.SelectedIdList = "";
            this.slbFu_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbFu_oms_ButtonClick);
            this.slbFu_oms.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtPl_kostprijs
            // 
            resources.ApplyResources(this.txtPl_kostprijs, "txtPl_kostprijs");
            this.txtPl_kostprijs.Name = "txtPl_kostprijs";
            // 
            // txtPl_uurloon
            // 
            resources.ApplyResources(this.txtPl_uurloon, "txtPl_uurloon");
            this.txtPl_uurloon.Name = "txtPl_uurloon";
            // 
            // slePl_kostprijs
            // 
            this.slePl_kostprijs.BindByName = true;
            resources.ApplyResources(this.slePl_kostprijs, "slePl_kostprijs");
            this.slePl_kostprijs.EmptyIsNull = false;
            this.slePl_kostprijs.Name = "slePl_kostprijs";
            this.slePl_kostprijs.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_kostprijs.Properties.AutoHeight")));
            this.slePl_kostprijs.Properties.Mask.EditMask = resources.GetString("slePl_kostprijs.Properties.Mask.EditMask");
            this.slePl_kostprijs.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_kostprijs.Properties.Mask.MaskType")));
            this.slePl_kostprijs.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("slePl_kostprijs.Properties.Mask.UseMaskAsDisplayFormat")));
            this.slePl_kostprijs.ZeroIsNull = false;
            this.slePl_kostprijs.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // slePl_uurloon
            // 
            this.slePl_uurloon.BindByName = true;
            resources.ApplyResources(this.slePl_uurloon, "slePl_uurloon");
            this.slePl_uurloon.EmptyIsNull = false;
            this.slePl_uurloon.Name = "slePl_uurloon";
            this.slePl_uurloon.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_uurloon.Properties.AutoHeight")));
            this.slePl_uurloon.Properties.Mask.EditMask = resources.GetString("slePl_uurloon.Properties.Mask.EditMask");
            this.slePl_uurloon.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_uurloon.Properties.Mask.MaskType")));
            this.slePl_uurloon.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("slePl_uurloon.Properties.Mask.UseMaskAsDisplayFormat")));
            this.slePl_uurloon.ZeroIsNull = false;
            this.slePl_uurloon.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // slePl_tarief
            // 
            this.slePl_tarief.BindByName = true;
            resources.ApplyResources(this.slePl_tarief, "slePl_tarief");
            this.slePl_tarief.EmptyIsNull = false;
            this.slePl_tarief.Name = "slePl_tarief";
            this.slePl_tarief.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_tarief.Properties.AutoHeight")));
            this.slePl_tarief.Properties.Mask.EditMask = resources.GetString("slePl_tarief.Properties.Mask.EditMask");
            this.slePl_tarief.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_tarief.Properties.Mask.MaskType")));
            this.slePl_tarief.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("slePl_tarief.Properties.Mask.UseMaskAsDisplayFormat")));
            this.slePl_tarief.ZeroIsNull = false;
            this.slePl_tarief.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtPl_contactpersoon
            // 
            resources.ApplyResources(this.txtPl_contactpersoon, "txtPl_contactpersoon");
            this.txtPl_contactpersoon.Name = "txtPl_contactpersoon";
            // 
            // cmbPl_contactpersoon
            // 
            this.cmbPl_contactpersoon.BindByName = true;
            resources.ApplyResources(this.cmbPl_contactpersoon, "cmbPl_contactpersoon");
            this.cmbPl_contactpersoon.Name = "cmbPl_contactpersoon";
            this.cmbPl_contactpersoon.Properties.AutoHeight = ((bool)(resources.GetObject("cmbPl_contactpersoon.Properties.AutoHeight")));
            this.cmbPl_contactpersoon.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPl_contactpersoon.Properties.Buttons"))))});
            this.cmbPl_contactpersoon.Enter += new System.EventHandler(this.cmbPl_contactpersoon_Enter);
            // 
            // txtUi_naam
            // 
            resources.ApplyResources(this.txtUi_naam, "txtUi_naam");
            this.txtUi_naam.Name = "txtUi_naam";
            // 
            // txtBm_naam
            // 
            resources.ApplyResources(this.txtBm_naam, "txtBm_naam");
            this.txtBm_naam.Name = "txtBm_naam";
            // 
            // slbUi_naam
            // 
            this.slbUi_naam.BindByName = true;
            this.slbUi_naam.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbUi_naam, "slbUi_naam");
            this.slbUi_naam.Name = "slbUi_naam";
            this.slbUi_naam.OurReadOnly = true;
            this.slbUi_naam.Properties.AutoHeight = ((bool)(resources.GetObject("slbUi_naam.Properties.AutoHeight")));
            slbUi_naamProperties_EditorButtonImageOptions.EnableTransparency = false;
            this.slbUi_naam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbUi_naam.Properties.Buttons"))), resources.GetString("slbUi_naam.Properties.Buttons1"), ((int)(resources.GetObject("slbUi_naam.Properties.Buttons2"))), ((bool)(resources.GetObject("slbUi_naam.Properties.Buttons3"))), ((bool)(resources.GetObject("slbUi_naam.Properties.Buttons4"))), ((bool)(resources.GetObject("slbUi_naam.Properties.Buttons5"))), slbUi_naamProperties_EditorButtonImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), slbUi_naamProperties_SelectEnabledButton_Appearance, slbUi_naamProperties_SelectEnabledButton_AppearanceDisabled, slbUi_naamProperties_SelectEnabledButton_AppearanceFocused, slbUi_naamProperties_SelectEnabledButton_AppearancePressed, resources.GetString("slbUi_naam.Properties.Buttons6"), resources.GetObject("slbUi_naam.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbUi_naam.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbUi_naam.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbUi_naam.Properties.Buttons10"))))});
            this.slbUi_naam.Properties.ReadOnly = true;
            this.slbUi_naam.SelectedId = -1;
            this.slbUi_naam.SelectedIdList = "";
            this.slbUi_naam.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbUi_naam_ButtonClick);
            this.slbUi_naam.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // slbBm_naam
            // 
            this.slbBm_naam.BindByName = true;
            this.slbBm_naam.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbBm_naam, "slbBm_naam");
            this.slbBm_naam.Name = "slbBm_naam";
            this.slbBm_naam.OurReadOnly = true;
            this.slbBm_naam.Properties.AutoHeight = ((bool)(resources.GetObject("slbBm_naam.Properties.AutoHeight")));
            slbBm_naamProperties_EditorButtonImageOptions.EnableTransparency = false;
            this.slbBm_naam.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbBm_naam.Properties.Buttons"))), resources.GetString("slbBm_naam.Properties.Buttons1"), ((int)(resources.GetObject("slbBm_naam.Properties.Buttons2"))), ((bool)(resources.GetObject("slbBm_naam.Properties.Buttons3"))), ((bool)(resources.GetObject("slbBm_naam.Properties.Buttons4"))), ((bool)(resources.GetObject("slbBm_naam.Properties.Buttons5"))), slbBm_naamProperties_EditorButtonImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), slbBm_naamProperties_SelectEnabledButton_Appearance, slbBm_naamProperties_SelectEnabledButton_AppearanceDisabled, slbBm_naamProperties_SelectEnabledButton_AppearanceFocused, slbBm_naamProperties_SelectEnabledButton_AppearancePressed, resources.GetString("slbBm_naam.Properties.Buttons6"), resources.GetObject("slbBm_naam.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbBm_naam.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbBm_naam.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbBm_naam.Properties.Buttons10"))))});
            this.slbBm_naam.Properties.ReadOnly = true;
            this.slbBm_naam.SelectedId = -1;
            this.slbBm_naam.SelectedIdList = "";
            this.slbBm_naam.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbBm_naam_ButtonClick);
            this.slbBm_naam.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtPl_eigtrans
            // 
            resources.ApplyResources(this.txtPl_eigtrans, "txtPl_eigtrans");
            this.txtPl_eigtrans.Name = "txtPl_eigtrans";
            // 
            // slePl_eigenbijdrage
            // 
            this.slePl_eigenbijdrage.BindByName = true;
            resources.ApplyResources(this.slePl_eigenbijdrage, "slePl_eigenbijdrage");
            this.slePl_eigenbijdrage.EmptyIsNull = false;
            this.slePl_eigenbijdrage.Name = "slePl_eigenbijdrage";
            this.slePl_eigenbijdrage.Properties.Appearance.BackColor = System.Drawing.SystemColors.Control;
            this.slePl_eigenbijdrage.Properties.Appearance.Options.UseBackColor = true;
            this.slePl_eigenbijdrage.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_eigenbijdrage.Properties.AutoHeight")));
            this.slePl_eigenbijdrage.Properties.Mask.EditMask = resources.GetString("slePl_eigenbijdrage.Properties.Mask.EditMask");
            this.slePl_eigenbijdrage.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_eigenbijdrage.Properties.Mask.MaskType")));
            this.slePl_eigenbijdrage.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("slePl_eigenbijdrage.Properties.Mask.UseMaskAsDisplayFormat")));
            this.slePl_eigenbijdrage.Properties.ReadOnly = true;
            this.slePl_eigenbijdrage.ZeroIsNull = false;
            this.slePl_eigenbijdrage.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // cmbPl_locatie
            // 
            this.cmbPl_locatie.BindByName = true;
            resources.ApplyResources(this.cmbPl_locatie, "cmbPl_locatie");
            this.cmbPl_locatie.Name = "cmbPl_locatie";
            this.cmbPl_locatie.Properties.AutoHeight = ((bool)(resources.GetObject("cmbPl_locatie.Properties.AutoHeight")));
            this.cmbPl_locatie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPl_locatie.Properties.Buttons"))))});
            this.cmbPl_locatie.Properties.CaseSensitiveSearch = true;
            this.cmbPl_locatie.Enter += new System.EventHandler(this.cmbPl_locatie_Enter);
            // 
            // txtPl_werk
            // 
            resources.ApplyResources(this.txtPl_werk, "txtPl_werk");
            this.txtPl_werk.Name = "txtPl_werk";
            // 
            // slePl_werk
            // 
            this.slePl_werk.BindByName = true;
            resources.ApplyResources(this.slePl_werk, "slePl_werk");
            this.slePl_werk.Name = "slePl_werk";
            this.slePl_werk.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_werk.Properties.AutoHeight")));
            this.slePl_werk.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // cmbPl_evaluatie
            // 
            this.cmbPl_evaluatie.BindByName = true;
            resources.ApplyResources(this.cmbPl_evaluatie, "cmbPl_evaluatie");
            this.cmbPl_evaluatie.Name = "cmbPl_evaluatie";
            this.cmbPl_evaluatie.Properties.AutoHeight = ((bool)(resources.GetObject("cmbPl_evaluatie.Properties.AutoHeight")));
            this.cmbPl_evaluatie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPl_evaluatie.Properties.Buttons"))))});
            this.cmbPl_evaluatie.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtPl_evaluatie
            // 
            resources.ApplyResources(this.txtPl_evaluatie, "txtPl_evaluatie");
            this.txtPl_evaluatie.Name = "txtPl_evaluatie";
            // 
            // slePl_eigpbm
            // 
            this.slePl_eigpbm.BindByName = true;
            resources.ApplyResources(this.slePl_eigpbm, "slePl_eigpbm");
            this.slePl_eigpbm.EmptyIsNull = false;
            this.slePl_eigpbm.Name = "slePl_eigpbm";
            this.slePl_eigpbm.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_eigpbm.Properties.AutoHeight")));
            this.slePl_eigpbm.Properties.Mask.EditMask = resources.GetString("slePl_eigpbm.Properties.Mask.EditMask");
            this.slePl_eigpbm.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_eigpbm.Properties.Mask.MaskType")));
            this.slePl_eigpbm.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("slePl_eigpbm.Properties.Mask.UseMaskAsDisplayFormat")));
            this.slePl_eigpbm.ZeroIsNull = false;
            this.slePl_eigpbm.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // slePl_eigaccom
            // 
            this.slePl_eigaccom.BindByName = true;
            resources.ApplyResources(this.slePl_eigaccom, "slePl_eigaccom");
            this.slePl_eigaccom.EmptyIsNull = false;
            this.slePl_eigaccom.Name = "slePl_eigaccom";
            this.slePl_eigaccom.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_eigaccom.Properties.AutoHeight")));
            this.slePl_eigaccom.Properties.Mask.EditMask = resources.GetString("slePl_eigaccom.Properties.Mask.EditMask");
            this.slePl_eigaccom.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_eigaccom.Properties.Mask.MaskType")));
            this.slePl_eigaccom.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("slePl_eigaccom.Properties.Mask.UseMaskAsDisplayFormat")));
            this.slePl_eigaccom.ZeroIsNull = false;
            this.slePl_eigaccom.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // slePl_eigtrans
            // 
            this.slePl_eigtrans.BindByName = true;
            resources.ApplyResources(this.slePl_eigtrans, "slePl_eigtrans");
            this.slePl_eigtrans.EmptyIsNull = false;
            this.slePl_eigtrans.Name = "slePl_eigtrans";
            this.slePl_eigtrans.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_eigtrans.Properties.AutoHeight")));
            this.slePl_eigtrans.Properties.Mask.EditMask = resources.GetString("slePl_eigtrans.Properties.Mask.EditMask");
            this.slePl_eigtrans.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_eigtrans.Properties.Mask.MaskType")));
            this.slePl_eigtrans.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("slePl_eigtrans.Properties.Mask.UseMaskAsDisplayFormat")));
            this.slePl_eigtrans.ZeroIsNull = false;
            this.slePl_eigtrans.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtPl_eigenbijdrage
            // 
            resources.ApplyResources(this.txtPl_eigenbijdrage, "txtPl_eigenbijdrage");
            this.txtPl_eigenbijdrage.Name = "txtPl_eigenbijdrage";
            // 
            // txtPl_eigpbm
            // 
            resources.ApplyResources(this.txtPl_eigpbm, "txtPl_eigpbm");
            this.txtPl_eigpbm.Name = "txtPl_eigpbm";
            // 
            // txtPl_eigaccom
            // 
            resources.ApplyResources(this.txtPl_eigaccom, "txtPl_eigaccom");
            this.txtPl_eigaccom.Name = "txtPl_eigaccom";
            // 
            // slePl_afstandwoonwerk
            // 
            this.slePl_afstandwoonwerk.BindByName = true;
            resources.ApplyResources(this.slePl_afstandwoonwerk, "slePl_afstandwoonwerk");
            this.slePl_afstandwoonwerk.EmptyIsNull = false;
            this.slePl_afstandwoonwerk.Name = "slePl_afstandwoonwerk";
            this.slePl_afstandwoonwerk.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_afstandwoonwerk.Properties.AutoHeight")));
            this.slePl_afstandwoonwerk.Properties.Mask.EditMask = resources.GetString("slePl_afstandwoonwerk.Properties.Mask.EditMask");
            this.slePl_afstandwoonwerk.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_afstandwoonwerk.Properties.Mask.MaskType")));
            this.slePl_afstandwoonwerk.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("slePl_afstandwoonwerk.Properties.Mask.UseMaskAsDisplayFormat")));
            this.slePl_afstandwoonwerk.ZeroIsNull = false;
            this.slePl_afstandwoonwerk.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // slePl_kmverg
            // 
            this.slePl_kmverg.BindByName = true;
            resources.ApplyResources(this.slePl_kmverg, "slePl_kmverg");
            this.slePl_kmverg.EmptyIsNull = false;
            this.slePl_kmverg.Name = "slePl_kmverg";
            this.slePl_kmverg.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_kmverg.Properties.AutoHeight")));
            this.slePl_kmverg.Properties.Mask.EditMask = resources.GetString("slePl_kmverg.Properties.Mask.EditMask");
            this.slePl_kmverg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_kmverg.Properties.Mask.MaskType")));
            this.slePl_kmverg.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("slePl_kmverg.Properties.Mask.UseMaskAsDisplayFormat")));
            this.slePl_kmverg.ZeroIsNull = false;
            this.slePl_kmverg.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtPl_kmverg
            // 
            resources.ApplyResources(this.txtPl_kmverg, "txtPl_kmverg");
            this.txtPl_kmverg.Name = "txtPl_kmverg";
            // 
            // txtPl_afstandwoonwerk
            // 
            resources.ApplyResources(this.txtPl_afstandwoonwerk, "txtPl_afstandwoonwerk");
            this.txtPl_afstandwoonwerk.Name = "txtPl_afstandwoonwerk";
            // 
            // txtPl_toeslagloon
            // 
            resources.ApplyResources(this.txtPl_toeslagloon, "txtPl_toeslagloon");
            this.txtPl_toeslagloon.Name = "txtPl_toeslagloon";
            // 
            // slePl_toeslagloon
            // 
            this.slePl_toeslagloon.BindByName = true;
            resources.ApplyResources(this.slePl_toeslagloon, "slePl_toeslagloon");
            this.slePl_toeslagloon.EmptyIsNull = false;
            this.slePl_toeslagloon.Name = "slePl_toeslagloon";
            this.slePl_toeslagloon.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_toeslagloon.Properties.AutoHeight")));
            this.slePl_toeslagloon.Properties.Mask.EditMask = resources.GetString("slePl_toeslagloon.Properties.Mask.EditMask");
            this.slePl_toeslagloon.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_toeslagloon.Properties.Mask.MaskType")));
            this.slePl_toeslagloon.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("slePl_toeslagloon.Properties.Mask.UseMaskAsDisplayFormat")));
            this.slePl_toeslagloon.ZeroIsNull = false;
            this.slePl_toeslagloon.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // plaatsing
            // 
            this.plaatsing.Columns.AddRange(new System.Data.DataColumn[] {
            dataColumn1,
            dataColumn2,
            dataColumn3,
            dataColumn4,
            dataColumn5,
            dataColumn6,
            dataColumn7,
            dataColumn8,
            dataColumn9,
            dataColumn10,
            dataColumn11,
            dataColumn12,
            dataColumn13,
            dataColumn14,
            dataColumn15,
            dataColumn16,
            dataColumn17,
            dataColumn18,
            dataColumn19,
            dataColumn20,
            dataColumn21,
            dataColumn22,
            dataColumn23,
            dataColumn24,
            dataColumn25,
            dataColumn26,
            dataColumn27,
            dataColumn28,
            dataColumn29,
            dataColumn30,
            dataColumn31,
            dataColumn32,
            dataColumn33,
            dataColumn34,
            dataColumn35,
            dataColumn36,
            dataColumn37,
            dataColumn38,
            dataColumn39,
            dataColumn40,
            dataColumn41,
            dataColumn42,
            dataColumn43,
            dataColumn44,
            dataColumn45,
            dataColumn63,
            dataColumn64,
            dataColumn65,
            dataColumn66,
            dataColumn67,
            dataColumn68,
            dataColumn69,
            dataColumn70,
            dataColumn71,
            dataColumn72,
            this.dataColumn73,
            this.dataColumn74,
            this.dataColumn75,
            this.dataColumn76,
            this.dataColumn77,
            this.dataColumn78});
            this.plaatsing.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "pl_id"}, true)});
            this.plaatsing.PrimaryKey = new System.Data.DataColumn[] {
        dataColumn1};
            this.plaatsing.TableName = "plaatsing";
            // 
            // dataColumn73
            // 
            this.dataColumn73.ColumnName = "pl_docs_alg";
            this.dataColumn73.DataType = typeof(int);
            this.dataColumn73.DefaultValue = 0;
            // 
            // dataColumn74
            // 
            this.dataColumn74.ColumnName = "pl_OpdrachtTekDat";
            this.dataColumn74.DataType = typeof(System.DateTime);
            // 
            // dataColumn75
            // 
            this.dataColumn75.ColumnName = "pl_UitzendBevestTekDat";
            this.dataColumn75.DataType = typeof(System.DateTime);
            // 
            // dataColumn76
            // 
            this.dataColumn76.ColumnName = "pl_AanvangsControleDat";
            this.dataColumn76.DataType = typeof(System.DateTime);
            // 
            // dataColumn77
            // 
            this.dataColumn77.ColumnName = "pl_fee";
            this.dataColumn77.DataType = typeof(decimal);
            this.dataColumn77.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn78
            // 
            this.dataColumn78.ColumnName = "pl_basisOvkDat";
            this.dataColumn78.DataType = typeof(System.DateTime);
            // 
            // txtMultiValueColor
            // 
            this.txtMultiValueColor.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.txtMultiValueColor.Appearance.Options.UseForeColor = true;
            resources.ApplyResources(this.txtMultiValueColor, "txtMultiValueColor");
            this.txtMultiValueColor.Name = "txtMultiValueColor";
            // 
            // label17
            // 
            resources.ApplyResources(this.label17, "label17");
            this.label17.Appearance.ForeColor = System.Drawing.Color.Gray;
            this.label17.Appearance.Options.UseForeColor = true;
            this.label17.Name = "label17";
            // 
            // sleMultiValueColor
            // 
            resources.ApplyResources(this.sleMultiValueColor, "sleMultiValueColor");
            this.sleMultiValueColor.BindByName = false;
            this.sleMultiValueColor.Name = "sleMultiValueColor";
            this.sleMultiValueColor.Properties.Appearance.BackColor = System.Drawing.Color.Yellow;
            this.sleMultiValueColor.Properties.Appearance.Options.UseBackColor = true;
            this.sleMultiValueColor.Properties.Appearance.Options.UseTextOptions = true;
            this.sleMultiValueColor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sleMultiValueColor.Properties.AutoHeight = ((bool)(resources.GetObject("sleMultiValueColor.Properties.AutoHeight")));
            this.sleMultiValueColor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sleMultiValueColor.Properties.ReadOnly = true;
            // 
            // sleColumnWillChangeColor
            // 
            resources.ApplyResources(this.sleColumnWillChangeColor, "sleColumnWillChangeColor");
            this.sleColumnWillChangeColor.BindByName = false;
            this.sleColumnWillChangeColor.Name = "sleColumnWillChangeColor";
            this.sleColumnWillChangeColor.Properties.Appearance.BackColor = System.Drawing.Color.PaleTurquoise;
            this.sleColumnWillChangeColor.Properties.Appearance.Options.UseBackColor = true;
            this.sleColumnWillChangeColor.Properties.Appearance.Options.UseTextOptions = true;
            this.sleColumnWillChangeColor.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.sleColumnWillChangeColor.Properties.AutoHeight = ((bool)(resources.GetObject("sleColumnWillChangeColor.Properties.AutoHeight")));
            this.sleColumnWillChangeColor.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.sleColumnWillChangeColor.Properties.ReadOnly = true;
            // 
            // plaatsingmsg
            // 
            this.plaatsingmsg.Columns.AddRange(new System.Data.DataColumn[] {
            dataColumn46,
            dataColumn47,
            dataColumn48,
            dataColumn49,
            dataColumn50});
            this.plaatsingmsg.Constraints.AddRange(new System.Data.Constraint[] {
            new System.Data.UniqueConstraint("Constraint1", new string[] {
                        "pm_id"}, true)});
            this.plaatsingmsg.PrimaryKey = new System.Data.DataColumn[] {
        dataColumn46};
            this.plaatsingmsg.TableName = "plaatsingmsg";
            // 
            // txtGridCaption
            // 
            this.txtGridCaption.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtGridCaption.Appearance.Font")));
            this.txtGridCaption.Appearance.Options.UseFont = true;
            this.txtGridCaption.LineVisible = true;
            resources.ApplyResources(this.txtGridCaption, "txtGridCaption");
            this.txtGridCaption.Name = "txtGridCaption";
            // 
            // psbDelete
            // 
            resources.ApplyResources(this.psbDelete, "psbDelete");
            this.psbDelete.Name = "psbDelete";
            this.psbDelete.Click += new System.EventHandler(this.psbDelete_Click);
            // 
            // txtPl_werktijden
            // 
            resources.ApplyResources(this.txtPl_werktijden, "txtPl_werktijden");
            this.txtPl_werktijden.Name = "txtPl_werktijden";
            // 
            // txtPl_ordernr
            // 
            resources.ApplyResources(this.txtPl_ordernr, "txtPl_ordernr");
            this.txtPl_ordernr.Name = "txtPl_ordernr";
            // 
            // slePl_ordernr
            // 
            this.slePl_ordernr.BindByName = true;
            resources.ApplyResources(this.slePl_ordernr, "slePl_ordernr");
            this.slePl_ordernr.Name = "slePl_ordernr";
            this.slePl_ordernr.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_ordernr.Properties.AutoHeight")));
            this.slePl_ordernr.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // cmbPl_werktijden
            // 
            this.cmbPl_werktijden.BindByName = true;
            resources.ApplyResources(this.cmbPl_werktijden, "cmbPl_werktijden");
            this.cmbPl_werktijden.Name = "cmbPl_werktijden";
            this.cmbPl_werktijden.Properties.AutoHeight = ((bool)(resources.GetObject("cmbPl_werktijden.Properties.AutoHeight")));
            this.cmbPl_werktijden.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPl_werktijden.Properties.Buttons"))))});
            this.cmbPl_werktijden.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // psbNew
            // 
            resources.ApplyResources(this.psbNew, "psbNew");
            this.psbNew.Name = "psbNew";
            this.psbNew.Click += new System.EventHandler(this.psbNew_Click);
            // 
            // txtPl_nettoverg
            // 
            resources.ApplyResources(this.txtPl_nettoverg, "txtPl_nettoverg");
            this.txtPl_nettoverg.Name = "txtPl_nettoverg";
            // 
            // slePl_nettoverg
            // 
            this.slePl_nettoverg.BindByName = true;
            resources.ApplyResources(this.slePl_nettoverg, "slePl_nettoverg");
            this.slePl_nettoverg.EmptyIsNull = false;
            this.slePl_nettoverg.Name = "slePl_nettoverg";
            this.slePl_nettoverg.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_nettoverg.Properties.AutoHeight")));
            this.slePl_nettoverg.Properties.Mask.EditMask = resources.GetString("slePl_nettoverg.Properties.Mask.EditMask");
            this.slePl_nettoverg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_nettoverg.Properties.Mask.MaskType")));
            this.slePl_nettoverg.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("slePl_nettoverg.Properties.Mask.UseMaskAsDisplayFormat")));
            this.slePl_nettoverg.ZeroIsNull = false;
            this.slePl_nettoverg.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // lnkFillFieldsFromPlaatsing
            // 
            resources.ApplyResources(this.lnkFillFieldsFromPlaatsing, "lnkFillFieldsFromPlaatsing");
            this.lnkFillFieldsFromPlaatsing.Name = "lnkFillFieldsFromPlaatsing";
            this.lnkFillFieldsFromPlaatsing.TabStop = true;
            this.lnkFillFieldsFromPlaatsing.Click += new System.EventHandler(this.lnkFillFieldsFromPlaatsing_Click);
            // 
            // slbBv_oms
            // 
            this.slbBv_oms.BindByName = true;
            this.slbBv_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbBv_oms, "slbBv_oms");
            this.slbBv_oms.Name = "slbBv_oms";
            this.slbBv_oms.OurReadOnly = true;
            this.slbBv_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbBv_oms.Properties.AutoHeight")));
            slbBv_omsProperties_EditorButtonImageOptions.EnableTransparency = false;
            this.slbBv_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbBv_oms.Properties.Buttons"))), resources.GetString("slbBv_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbBv_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbBv_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbBv_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbBv_oms.Properties.Buttons5"))), slbBv_omsProperties_EditorButtonImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), slbBv_omsProperties_SelectEnabledButton_Appearance, slbBv_omsProperties_SelectEnabledButton_AppearanceDisabled, slbBv_omsProperties_SelectEnabledButton_AppearanceFocused, slbBv_omsProperties_SelectEnabledButton_AppearancePressed, resources.GetString("slbBv_oms.Properties.Buttons6"), resources.GetObject("slbBv_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbBv_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbBv_oms.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbBv_oms.Properties.Buttons10"))))});
            this.slbBv_oms.Properties.ReadOnly = true;
            this.slbBv_oms.SelectedId = -1;
            this.slbBv_oms.SelectedIdList = "";
            this.slbBv_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbBv_oms_ButtonClick);
            this.slbBv_oms.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtBv_oms
            // 
            resources.ApplyResources(this.txtBv_oms, "txtBv_oms");
            this.txtBv_oms.Name = "txtBv_oms";
            // 
            // slbBt_oms
            // 
            this.slbBt_oms.BindByName = true;
            this.slbBt_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbBt_oms, "slbBt_oms");
            this.slbBt_oms.Name = "slbBt_oms";
            this.slbBt_oms.OurReadOnly = true;
            this.slbBt_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbBt_oms.Properties.AutoHeight")));
            slbBt_omsProperties_EditorButtonImageOptions.EnableTransparency = false;
            this.slbBt_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbBt_oms.Properties.Buttons"))), resources.GetString("slbBt_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbBt_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbBt_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbBt_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbBt_oms.Properties.Buttons5"))), slbBt_omsProperties_EditorButtonImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), slbBt_omsProperties_SelectEnabledButton_Appearance, slbBt_omsProperties_SelectEnabledButton_AppearanceDisabled, slbBt_omsProperties_SelectEnabledButton_AppearanceFocused, slbBt_omsProperties_SelectEnabledButton_AppearancePressed, resources.GetString("slbBt_oms.Properties.Buttons6"), resources.GetObject("slbBt_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbBt_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbBt_oms.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbBt_oms.Properties.Buttons10"))))});
            this.slbBt_oms.Properties.ReadOnly = true;
            this.slbBt_oms.SelectedId = -1;
            this.slbBt_oms.SelectedIdList = "";
            this.slbBt_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbBt_oms_ButtonClick);
            this.slbBt_oms.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtBt_oms
            // 
            resources.ApplyResources(this.txtBt_oms, "txtBt_oms");
            this.txtBt_oms.Name = "txtBt_oms";
            // 
            // psbKlantTarSelect
            // 
            resources.ApplyResources(this.psbKlantTarSelect, "psbKlantTarSelect");
            this.psbKlantTarSelect.Name = "psbKlantTarSelect";
            this.psbKlantTarSelect.Click += new System.EventHandler(this.psbKlantTarSelect_Click);
            // 
            // txtPl_tarief
            // 
            resources.ApplyResources(this.txtPl_tarief, "txtPl_tarief");
            this.txtPl_tarief.Name = "txtPl_tarief";
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabAlg;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAlg,
            this.tabDagPlanning,
            this.tabLoonTarief,
            this.tabPerc,
            this.tabLoonComp});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
            // 
            // tabAlg
            // 
            this.tabAlg.Controls.Add(this.txtPl_basisOvkDat);
            this.tabAlg.Controls.Add(this.slePl_basisOvkDat);
            this.tabAlg.Controls.Add(this.slePl_AanvangsControleDat);
            this.tabAlg.Controls.Add(this.slePl_UitzendBevestTekDat);
            this.tabAlg.Controls.Add(this.slePl_OpdrachtTekDat);
            this.tabAlg.Controls.Add(this.chbPl_zzp);
            this.tabAlg.Controls.Add(this.chbPl_aanvangscontrole);
            this.tabAlg.Controls.Add(this.txtPl_opmerk);
            this.tabAlg.Controls.Add(this.slePl_opmerk);
            this.tabAlg.Controls.Add(this.slePl_periodiek);
            this.tabAlg.Controls.Add(this.slePl_functiegroep);
            this.tabAlg.Controls.Add(this.slePl_functiegroep_c);
            this.tabAlg.Controls.Add(this.slePl_functiegroep_b);
            this.tabAlg.Controls.Add(this.slePl_functiegroep_a);
            this.tabAlg.Controls.Add(this.lblPl_periodiek);
            this.tabAlg.Controls.Add(this.lblPl_functiegroep);
            this.tabAlg.Controls.Add(this.lblPl_functiegroep_abc);
            this.tabAlg.Controls.Add(this.cmbPl_ft_id);
            this.tabAlg.Controls.Add(this.lblPl_ft_id);
            this.tabAlg.Controls.Add(this.chbPl_uitzendbevesttek);
            this.tabAlg.Controls.Add(this.chbPl_opdrachttek);
            this.tabAlg.Controls.Add(this.cmbPl_contactpersoon);
            this.tabAlg.Controls.Add(this.lnkFillFieldsFromPlaatsing);
            this.tabAlg.Controls.Add(this.txtFu_oms);
            this.tabAlg.Controls.Add(this.cmbPl_locatie);
            this.tabAlg.Controls.Add(this.txtPl_evaluatie);
            this.tabAlg.Controls.Add(this.cmbPl_evaluatie);
            this.tabAlg.Controls.Add(this.txtPl_werk);
            this.tabAlg.Controls.Add(this.slePl_ordernr);
            this.tabAlg.Controls.Add(this.txtPl_contactpersoon);
            this.tabAlg.Controls.Add(this.slbFu_oms);
            this.tabAlg.Controls.Add(this.txtPl_locatie);
            this.tabAlg.Controls.Add(this.txtPl_ordernr);
            this.tabAlg.Controls.Add(this.txtPl_werktijden);
            this.tabAlg.Controls.Add(this.cmbPl_werktijden);
            this.tabAlg.Controls.Add(this.slePl_werk);
            this.tabAlg.Controls.Add(this.slbBm_naam);
            this.tabAlg.Controls.Add(this.slbUi_naam);
            this.tabAlg.Controls.Add(this.txtBm_naam);
            this.tabAlg.Controls.Add(this.txtUi_naam);
            resources.ApplyResources(this.tabAlg, "tabAlg");
            this.tabAlg.Name = "tabAlg";
            // 
            // txtPl_basisOvkDat
            // 
            resources.ApplyResources(this.txtPl_basisOvkDat, "txtPl_basisOvkDat");
            this.txtPl_basisOvkDat.Name = "txtPl_basisOvkDat";
            // 
            // slePl_basisOvkDat
            // 
            this.slePl_basisOvkDat.BindByName = true;
            resources.ApplyResources(this.slePl_basisOvkDat, "slePl_basisOvkDat");
            this.slePl_basisOvkDat.Name = "slePl_basisOvkDat";
            this.slePl_basisOvkDat.OurReadOnly = false;
            this.slePl_basisOvkDat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slePl_basisOvkDat.Properties.Buttons"))))});
            this.slePl_basisOvkDat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.slePl_basisOvkDat.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.slePl_basisOvkDat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePl_basisOvkDat.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.slePl_basisOvkDat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePl_basisOvkDat.Properties.Mask.EditMask = resources.GetString("slePl_basisOvkDat.Properties.Mask.EditMask");
            this.slePl_basisOvkDat.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_basisOvkDat.Properties.Mask.MaskType")));
            this.slePl_basisOvkDat.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.slePl_basisOvkDat.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.slePl_basisOvkDat.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.slePl_basisOvkDat.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.slePl_basisOvkDat.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.slePl_basisOvkDat.Properties.ShowWeekNumbers = true;
            this.slePl_basisOvkDat.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // slePl_AanvangsControleDat
            // 
            this.slePl_AanvangsControleDat.BindByName = true;
            resources.ApplyResources(this.slePl_AanvangsControleDat, "slePl_AanvangsControleDat");
            this.slePl_AanvangsControleDat.Name = "slePl_AanvangsControleDat";
            this.slePl_AanvangsControleDat.OurReadOnly = false;
            this.slePl_AanvangsControleDat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slePl_AanvangsControleDat.Properties.Buttons"))))});
            this.slePl_AanvangsControleDat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.slePl_AanvangsControleDat.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.slePl_AanvangsControleDat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePl_AanvangsControleDat.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.slePl_AanvangsControleDat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePl_AanvangsControleDat.Properties.Mask.EditMask = resources.GetString("slePl_AanvangsControleDat.Properties.Mask.EditMask");
            this.slePl_AanvangsControleDat.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_AanvangsControleDat.Properties.Mask.MaskType")));
            this.slePl_AanvangsControleDat.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.slePl_AanvangsControleDat.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.slePl_AanvangsControleDat.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.slePl_AanvangsControleDat.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.slePl_AanvangsControleDat.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.slePl_AanvangsControleDat.Properties.ShowWeekNumbers = true;
            this.slePl_AanvangsControleDat.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // slePl_UitzendBevestTekDat
            // 
            this.slePl_UitzendBevestTekDat.BindByName = true;
            resources.ApplyResources(this.slePl_UitzendBevestTekDat, "slePl_UitzendBevestTekDat");
            this.slePl_UitzendBevestTekDat.Name = "slePl_UitzendBevestTekDat";
            this.slePl_UitzendBevestTekDat.OurReadOnly = false;
            this.slePl_UitzendBevestTekDat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slePl_UitzendBevestTekDat.Properties.Buttons"))))});
            this.slePl_UitzendBevestTekDat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.slePl_UitzendBevestTekDat.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.slePl_UitzendBevestTekDat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePl_UitzendBevestTekDat.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.slePl_UitzendBevestTekDat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePl_UitzendBevestTekDat.Properties.Mask.EditMask = resources.GetString("slePl_UitzendBevestTekDat.Properties.Mask.EditMask");
            this.slePl_UitzendBevestTekDat.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_UitzendBevestTekDat.Properties.Mask.MaskType")));
            this.slePl_UitzendBevestTekDat.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.slePl_UitzendBevestTekDat.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.slePl_UitzendBevestTekDat.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.slePl_UitzendBevestTekDat.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.slePl_UitzendBevestTekDat.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.slePl_UitzendBevestTekDat.Properties.ShowWeekNumbers = true;
            this.slePl_UitzendBevestTekDat.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // slePl_OpdrachtTekDat
            // 
            this.slePl_OpdrachtTekDat.BindByName = true;
            resources.ApplyResources(this.slePl_OpdrachtTekDat, "slePl_OpdrachtTekDat");
            this.slePl_OpdrachtTekDat.Name = "slePl_OpdrachtTekDat";
            this.slePl_OpdrachtTekDat.OurReadOnly = false;
            this.slePl_OpdrachtTekDat.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slePl_OpdrachtTekDat.Properties.Buttons"))))});
            this.slePl_OpdrachtTekDat.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.slePl_OpdrachtTekDat.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.slePl_OpdrachtTekDat.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePl_OpdrachtTekDat.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.slePl_OpdrachtTekDat.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.slePl_OpdrachtTekDat.Properties.Mask.EditMask = resources.GetString("slePl_OpdrachtTekDat.Properties.Mask.EditMask");
            this.slePl_OpdrachtTekDat.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_OpdrachtTekDat.Properties.Mask.MaskType")));
            this.slePl_OpdrachtTekDat.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.slePl_OpdrachtTekDat.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.slePl_OpdrachtTekDat.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.slePl_OpdrachtTekDat.Properties.MaxDate = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.slePl_OpdrachtTekDat.Properties.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.slePl_OpdrachtTekDat.Properties.ShowWeekNumbers = true;
            this.slePl_OpdrachtTekDat.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // chbPl_zzp
            // 
            this.chbPl_zzp.BindByName = true;
            resources.ApplyResources(this.chbPl_zzp, "chbPl_zzp");
            this.chbPl_zzp.Name = "chbPl_zzp";
            this.chbPl_zzp.Properties.Caption = resources.GetString("chbPl_zzp.Properties.Caption");
            this.chbPl_zzp.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // chbPl_aanvangscontrole
            // 
            this.chbPl_aanvangscontrole.BindByName = true;
            resources.ApplyResources(this.chbPl_aanvangscontrole, "chbPl_aanvangscontrole");
            this.chbPl_aanvangscontrole.Name = "chbPl_aanvangscontrole";
            this.chbPl_aanvangscontrole.Properties.Caption = resources.GetString("chbPl_aanvangscontrole.Properties.Caption");
            this.chbPl_aanvangscontrole.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtPl_opmerk
            // 
            resources.ApplyResources(this.txtPl_opmerk, "txtPl_opmerk");
            this.txtPl_opmerk.Name = "txtPl_opmerk";
            // 
            // slePl_opmerk
            // 
            this.slePl_opmerk.BindByName = true;
            resources.ApplyResources(this.slePl_opmerk, "slePl_opmerk");
            this.slePl_opmerk.Name = "slePl_opmerk";
            this.slePl_opmerk.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_opmerk.Properties.AutoHeight")));
            this.slePl_opmerk.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // slePl_periodiek
            // 
            this.slePl_periodiek.BindByName = true;
            resources.ApplyResources(this.slePl_periodiek, "slePl_periodiek");
            this.slePl_periodiek.Name = "slePl_periodiek";
            this.slePl_periodiek.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.slePl_periodiek.Properties.IsFloatValue = false;
            this.slePl_periodiek.Properties.Mask.EditMask = resources.GetString("slePl_periodiek.Properties.Mask.EditMask");
            this.slePl_periodiek.Properties.MaxValue = new decimal(new int[] {
            12,
            0,
            0,
            0});
            this.slePl_periodiek.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // slePl_functiegroep
            // 
            this.slePl_functiegroep.BindByName = true;
            resources.ApplyResources(this.slePl_functiegroep, "slePl_functiegroep");
            this.slePl_functiegroep.Name = "slePl_functiegroep";
            this.slePl_functiegroep.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.slePl_functiegroep.Properties.IsFloatValue = false;
            this.slePl_functiegroep.Properties.Mask.EditMask = resources.GetString("slePl_functiegroep.Properties.Mask.EditMask");
            this.slePl_functiegroep.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.slePl_functiegroep.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // slePl_functiegroep_c
            // 
            this.slePl_functiegroep_c.BindByName = true;
            resources.ApplyResources(this.slePl_functiegroep_c, "slePl_functiegroep_c");
            this.slePl_functiegroep_c.Name = "slePl_functiegroep_c";
            this.slePl_functiegroep_c.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.slePl_functiegroep_c.Properties.IsFloatValue = false;
            this.slePl_functiegroep_c.Properties.Mask.EditMask = resources.GetString("slePl_functiegroep_c.Properties.Mask.EditMask");
            this.slePl_functiegroep_c.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.slePl_functiegroep_c.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // slePl_functiegroep_b
            // 
            this.slePl_functiegroep_b.BindByName = true;
            resources.ApplyResources(this.slePl_functiegroep_b, "slePl_functiegroep_b");
            this.slePl_functiegroep_b.Name = "slePl_functiegroep_b";
            this.slePl_functiegroep_b.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.slePl_functiegroep_b.Properties.IsFloatValue = false;
            this.slePl_functiegroep_b.Properties.Mask.EditMask = resources.GetString("slePl_functiegroep_b.Properties.Mask.EditMask");
            this.slePl_functiegroep_b.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.slePl_functiegroep_b.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // slePl_functiegroep_a
            // 
            this.slePl_functiegroep_a.BindByName = true;
            resources.ApplyResources(this.slePl_functiegroep_a, "slePl_functiegroep_a");
            this.slePl_functiegroep_a.Name = "slePl_functiegroep_a";
            this.slePl_functiegroep_a.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.slePl_functiegroep_a.Properties.IsFloatValue = false;
            this.slePl_functiegroep_a.Properties.Mask.EditMask = resources.GetString("slePl_functiegroep_a.Properties.Mask.EditMask");
            this.slePl_functiegroep_a.Properties.MaxValue = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.slePl_functiegroep_a.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // lblPl_periodiek
            // 
            resources.ApplyResources(this.lblPl_periodiek, "lblPl_periodiek");
            this.lblPl_periodiek.Name = "lblPl_periodiek";
            // 
            // lblPl_functiegroep
            // 
            resources.ApplyResources(this.lblPl_functiegroep, "lblPl_functiegroep");
            this.lblPl_functiegroep.Name = "lblPl_functiegroep";
            // 
            // lblPl_functiegroep_abc
            // 
            resources.ApplyResources(this.lblPl_functiegroep_abc, "lblPl_functiegroep_abc");
            this.lblPl_functiegroep_abc.Name = "lblPl_functiegroep_abc";
            // 
            // cmbPl_ft_id
            // 
            resources.ApplyResources(this.cmbPl_ft_id, "cmbPl_ft_id");
            this.cmbPl_ft_id.Name = "cmbPl_ft_id";
            this.cmbPl_ft_id.OurReadOnly = false;
            this.cmbPl_ft_id.PopupWidthSameAsControlWidth = true;
            this.cmbPl_ft_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbPl_ft_id.Properties.Buttons"))))});
            this.cmbPl_ft_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbPl_ft_id.Properties.PopupWidth = 100;
            this.cmbPl_ft_id.Properties.ShowHeader = false;
            this.cmbPl_ft_id.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // lblPl_ft_id
            // 
            resources.ApplyResources(this.lblPl_ft_id, "lblPl_ft_id");
            this.lblPl_ft_id.Name = "lblPl_ft_id";
            // 
            // chbPl_uitzendbevesttek
            // 
            this.chbPl_uitzendbevesttek.BindByName = true;
            resources.ApplyResources(this.chbPl_uitzendbevesttek, "chbPl_uitzendbevesttek");
            this.chbPl_uitzendbevesttek.Name = "chbPl_uitzendbevesttek";
            this.chbPl_uitzendbevesttek.Properties.Caption = resources.GetString("chbPl_uitzendbevesttek.Properties.Caption");
            this.chbPl_uitzendbevesttek.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // chbPl_opdrachttek
            // 
            this.chbPl_opdrachttek.BindByName = true;
            resources.ApplyResources(this.chbPl_opdrachttek, "chbPl_opdrachttek");
            this.chbPl_opdrachttek.Name = "chbPl_opdrachttek";
            this.chbPl_opdrachttek.Properties.Caption = resources.GetString("chbPl_opdrachttek.Properties.Caption");
            this.chbPl_opdrachttek.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // tabDagPlanning
            // 
            resources.ApplyResources(this.tabDagPlanning, "tabDagPlanning");
            this.tabDagPlanning.Name = "tabDagPlanning";
            // 
            // tabLoonTarief
            // 
            this.tabLoonTarief.Controls.Add(this.txtPl_fee);
            this.tabLoonTarief.Controls.Add(this.slePl_fee);
            this.tabLoonTarief.Controls.Add(this.psbUitleenTariefSelect);
            this.tabLoonTarief.Controls.Add(this.slePl_caouren);
            this.tabLoonTarief.Controls.Add(this.txtPl_uurlooncao);
            this.tabLoonTarief.Controls.Add(this.slePl_uurlooncao);
            this.tabLoonTarief.Controls.Add(this.txtCa_oms);
            this.tabLoonTarief.Controls.Add(this.slbCa_oms);
            this.tabLoonTarief.Controls.Add(this.chbUurloonPerRegel);
            this.tabLoonTarief.Controls.Add(this.txtPl_caouren);
            this.tabLoonTarief.Controls.Add(this.chbPl_caoinlener);
            this.tabLoonTarief.Controls.Add(this.txtPl_reisurenverg);
            this.tabLoonTarief.Controls.Add(this.slePl_reisurenverg);
            this.tabLoonTarief.Controls.Add(this.slePl_uurloon);
            this.tabLoonTarief.Controls.Add(this.slbBt_oms);
            this.tabLoonTarief.Controls.Add(this.txtBt_oms);
            this.tabLoonTarief.Controls.Add(this.psbKlantTarSelect);
            this.tabLoonTarief.Controls.Add(this.slePl_toeslagloon);
            this.tabLoonTarief.Controls.Add(this.txtPl_toeslagloon);
            this.tabLoonTarief.Controls.Add(this.slbBv_oms);
            this.tabLoonTarief.Controls.Add(this.txtPl_afstandwoonwerk);
            this.tabLoonTarief.Controls.Add(this.txtBv_oms);
            this.tabLoonTarief.Controls.Add(this.txtPl_kmverg);
            this.tabLoonTarief.Controls.Add(this.txtPl_nettoverg);
            this.tabLoonTarief.Controls.Add(this.slePl_kmverg);
            this.tabLoonTarief.Controls.Add(this.slePl_nettoverg);
            this.tabLoonTarief.Controls.Add(this.slePl_afstandwoonwerk);
            this.tabLoonTarief.Controls.Add(this.txtPl_eigaccom);
            this.tabLoonTarief.Controls.Add(this.txtPl_eigpbm);
            this.tabLoonTarief.Controls.Add(this.txtPl_eigenbijdrage);
            this.tabLoonTarief.Controls.Add(this.slePl_eigtrans);
            this.tabLoonTarief.Controls.Add(this.slePl_eigaccom);
            this.tabLoonTarief.Controls.Add(this.slePl_eigpbm);
            this.tabLoonTarief.Controls.Add(this.slePl_eigenbijdrage);
            this.tabLoonTarief.Controls.Add(this.slePl_tarief);
            this.tabLoonTarief.Controls.Add(this.txtPl_tarief);
            this.tabLoonTarief.Controls.Add(this.slePl_kostprijs);
            this.tabLoonTarief.Controls.Add(this.txtPl_uurloon);
            this.tabLoonTarief.Controls.Add(this.txtPl_kostprijs);
            this.tabLoonTarief.Controls.Add(this.txtPl_eigtrans);
            resources.ApplyResources(this.tabLoonTarief, "tabLoonTarief");
            this.tabLoonTarief.Name = "tabLoonTarief";
            // 
            // txtPl_fee
            // 
            resources.ApplyResources(this.txtPl_fee, "txtPl_fee");
            this.txtPl_fee.Name = "txtPl_fee";
            // 
            // slePl_fee
            // 
            this.slePl_fee.BindByName = true;
            resources.ApplyResources(this.slePl_fee, "slePl_fee");
            this.slePl_fee.EmptyIsNull = false;
            this.slePl_fee.Name = "slePl_fee";
            this.slePl_fee.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_fee.Properties.AutoHeight")));
            this.slePl_fee.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("slePl_fee.Properties.Mask.UseMaskAsDisplayFormat")));
            this.slePl_fee.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.NumericMaskManager));
            this.slePl_fee.Properties.MaskSettings.Set("mask", "f");
            this.slePl_fee.ZeroIsNull = false;
            this.slePl_fee.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // psbUitleenTariefSelect
            // 
            resources.ApplyResources(this.psbUitleenTariefSelect, "psbUitleenTariefSelect");
            this.psbUitleenTariefSelect.Name = "psbUitleenTariefSelect";
            this.psbUitleenTariefSelect.Click += new System.EventHandler(this.psbUitleenTariefSelect_Click);
            // 
            // slePl_caouren
            // 
            this.slePl_caouren.BindByName = true;
            resources.ApplyResources(this.slePl_caouren, "slePl_caouren");
            this.slePl_caouren.EmptyIsNull = false;
            this.slePl_caouren.Name = "slePl_caouren";
            this.slePl_caouren.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_caouren.Properties.AutoHeight")));
            this.slePl_caouren.Properties.Mask.EditMask = resources.GetString("slePl_caouren.Properties.Mask.EditMask");
            this.slePl_caouren.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_caouren.Properties.Mask.MaskType")));
            this.slePl_caouren.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("slePl_caouren.Properties.Mask.UseMaskAsDisplayFormat")));
            this.slePl_caouren.ZeroIsNull = false;
            // 
            // txtPl_uurlooncao
            // 
            resources.ApplyResources(this.txtPl_uurlooncao, "txtPl_uurlooncao");
            this.txtPl_uurlooncao.Name = "txtPl_uurlooncao";
            // 
            // slePl_uurlooncao
            // 
            this.slePl_uurlooncao.BindByName = true;
            resources.ApplyResources(this.slePl_uurlooncao, "slePl_uurlooncao");
            this.slePl_uurlooncao.EmptyIsNull = false;
            this.slePl_uurlooncao.Name = "slePl_uurlooncao";
            this.slePl_uurlooncao.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_uurlooncao.Properties.AutoHeight")));
            this.slePl_uurlooncao.Properties.Mask.EditMask = resources.GetString("slePl_uurlooncao.Properties.Mask.EditMask");
            this.slePl_uurlooncao.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_uurlooncao.Properties.Mask.MaskType")));
            this.slePl_uurlooncao.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("slePl_uurlooncao.Properties.Mask.UseMaskAsDisplayFormat")));
            this.slePl_uurlooncao.ZeroIsNull = false;
            this.slePl_uurlooncao.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtCa_oms
            // 
            resources.ApplyResources(this.txtCa_oms, "txtCa_oms");
            this.txtCa_oms.Name = "txtCa_oms";
            // 
            // slbCa_oms
            // 
            this.slbCa_oms.BindByName = true;
            this.slbCa_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbCa_oms, "slbCa_oms");
            this.slbCa_oms.Name = "slbCa_oms";
            this.slbCa_oms.OurReadOnly = true;
            this.slbCa_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbCa_oms.Properties.AutoHeight")));
            slbCa_omsProperties_EditorButtonImageOptions.EnableTransparency = false;
            this.slbCa_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbCa_oms.Properties.Buttons"))), resources.GetString("slbCa_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbCa_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbCa_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbCa_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbCa_oms.Properties.Buttons5"))), slbCa_omsProperties_EditorButtonImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), slbCa_omsProperties_SelectEnabledButton_Appearance, slbCa_omsProperties_SelectEnabledButton_AppearanceDisabled, slbCa_omsProperties_SelectEnabledButton_AppearanceFocused, slbCa_omsProperties_SelectEnabledButton_AppearancePressed, resources.GetString("slbCa_oms.Properties.Buttons6"), resources.GetObject("slbCa_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbCa_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbCa_oms.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbCa_oms.Properties.Buttons10"))))});
            this.slbCa_oms.Properties.ReadOnly = true;
            this.slbCa_oms.SelectedId = -1;
            this.slbCa_oms.SelectedIdList = "";
            this.slbCa_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbCa_oms_ButtonClick);
            this.slbCa_oms.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // chbUurloonPerRegel
            // 
            this.chbUurloonPerRegel.BindByName = false;
            resources.ApplyResources(this.chbUurloonPerRegel, "chbUurloonPerRegel");
            this.chbUurloonPerRegel.Name = "chbUurloonPerRegel";
            this.chbUurloonPerRegel.Properties.Caption = resources.GetString("chbUurloonPerRegel.Properties.Caption");
            this.chbUurloonPerRegel.CheckedChanged += new System.EventHandler(this.chbUurloonPerRegel_CheckedChanged);
            // 
            // txtPl_caouren
            // 
            resources.ApplyResources(this.txtPl_caouren, "txtPl_caouren");
            this.txtPl_caouren.Name = "txtPl_caouren";
            // 
            // chbPl_caoinlener
            // 
            this.chbPl_caoinlener.BindByName = true;
            resources.ApplyResources(this.chbPl_caoinlener, "chbPl_caoinlener");
            this.chbPl_caoinlener.Name = "chbPl_caoinlener";
            this.chbPl_caoinlener.Properties.Caption = resources.GetString("chbPl_caoinlener.Properties.Caption");
            this.chbPl_caoinlener.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // txtPl_reisurenverg
            // 
            resources.ApplyResources(this.txtPl_reisurenverg, "txtPl_reisurenverg");
            this.txtPl_reisurenverg.Name = "txtPl_reisurenverg";
            // 
            // slePl_reisurenverg
            // 
            this.slePl_reisurenverg.BindByName = true;
            resources.ApplyResources(this.slePl_reisurenverg, "slePl_reisurenverg");
            this.slePl_reisurenverg.EmptyIsNull = false;
            this.slePl_reisurenverg.Name = "slePl_reisurenverg";
            this.slePl_reisurenverg.Properties.AutoHeight = ((bool)(resources.GetObject("slePl_reisurenverg.Properties.AutoHeight")));
            this.slePl_reisurenverg.Properties.Mask.EditMask = resources.GetString("slePl_reisurenverg.Properties.Mask.EditMask");
            this.slePl_reisurenverg.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("slePl_reisurenverg.Properties.Mask.MaskType")));
            this.slePl_reisurenverg.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("slePl_reisurenverg.Properties.Mask.UseMaskAsDisplayFormat")));
            this.slePl_reisurenverg.ZeroIsNull = false;
            this.slePl_reisurenverg.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // tabPerc
            // 
            this.tabPerc.Controls.Add(this.grbPlaatsingPercToeslag);
            this.tabPerc.Controls.Add(this.grbPlaatsingPercOverwerk);
            resources.ApplyResources(this.tabPerc, "tabPerc");
            this.tabPerc.Name = "tabPerc";
            // 
            // grbPlaatsingPercToeslag
            // 
            this.grbPlaatsingPercToeslag.Controls.Add(this.ctrlPlaatsingPercToeslag);
            resources.ApplyResources(this.grbPlaatsingPercToeslag, "grbPlaatsingPercToeslag");
            this.grbPlaatsingPercToeslag.Name = "grbPlaatsingPercToeslag";
            // 
            // ctrlPlaatsingPercToeslag
            // 
            this.ctrlPlaatsingPercToeslag.AutoRecalc = false;
            resources.ApplyResources(this.ctrlPlaatsingPercToeslag, "ctrlPlaatsingPercToeslag");
            this.ctrlPlaatsingPercToeslag.IsChanged = false;
            this.ctrlPlaatsingPercToeslag.Name = "ctrlPlaatsingPercToeslag";
            this.ctrlPlaatsingPercToeslag.Tarief = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrlPlaatsingPercToeslag.Uurloon = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrlPlaatsingPercToeslag.UurLoonDisabled = false;
            // 
            // grbPlaatsingPercOverwerk
            // 
            this.grbPlaatsingPercOverwerk.Controls.Add(this.ctrlPlaatsingPercOverwerk);
            resources.ApplyResources(this.grbPlaatsingPercOverwerk, "grbPlaatsingPercOverwerk");
            this.grbPlaatsingPercOverwerk.Name = "grbPlaatsingPercOverwerk";
            // 
            // ctrlPlaatsingPercOverwerk
            // 
            this.ctrlPlaatsingPercOverwerk.AutoRecalc = false;
            resources.ApplyResources(this.ctrlPlaatsingPercOverwerk, "ctrlPlaatsingPercOverwerk");
            this.ctrlPlaatsingPercOverwerk.IsChanged = false;
            this.ctrlPlaatsingPercOverwerk.Name = "ctrlPlaatsingPercOverwerk";
            this.ctrlPlaatsingPercOverwerk.Tarief = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrlPlaatsingPercOverwerk.Uurloon = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ctrlPlaatsingPercOverwerk.UurLoonDisabled = false;
            // 
            // tabLoonComp
            // 
            this.tabLoonComp.Controls.Add(this.psbLoonCompDelete);
            this.tabLoonComp.Controls.Add(this.psbLoonCompNew);
            this.tabLoonComp.Controls.Add(this.grdPlaatsingLoonComp);
            resources.ApplyResources(this.tabLoonComp, "tabLoonComp");
            this.tabLoonComp.Name = "tabLoonComp";
            // 
            // psbLoonCompDelete
            // 
            resources.ApplyResources(this.psbLoonCompDelete, "psbLoonCompDelete");
            this.psbLoonCompDelete.Name = "psbLoonCompDelete";
            this.psbLoonCompDelete.Click += new System.EventHandler(this.psbLoonCompDelete_Click);
            // 
            // psbLoonCompNew
            // 
            resources.ApplyResources(this.psbLoonCompNew, "psbLoonCompNew");
            this.psbLoonCompNew.Name = "psbLoonCompNew";
            this.psbLoonCompNew.Click += new System.EventHandler(this.psbLoonCompNew_Click);
            // 
            // grdPlaatsingLoonComp
            // 
            resources.ApplyResources(this.grdPlaatsingLoonComp, "grdPlaatsingLoonComp");
            this.grdPlaatsingLoonComp.CustomSortColumnNames = null;
            this.grdPlaatsingLoonComp.DataSource = this.MainDataSet;
            this.grdPlaatsingLoonComp.MainView = this.grvPlaatsingLoonComp;
            this.grdPlaatsingLoonComp.Name = "grdPlaatsingLoonComp";
            this.grdPlaatsingLoonComp.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemTextEdit2,
            this.repositoryItemComboBox,
            this.repositoryItemTextEditEenheidOms});
            this.grdPlaatsingLoonComp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.grvPlaatsingLoonComp});
            // 
            // grvPlaatsingLoonComp
            // 
            this.grvPlaatsingLoonComp.ColumnPanelRowHeight = 20;
            this.grvPlaatsingLoonComp.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.collc_code,
            this.colpc_factbedrag,
            this.colpc_loonbedrag,
            this.colpc_eenheidoms,
            this.collc_oms,
            this.collp_oms,
            this.colpc_deleted,
            this.colpc_aantalauto});
            this.grvPlaatsingLoonComp.GridControl = this.grdPlaatsingLoonComp;
            this.grvPlaatsingLoonComp.Name = "grvPlaatsingLoonComp";
            this.grvPlaatsingLoonComp.OptionsView.ColumnAutoWidth = false;
            this.grvPlaatsingLoonComp.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.grvPlaatsingLoonComp.OptionsView.ShowFooter = true;
            this.grvPlaatsingLoonComp.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.collc_code, DevExpress.Data.ColumnSortOrder.Ascending)});
            this.grvPlaatsingLoonComp.RowCellStyle += new DevExpress.XtraGrid.Views.Grid.RowCellStyleEventHandler(this.grvPlaatsingLoonComp_RowCellStyle);
            this.grvPlaatsingLoonComp.ShowingEditor += new System.ComponentModel.CancelEventHandler(this.grvPlaatsingLoonComp_ShowingEditor);
            this.grvPlaatsingLoonComp.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.grvPlaatsingLoonComp_CellValueChanged);
            this.grvPlaatsingLoonComp.CustomColumnDisplayText += new DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventHandler(this.grvPlaatsingLoonComp_CustomColumnDisplayText);
            // 
            // collc_code
            // 
            this.collc_code.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
            this.collc_code.AppearanceCell.Options.UseBackColor = true;
            this.collc_code.AppearanceHeader.Options.UseTextOptions = true;
            this.collc_code.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.collc_code, "collc_code");
            this.collc_code.FieldName = "lc_code";
            this.collc_code.Name = "collc_code";
            this.collc_code.OptionsColumn.AllowEdit = false;
            this.collc_code.OptionsColumn.AllowMove = false;
            this.collc_code.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.collc_code.OptionsFilter.AllowFilter = false;
            // 
            // colpc_factbedrag
            // 
            this.colpc_factbedrag.AppearanceHeader.Options.UseTextOptions = true;
            this.colpc_factbedrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpc_factbedrag.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colpc_factbedrag, "colpc_factbedrag");
            this.colpc_factbedrag.ColumnEdit = this.repositoryItemTextEdit2;
            this.colpc_factbedrag.DisplayFormat.FormatString = "f2";
            this.colpc_factbedrag.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colpc_factbedrag.FieldName = "pc_factbedrag";
            this.colpc_factbedrag.Name = "colpc_factbedrag";
            this.colpc_factbedrag.OptionsColumn.AllowMove = false;
            this.colpc_factbedrag.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colpc_factbedrag.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemTextEdit2
            // 
            resources.ApplyResources(this.repositoryItemTextEdit2, "repositoryItemTextEdit2");
            this.repositoryItemTextEdit2.Mask.EditMask = resources.GetString("repositoryItemTextEdit2.Mask.EditMask");
            this.repositoryItemTextEdit2.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("repositoryItemTextEdit2.Mask.MaskType")));
            this.repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("repositoryItemTextEdit2.Mask.UseMaskAsDisplayFormat")));
            this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
            // 
            // colpc_loonbedrag
            // 
            this.colpc_loonbedrag.AppearanceHeader.Options.UseTextOptions = true;
            this.colpc_loonbedrag.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colpc_loonbedrag.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.colpc_loonbedrag, "colpc_loonbedrag");
            this.colpc_loonbedrag.ColumnEdit = this.repositoryItemTextEdit2;
            this.colpc_loonbedrag.FieldName = "pc_loonbedrag";
            this.colpc_loonbedrag.Name = "colpc_loonbedrag";
            this.colpc_loonbedrag.OptionsColumn.AllowMove = false;
            this.colpc_loonbedrag.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colpc_loonbedrag.OptionsFilter.AllowFilter = false;
            // 
            // colpc_eenheidoms
            // 
            this.colpc_eenheidoms.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.colpc_eenheidoms, "colpc_eenheidoms");
            this.colpc_eenheidoms.ColumnEdit = this.repositoryItemTextEditEenheidOms;
            this.colpc_eenheidoms.FieldName = "pc_eenheidoms";
            this.colpc_eenheidoms.Name = "colpc_eenheidoms";
            this.colpc_eenheidoms.OptionsColumn.AllowMove = false;
            this.colpc_eenheidoms.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colpc_eenheidoms.OptionsFilter.AllowFilter = false;
            this.colpc_eenheidoms.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(((DevExpress.Data.SummaryItemType)(resources.GetObject("colpc_eenheidoms.Summary"))), resources.GetString("colpc_eenheidoms.Summary1"), resources.GetString("colpc_eenheidoms.Summary2"))});
            // 
            // repositoryItemTextEditEenheidOms
            // 
            resources.ApplyResources(this.repositoryItemTextEditEenheidOms, "repositoryItemTextEditEenheidOms");
            this.repositoryItemTextEditEenheidOms.MaxLength = 6;
            this.repositoryItemTextEditEenheidOms.Name = "repositoryItemTextEditEenheidOms";
            // 
            // collc_oms
            // 
            this.collc_oms.AppearanceCell.BackColor = System.Drawing.Color.Gainsboro;
            this.collc_oms.AppearanceCell.Options.UseBackColor = true;
            resources.ApplyResources(this.collc_oms, "collc_oms");
            this.collc_oms.FieldName = "lc_oms";
            this.collc_oms.Name = "collc_oms";
            this.collc_oms.OptionsColumn.AllowEdit = false;
            this.collc_oms.OptionsColumn.AllowMove = false;
            this.collc_oms.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.collc_oms.OptionsFilter.AllowFilter = false;
            // 
            // collp_oms
            // 
            resources.ApplyResources(this.collp_oms, "collp_oms");
            this.collp_oms.ColumnEdit = this.repositoryItemComboBox;
            this.collp_oms.FieldName = "lp_oms";
            this.collp_oms.Name = "collp_oms";
            this.collp_oms.OptionsColumn.AllowMove = false;
            this.collp_oms.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.collp_oms.OptionsFilter.AllowFilter = false;
            // 
            // repositoryItemComboBox
            // 
            resources.ApplyResources(this.repositoryItemComboBox, "repositoryItemComboBox");
            this.repositoryItemComboBox.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemComboBox.Buttons"))))});
            this.repositoryItemComboBox.DropDownRows = 4;
            this.repositoryItemComboBox.Items.AddRange(new object[] {
            resources.GetString("repositoryItemComboBox.Items"),
            resources.GetString("repositoryItemComboBox.Items1"),
            resources.GetString("repositoryItemComboBox.Items2"),
            resources.GetString("repositoryItemComboBox.Items3")});
            this.repositoryItemComboBox.Name = "repositoryItemComboBox";
            this.repositoryItemComboBox.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colpc_deleted
            // 
            resources.ApplyResources(this.colpc_deleted, "colpc_deleted");
            this.colpc_deleted.FieldName = "pc_deleted";
            this.colpc_deleted.Name = "colpc_deleted";
            // 
            // colpc_aantalauto
            // 
            this.colpc_aantalauto.AppearanceHeader.Options.UseTextOptions = true;
            this.colpc_aantalauto.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.colpc_aantalauto, "colpc_aantalauto");
            this.colpc_aantalauto.ColumnEdit = this.repositoryItemTextEdit2;
            this.colpc_aantalauto.FieldName = "pc_aantalauto";
            this.colpc_aantalauto.Name = "colpc_aantalauto";
            this.colpc_aantalauto.OptionsColumn.AllowMove = false;
            this.colpc_aantalauto.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colpc_aantalauto.OptionsFilter.AllowAutoFilter = false;
            this.colpc_aantalauto.OptionsFilter.AllowFilter = false;
            // 
            // psbDocLink_Alg
            // 
            this.psbDocLink_Alg.LazyRootByUzkId = 0;
            resources.ApplyResources(this.psbDocLink_Alg, "psbDocLink_Alg");
            this.psbDocLink_Alg.Name = "psbDocLink_Alg";
            // 
            // plaatsinglooncomp
            // 
            this.plaatsinglooncomp.Columns.AddRange(new System.Data.DataColumn[] {
            dataColumn51,
            dataColumn52,
            dataColumn53,
            dataColumn54,
            dataColumn55,
            dataColumn56,
            dataColumn57,
            dataColumn58,
            dataColumn59,
            dataColumn60,
            dataColumn61,
            dataColumn62});
            this.plaatsinglooncomp.TableName = "plaatsinglooncomp";
            // 
            // dataColumn1
            // 
            dataColumn1.AllowDBNull = false;
            dataColumn1.ColumnName = "pl_id";
            dataColumn1.DataType = typeof(int);
            // 
            // dataColumn2
            // 
            dataColumn2.ColumnName = "pl_uk_id";
            dataColumn2.DataType = typeof(int);
            // 
            // dataColumn3
            // 
            dataColumn3.ColumnName = "pl_fu_id";
            dataColumn3.DataType = typeof(int);
            // 
            // dataColumn4
            // 
            dataColumn4.ColumnName = "pl_kl_id";
            dataColumn4.DataType = typeof(int);
            // 
            // dataColumn5
            // 
            dataColumn5.ColumnName = "pl_start";
            dataColumn5.DataType = typeof(System.DateTime);
            // 
            // dataColumn6
            // 
            dataColumn6.ColumnName = "pl_eind";
            dataColumn6.DataType = typeof(System.DateTime);
            // 
            // dataColumn7
            // 
            dataColumn7.ColumnName = "pl_locatie";
            dataColumn7.DefaultValue = "";
            // 
            // dataColumn8
            // 
            dataColumn8.ColumnName = "pl_contactpersoon";
            dataColumn8.DefaultValue = "";
            // 
            // dataColumn9
            // 
            dataColumn9.ColumnName = "kl_naam";
            dataColumn9.DefaultValue = "";
            // 
            // dataColumn10
            // 
            dataColumn10.ColumnName = "fu_oms";
            dataColumn10.DefaultValue = "";
            // 
            // dataColumn11
            // 
            dataColumn11.ColumnName = "pl_uurloon";
            dataColumn11.DataType = typeof(decimal);
            dataColumn11.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn12
            // 
            dataColumn12.ColumnName = "pl_toeslagloon";
            dataColumn12.DataType = typeof(decimal);
            dataColumn12.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn13
            // 
            dataColumn13.ColumnName = "pl_kostprijs";
            dataColumn13.DataType = typeof(decimal);
            dataColumn13.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn14
            // 
            dataColumn14.ColumnName = "pl_tarief";
            dataColumn14.DataType = typeof(decimal);
            dataColumn14.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn15
            // 
            dataColumn15.ColumnName = "pl_eigtrans";
            dataColumn15.DataType = typeof(decimal);
            dataColumn15.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn16
            // 
            dataColumn16.ColumnName = "pl_eigaccom";
            dataColumn16.DataType = typeof(decimal);
            dataColumn16.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn17
            // 
            dataColumn17.ColumnName = "pl_eigpbm";
            dataColumn17.DataType = typeof(decimal);
            dataColumn17.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn18
            // 
            dataColumn18.ColumnName = "pl_eigenbijdrage";
            dataColumn18.DataType = typeof(decimal);
            dataColumn18.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn19
            // 
            dataColumn19.ColumnName = "pl_bm_id";
            dataColumn19.DataType = typeof(int);
            // 
            // dataColumn20
            // 
            dataColumn20.ColumnName = "bm_naam";
            dataColumn20.DefaultValue = "";
            // 
            // dataColumn21
            // 
            dataColumn21.ColumnName = "pl_ui_id";
            dataColumn21.DataType = typeof(int);
            // 
            // dataColumn22
            // 
            dataColumn22.ColumnName = "ui_naam";
            dataColumn22.DefaultValue = "";
            // 
            // dataColumn23
            // 
            dataColumn23.ColumnName = "pl_werk";
            dataColumn23.DefaultValue = "";
            // 
            // dataColumn24
            // 
            dataColumn24.ColumnName = "pl_afstandwoonwerk";
            dataColumn24.DefaultValue = "0";
            // 
            // dataColumn25
            // 
            dataColumn25.ColumnName = "pl_kmverg";
            dataColumn25.DataType = typeof(decimal);
            dataColumn25.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn26
            // 
            dataColumn26.ColumnName = "pl_evaluatie";
            dataColumn26.DefaultValue = "";
            // 
            // dataColumn27
            // 
            dataColumn27.ColumnName = "uzknaam";
            dataColumn27.DefaultValue = "";
            // 
            // dataColumn28
            // 
            dataColumn28.ColumnName = "pl_werktijden";
            dataColumn28.DefaultValue = "";
            // 
            // dataColumn29
            // 
            dataColumn29.ColumnName = "pl_ordernr";
            dataColumn29.DefaultValue = "";
            // 
            // dataColumn30
            // 
            dataColumn30.ColumnName = "pl_nettoverg";
            dataColumn30.DataType = typeof(decimal);
            dataColumn30.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn31
            // 
            dataColumn31.ColumnName = "pl_bt_id";
            dataColumn31.DataType = typeof(int);
            // 
            // dataColumn32
            // 
            dataColumn32.ColumnName = "bt_oms";
            // 
            // dataColumn33
            // 
            dataColumn33.ColumnName = "pl_bv_id";
            dataColumn33.DataType = typeof(int);
            // 
            // dataColumn34
            // 
            dataColumn34.ColumnName = "bv_oms";
            // 
            // dataColumn35
            // 
            dataColumn35.ColumnName = "pl_opdrachttek";
            dataColumn35.DataType = typeof(bool);
            dataColumn35.DefaultValue = false;
            // 
            // dataColumn36
            // 
            dataColumn36.ColumnName = "pl_uitzendbevesttek";
            dataColumn36.DataType = typeof(bool);
            dataColumn36.DefaultValue = false;
            // 
            // dataColumn37
            // 
            dataColumn37.ColumnName = "ft_oms";
            // 
            // dataColumn38
            // 
            dataColumn38.ColumnName = "pl_functiegroep_a";
            dataColumn38.DataType = typeof(int);
            // 
            // dataColumn39
            // 
            dataColumn39.ColumnName = "pl_functiegroep_b";
            dataColumn39.DataType = typeof(int);
            // 
            // dataColumn40
            // 
            dataColumn40.ColumnName = "pl_functiegroep_c";
            dataColumn40.DataType = typeof(int);
            // 
            // dataColumn41
            // 
            dataColumn41.ColumnName = "pl_functiegroep";
            dataColumn41.DataType = typeof(int);
            // 
            // dataColumn42
            // 
            dataColumn42.ColumnName = "pl_periodiek";
            dataColumn42.DataType = typeof(int);
            // 
            // dataColumn43
            // 
            dataColumn43.ColumnName = "pl_ft_id";
            dataColumn43.DataType = typeof(int);
            // 
            // dataColumn44
            // 
            dataColumn44.ColumnName = "pl_opmerk";
            // 
            // dataColumn45
            // 
            dataColumn45.ColumnName = "pl_reisurenverg";
            dataColumn45.DataType = typeof(decimal);
            dataColumn45.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn46
            // 
            dataColumn46.AllowDBNull = false;
            dataColumn46.AutoIncrement = true;
            dataColumn46.ColumnName = "pm_id";
            dataColumn46.DataType = typeof(int);
            // 
            // dataColumn47
            // 
            dataColumn47.ColumnName = "pm_pl_id";
            dataColumn47.DataType = typeof(int);
            // 
            // dataColumn48
            // 
            dataColumn48.ColumnName = "pm_msg";
            // 
            // dataColumn49
            // 
            dataColumn49.ColumnName = "pm_checked";
            dataColumn49.DataType = typeof(bool);
            // 
            // dataColumn50
            // 
            dataColumn50.ColumnName = "pm_level";
            dataColumn50.DataType = typeof(int);
            // 
            // dataColumn51
            // 
            dataColumn51.ColumnName = "pc_id";
            dataColumn51.DataType = typeof(int);
            // 
            // dataColumn52
            // 
            dataColumn52.ColumnName = "pc_pl_id";
            dataColumn52.DataType = typeof(int);
            // 
            // dataColumn53
            // 
            dataColumn53.ColumnName = "pc_loonbedrag";
            dataColumn53.DataType = typeof(decimal);
            // 
            // dataColumn54
            // 
            dataColumn54.ColumnName = "pc_factbedrag";
            dataColumn54.DataType = typeof(decimal);
            // 
            // dataColumn55
            // 
            dataColumn55.ColumnName = "pc_eenheidoms";
            // 
            // dataColumn56
            // 
            dataColumn56.ColumnName = "lp_oms";
            // 
            // dataColumn57
            // 
            dataColumn57.ColumnName = "pc_lp_id";
            dataColumn57.DataType = typeof(int);
            // 
            // dataColumn58
            // 
            dataColumn58.ColumnName = "pc_deleted";
            dataColumn58.DataType = typeof(bool);
            dataColumn58.DefaultValue = false;
            // 
            // dataColumn59
            // 
            dataColumn59.ColumnName = "pc_lc_id";
            dataColumn59.DataType = typeof(int);
            // 
            // dataColumn60
            // 
            dataColumn60.ColumnName = "lc_code";
            // 
            // dataColumn61
            // 
            dataColumn61.ColumnName = "lc_oms";
            // 
            // dataColumn62
            // 
            dataColumn62.Caption = "Standaard aantal";
            dataColumn62.ColumnName = "pc_aantalauto";
            dataColumn62.DataType = typeof(decimal);
            // 
            // dataColumn63
            // 
            dataColumn63.ColumnName = "pl_aanvangscontrole";
            dataColumn63.DataType = typeof(bool);
            dataColumn63.DefaultValue = false;
            // 
            // dataColumn64
            // 
            dataColumn64.ColumnName = "av_oms";
            // 
            // dataColumn65
            // 
            dataColumn65.ColumnName = "pl_av_id";
            dataColumn65.DataType = typeof(int);
            // 
            // dataColumn66
            // 
            dataColumn66.ColumnName = "pl_caoinlener";
            dataColumn66.DataType = typeof(bool);
            dataColumn66.DefaultValue = false;
            // 
            // dataColumn67
            // 
            dataColumn67.ColumnName = "pl_caouren";
            dataColumn67.DataType = typeof(decimal);
            dataColumn67.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn68
            // 
            dataColumn68.ColumnName = "leeftijd";
            dataColumn68.DataType = typeof(int);
            // 
            // dataColumn69
            // 
            dataColumn69.ColumnName = "pl_ca_id";
            dataColumn69.DataType = typeof(int);
            // 
            // dataColumn70
            // 
            dataColumn70.ColumnName = "ca_oms";
            // 
            // dataColumn71
            // 
            dataColumn71.ColumnName = "pl_uurlooncao";
            dataColumn71.DataType = typeof(decimal);
            dataColumn71.DefaultValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            // 
            // dataColumn72
            // 
            dataColumn72.ColumnName = "pl_zzp";
            dataColumn72.DataType = typeof(bool);
            dataColumn72.DefaultValue = false;
            // 
            // lnkEditKlant
            // 
            resources.ApplyResources(this.lnkEditKlant, "lnkEditKlant");
            this.lnkEditKlant.Name = "lnkEditKlant";
            this.lnkEditKlant.TabStop = true;
            this.lnkEditKlant.Click += new System.EventHandler(this.lnkEditKlant_LinkClicked);
            // 
            // txtAv_oms
            // 
            resources.ApplyResources(this.txtAv_oms, "txtAv_oms");
            this.txtAv_oms.Name = "txtAv_oms";
            // 
            // slbAv_oms
            // 
            this.slbAv_oms.BindByName = true;
            this.slbAv_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbAv_oms, "slbAv_oms");
            this.slbAv_oms.Name = "slbAv_oms";
            this.slbAv_oms.OurReadOnly = true;
            this.slbAv_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbAv_oms.Properties.AutoHeight")));
            slbAv_omsProperties_EditorButtonImageOptions.EnableTransparency = false;
            this.slbAv_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAv_oms.Properties.Buttons"))), resources.GetString("slbAv_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbAv_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbAv_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbAv_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbAv_oms.Properties.Buttons5"))), slbAv_omsProperties_EditorButtonImageOptions, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), slbAv_omsProperties_SelectEnabledButton_Appearance, slbAv_omsProperties_SelectEnabledButton_AppearanceDisabled, slbAv_omsProperties_SelectEnabledButton_AppearanceFocused, slbAv_omsProperties_SelectEnabledButton_AppearancePressed, resources.GetString("slbAv_oms.Properties.Buttons6"), resources.GetObject("slbAv_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbAv_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbAv_oms.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbAv_oms.Properties.Buttons10"))))});
            this.slbAv_oms.Properties.ReadOnly = true;
            this.slbAv_oms.SelectedId = -1;
            this.slbAv_oms.SelectedIdList = "";
            this.slbAv_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbAv_oms_ButtonClick);
            this.slbAv_oms.Enter += new System.EventHandler(this.EnterHandler);
            // 
            // lnkEditAanvraag
            // 
            resources.ApplyResources(this.lnkEditAanvraag, "lnkEditAanvraag");
            this.lnkEditAanvraag.Name = "lnkEditAanvraag";
            this.lnkEditAanvraag.TabStop = true;
            this.lnkEditAanvraag.Click += new System.EventHandler(this.lnkEditAanvraag_LinkClicked);
            // 
            // psbPl_eindPlus
            // 
            resources.ApplyResources(this.psbPl_eindPlus, "psbPl_eindPlus");
            this.psbPl_eindPlus.Name = "psbPl_eindPlus";
            this.psbPl_eindPlus.Click += new System.EventHandler(this.psbPl_eindPlus_Click);
            // 
            // psbEdit
            // 
            resources.ApplyResources(this.psbEdit, "psbEdit");
            this.psbEdit.Name = "psbEdit";
            this.psbEdit.Click += new System.EventHandler(this.psbEdit_Click);
            // 
            // txtSummary
            // 
            resources.ApplyResources(this.txtSummary, "txtSummary");
            this.txtSummary.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("txtSummary.Appearance.Font")));
            this.txtSummary.Appearance.Options.UseFont = true;
            this.txtSummary.Appearance.Options.UseTextOptions = true;
            this.txtSummary.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.txtSummary.Name = "txtSummary";
            // 
            // psbUserLog
            // 
            resources.ApplyResources(this.psbUserLog, "psbUserLog");
            this.psbUserLog.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbUserLog.ImageOptions.SvgImage")));
            this.psbUserLog.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            this.psbUserLog.Name = "psbUserLog";
            this.psbUserLog.Click += new System.EventHandler(this.psbUserLog_Click);
            // 
            // FormUzkPlaatsingMultiEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbDocLink_Alg);
            this.Controls.Add(this.psbUserLog);
            this.Controls.Add(this.txtSummary);
            this.Controls.Add(this.psbEdit);
            this.Controls.Add(this.psbPl_eindPlus);
            this.Controls.Add(this.lnkEditAanvraag);
            this.Controls.Add(this.slbAv_oms);
            this.Controls.Add(this.txtAv_oms);
            this.Controls.Add(this.lnkEditKlant);
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.psbNew);
            this.Controls.Add(this.sleColumnWillChangeColor);
            this.Controls.Add(this.sleMultiValueColor);
            this.Controls.Add(this.psbDelete);
            this.Controls.Add(this.txtGridCaption);
            this.Controls.Add(this.grdPlaatsing);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.txtMultiValueColor);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Controls.Add(this.txtPl_eind);
            this.Controls.Add(this.txtKl_naam);
            this.Controls.Add(this.txtPl_start);
            this.Controls.Add(this.slePl_start);
            this.Controls.Add(this.slbKl_naam);
            this.Controls.Add(this.slePl_eind);
            this.Name = "FormUzkPlaatsingMultiEdit";
            this.OurAfterCurrentRowIsChangedCustom += new WelveVio.FormBase.OurAfterCurrentRowIsChangedCustomEventHandler(this.FormUzkPlaatsingMultiEdit_OurAfterCurrentRowIsChangedCustom);
            this.OurBeforeRowChangedCheck += new WelveVio.FormBase.OurBeforeRowChangedCheckEventHandler(this.FormUzkPlaatsingMultiEdit_OurBeforeRowChangedCheck);
            this.Closing += new System.ComponentModel.CancelEventHandler(this.FormUzkPlaatsingMultiEdit_Closing);
            this.Load += new System.EventHandler(this.FormAutoEdit_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MainDataSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPlaatsingMsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditBedrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit_pl_uurloon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_start.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_start.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_start)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eind.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eind.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eind)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKl_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKl_naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFu_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbFu_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_kostprijs.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_kostprijs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_uurloon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_uurloon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_tarief.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_tarief)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_contactpersoon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_contactpersoon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUi_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUi_naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBm_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBm_naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eigenbijdrage.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eigenbijdrage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_locatie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_locatie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_werk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_werk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_evaluatie.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_evaluatie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eigpbm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eigpbm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eigaccom.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eigaccom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eigtrans.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_eigtrans)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_afstandwoonwerk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_afstandwoonwerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_kmverg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_kmverg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_toeslagloon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_toeslagloon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plaatsing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMultiValueColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleMultiValueColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleColumnWillChangeColor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleColumnWillChangeColor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plaatsingmsg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_ordernr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_ordernr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_werktijden.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_werktijden)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_nettoverg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_nettoverg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBv_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBv_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBt_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBt_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbKlantTarSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabAlg.ResumeLayout(false);
            this.tabAlg.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_basisOvkDat.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_basisOvkDat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_basisOvkDat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_AanvangsControleDat.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_AanvangsControleDat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_AanvangsControleDat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_UitzendBevestTekDat.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_UitzendBevestTekDat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_UitzendBevestTekDat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_OpdrachtTekDat.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_OpdrachtTekDat.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_OpdrachtTekDat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPl_zzp.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPl_aanvangscontrole.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_opmerk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_opmerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_periodiek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_periodiek)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_functiegroep.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_functiegroep)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_functiegroep_c.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_functiegroep_c)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_functiegroep_b.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_functiegroep_b)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_functiegroep_a.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_functiegroep_a)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_ft_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbPl_ft_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPl_uitzendbevesttek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPl_opdrachttek.Properties)).EndInit();
            this.tabLoonTarief.ResumeLayout(false);
            this.tabLoonTarief.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_fee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_fee)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUitleenTariefSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_caouren.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_caouren)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_uurlooncao.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_uurlooncao)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCa_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCa_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUurloonPerRegel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbPl_caoinlener.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_reisurenverg.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePl_reisurenverg)).EndInit();
            this.tabPerc.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grbPlaatsingPercToeslag)).EndInit();
            this.grbPlaatsingPercToeslag.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grbPlaatsingPercOverwerk)).EndInit();
            this.grbPlaatsingPercOverwerk.ResumeLayout(false);
            this.tabLoonComp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbLoonCompDelete)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbLoonCompNew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdPlaatsingLoonComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grvPlaatsingLoonComp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEditEenheidOms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plaatsinglooncomp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbAv_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbPl_eindPlus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbUserLog)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
