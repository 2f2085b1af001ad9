/*
 * Fills the settings form's editors from the shared AppClass.Instance state, which is mostly
 * AppSet fields plus a few instance properties such as RegelneefArchief, LicSms and the color and
 * level-filter values. BeforeShow does all the loading: it copies values into checkboxes, spin
 * edits and text editors, and builds the item lists for the lookups before selecting their stored
 * values. Several checkboxes show the opposite of the flag behind them, so any save code must
 * invert them back. Two lookups await their item lists, so BeforeShow is async.
 * CheckPlanlijstFiliaalKlantPlusEigen keeps one dependent checkbox in step with its parent.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Newtonsoft.Json;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System.IO.Compression;
using System.Net.Http;
using System.Net.Http.Headers;


namespace Regelneef
{
    public partial class FormSettings : FormAppBase2
    {
        // The level filter being edited; BeforeShow takes AppClass.Instance.IdListUzkNiveau and OK writes it back.
        private IdListInfo IdListUzkNiveau;
        // Loaded on the first click of the signal types button; OK saves the changed ones.
        private List<VerloopTypeModel> verloopTypeList;

        public FormSettings()
        {
            // InitializeComponent creates the designer controls, so it must run before BeforeShow
            // touches any of them.
            InitializeComponent();
            UserPermString = "FORMSETTINGS";
        }

        /// <summary>
        /// Loads every setting into its control in one pass and awaits two lookup lists along the
        /// way. If either awaited fetch throws, the statements after it do not run, and those
        /// controls keep their designer defaults.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            sleKlantcode.Text = AppClass.Instance.KlantCode;
            sleDatabaseNaam.Text = AppClass.Instance.AppSet.se_DatabaseName;

            chbAllowTextEditSpinning.Checked = AppClass.Instance.AllowTextEditSpinning;

            // The stored flag becomes a combo index: true selects item 0 and false selects item 1.
            // The combo's item order must match this mapping.
            if (AppClass.Instance.AppSet.se_isnbbu)
                cmbCao.SelectedIndex = 0;
            else
                cmbCao.SelectedIndex = 1;

            // Any nonzero telephony value checks the box; for example 2 gives checked and 0 gives
            // unchecked. Only whether the value is zero shows here, not which nonzero value it
            // was.
            chbTelephony.Checked = !AppClass.Instance.AppSet.se_telephonysystem.Equals(0);

            // The spin editor's Value is decimal, hence the cast. CalculateQrSize is called after
            // the assignment so it works from the loaded size.
            sleQrSize.Value = (decimal)AppClass.Instance.AppSet.se_qrsize;
            CalculateQrSize();

            chb2FA.Checked = AppClass.Instance.AppSet.se_2FA;

            // Inverted: the setting allows sensitive data while the checkbox hides it, so
            // se_AllowSensData true leaves the box unchecked.
            chbHideSensDataInApp.Checked = !AppClass.Instance.AppSet.se_AllowSensData;

            chbAanvraagOpPlanbord.Checked = AppClass.Instance.AppSet.se_aanvraagopplanbord;
            chbInclInactiefVoorstel.Checked = AppClass.Instance.AppSet.se_plvinclinactiefvoorstel;
            chbInclInactiefAanvraag.Checked = AppClass.Instance.AppSet.se_plvinclinactiefaanvraag;
            chbLaatsteStatus.Checked = AppClass.Instance.AppSet.se_plvlaatstestatus;

            // One list with values 3 and 4 serves both action-rights lookups. A stored value
            // outside these two has no item to show.
            var actieRechtenList = new List<SBListItem>
            {
                new SBListItem{Value = 3, Text = RegelneefStrings.FormSettings_Actie3},
                new SBListItem{Value = 4, Text = RegelneefStrings.FormSettings_Actie4},
            };
            cmbActieRechten_Lezen.Properties.DataSource = actieRechtenList;
            cmbActieRechten_Lezen.Properties.ValueMember = "Value";
            cmbActieRechten_Lezen.Properties.DisplayMember = "Text";
            cmbActieRechten_Lezen.AddLookUpColumnInfo(true);
            cmbActieRechten_Maken.Properties.DataSource = actieRechtenList;
            cmbActieRechten_Maken.Properties.ValueMember = "Value";
            cmbActieRechten_Maken.Properties.DisplayMember = "Text";
            cmbActieRechten_Maken.AddLookUpColumnInfo(true);
            // EditValue is set only after DataSource and ValueMember, so each lookup can match the
            // stored number to an item's Value.
            cmbActieRechten_Lezen.EditValue = AppClass.Instance.AppSet.se_actierechten_lezen;
            cmbActieRechten_Maken.EditValue = AppClass.Instance.AppSet.se_actierechten_maken;
            chbActieIndividueel.Checked = AppClass.Instance.AppSet.se_actieIndividueel;

            // The four document buttons are enabled only when RegelneefArchief is true, and they
            // follow the stored value, not later clicks on the checkbox.
            chbRegelneefArchief.Enabled = true;
            chbRegelneefArchief.Checked = AppClass.Instance.RegelneefArchief; // Heeft invloed op panelen enabled t.r.v. DMS
            psbDocTransfer.Enabled = AppClass.Instance.RegelneefArchief;
            psbDocBulkDownload.Enabled = AppClass.Instance.RegelneefArchief;
            psbGetDocTotalSizeInfo.Enabled = AppClass.Instance.RegelneefArchief;
            psbCleanBin.Enabled = AppClass.Instance.RegelneefArchief;

            // All nine base-path editors are made editable first. The checks below then disable
            // each editor whose folder option is off.
            slbUzkBasePath.Properties.ReadOnly = false;
            slbKlantBasePath.Properties.ReadOnly = false;
            slbAutoBasePath.Properties.ReadOnly = false;
            slbAccomBasePath.Properties.ReadOnly = false;
            slbUitleenBasePath.Properties.ReadOnly = false;
            slbBemiddelBasePath.Properties.ReadOnly = false;
            slbGoedBasePath.Properties.ReadOnly = false;
            slbCaoBasePath.Properties.ReadOnly = false;
            slbFiliaalBasePath.Properties.ReadOnly = false;

            sleFileCollapseThreshold.EditValue = AppClass.Instance.AppSet.se_filecollapsethreshold;
            chbFileCollapseExceptMain.Checked = AppClass.Instance.AppSet.se_filecollapseexceptmain;
            chbUseKlantMap.Checked = AppClass.Instance.AppSet.se_useklantmap;
            chbUseUzkMap.Checked = AppClass.Instance.AppSet.se_useuzkmap;
            chbUseAutoMap.Checked = AppClass.Instance.AppSet.se_useautomap;
            chbUseAccomMap.Checked = AppClass.Instance.AppSet.se_useaccommap;
            chbUseUitleenMap.Checked = AppClass.Instance.AppSet.se_useuitleenmap;
            chbUseBemiddelMap.Checked = AppClass.Instance.AppSet.se_usebemiddelmap;
            chbUseGoedMap.Checked = AppClass.Instance.AppSet.se_usegoedmap;
            chbUseCaoMap.Checked = AppClass.Instance.AppSet.se_usecaomap;
            chbUseFiliaalMap.Checked = AppClass.Instance.AppSet.se_usefiliaalmap;
            // A path is loaded only when its use-folder option is on. Otherwise the editor is
            // disabled and its text keeps the designer default, so a stored path for an unused
            // folder is not shown.
            if (chbUseKlantMap.Checked) slbKlantBasePath.Text = AppClass.Instance.AppSet.se_klantbasepath; else slbKlantBasePath.Enabled = false;
            if (chbUseUzkMap.Checked) slbUzkBasePath.Text = AppClass.Instance.AppSet.se_uzkbasepath; else slbUzkBasePath.Enabled = false;
            if (chbUseAutoMap.Checked) slbAutoBasePath.Text = AppClass.Instance.AppSet.se_autobasepath; else slbAutoBasePath.Enabled = false;
            if (chbUseAccomMap.Checked) slbAccomBasePath.Text = AppClass.Instance.AppSet.se_accombasepath; else slbAccomBasePath.Enabled = false;
            if (chbUseUitleenMap.Checked) slbUitleenBasePath.Text = AppClass.Instance.AppSet.se_uitleenbasepath; else slbUitleenBasePath.Enabled = false;
            if (chbUseBemiddelMap.Checked) slbBemiddelBasePath.Text = AppClass.Instance.AppSet.se_bemiddelbasepath; else slbBemiddelBasePath.Enabled = false;
            if (chbUseGoedMap.Checked) slbGoedBasePath.Text = AppClass.Instance.AppSet.se_goedbasepath; else slbGoedBasePath.Enabled = false;
            if (chbUseCaoMap.Checked) slbCaoBasePath.Text = AppClass.Instance.AppSet.se_caobasepath; else slbCaoBasePath.Enabled = false;
            if (chbUseFiliaalMap.Checked) slbFiliaalBasePath.Text = AppClass.Instance.AppSet.se_filiaalbasepath; else slbFiliaalBasePath.Enabled = false;


            // Runs only after all nine use-folder checkboxes and paths are loaded, so it sees the
            // full loaded state.
            CheckDubbelArchief();

            // Without the LicSms flag the SMS checker link is disabled. Nothing here enables it
            // again, so it stays as designed when the flag is set.
            if (!AppClass.Instance.LicSms) lnkUzkSmsChecker.Enabled = false;

            chbGenerateDebnr.Checked = AppClass.Instance.AppSet.se_gendebnr;
            chbKlantIncludeProspect.Checked = AppClass.Instance.AppSet.se_klantincludeprospect;
            chbKlantenStartLeeg.Checked = AppClass.Instance.AppSet.se_klantenstartleeg;
            // The customer-type list is awaited before it is bound. The lookup keys on kt_id, so
            // se_klanttype must hold a kt_id to show its kt_oms text.
            cmbKlantType.Properties.DataSource = await AppClass.Instance.AppLists.GetKlantTypeList();
            cmbKlantType.Properties.ValueMember = "kt_id";
            cmbKlantType.Properties.DisplayMember = "kt_oms";
            cmbKlantType.EditValue = AppClass.Instance.AppSet.se_klanttype;
            chbKlantFunctieAuto.Checked = AppClass.Instance.AppSet.se_KlantFunctieAuto;

            // The two candidate colors are shown as label text colors instead of in color editors.
            lblUzkActiveColor.ForeColor = AppClass.Instance.UzkActiveColor;
            lblUzkPassiveColor.ForeColor = AppClass.Instance.UzkPassiveColor;

            chbApiAanvragen.Checked = AppClass.Instance.AppSet.se_ApiAanvragen;
            chbApiImportFiles.Checked = AppClass.Instance.AppSet.se_ApiImportFiles;
            slbFreepackImportPath.Text = AppClass.Instance.AppSet.se_freepackimportpath;
            slbFreepackExportPath.Text = AppClass.Instance.AppSet.se_freepackexportpath;

            chbExportBankGiro.Checked = AppClass.Instance.AppSet.se_exportbankgiro;
            chbFpExportUzkAfw.Checked = AppClass.Instance.AppSet.se_fpexportuzkafw;
            chbWgaInhouding.Checked = AppClass.Instance.AppSet.se_wgainhouding;
            chbExportScholier.Checked = AppClass.Instance.AppSet.se_exportscholier;
            chbfpLoonSpecEmail.Checked = AppClass.Instance.AppSet.se_fpLoonSpecEmail;
            chbUzkExportPersnrVerplichtFP.Checked = AppClass.Instance.AppSet.se_uzkexportpersnrverplichtfp;

            chbRegelTrans.Checked = AppClass.Instance.AppSet.se_RegelTransport;

            // Planning
            chbPlanlijstFiliaalKlant.Checked = AppClass.Instance.AppSet.se_planlijstfiliaalklant;
            // The check is called after both planning-list checkboxes are loaded. If the parent
            // option is off, the dependent box is cleared even when its stored value was true.
            chbPlanlijstFiliaalKlantPlusEigen.Checked = AppClass.Instance.AppSet.se_planlijstfiliaalklantpluseigen;
            CheckPlanlijstFiliaalKlantPlusEigen();
            chbPlanlijstViaDagplanning.Checked = AppClass.Instance.AppSet.se_planlijstviadagplanning;

            chbPlclickuzk.Checked = AppClass.Instance.AppSet.se_plclickuzk;
            chbPlAccomclickuzk.Checked = AppClass.Instance.AppSet.se_placcomclickuzk;
            chbPlAutoclickuzk.Checked = AppClass.Instance.AppSet.se_plautoclickuzk;
            chbPlAbsentclickuzk.Checked = AppClass.Instance.AppSet.se_plabsentclickuzk;

            chbPlcopy_uitlener.Checked = AppClass.Instance.AppSet.se_plcopy_uitlener;
            chbPlcopy_bemiddelaar.Checked = AppClass.Instance.AppSet.se_plcopy_bemiddelaar;
            chbPlcopy_bv.Checked = AppClass.Instance.AppSet.se_plcopy_bv;
            chbPlcopy_kostprijs.Checked = AppClass.Instance.AppSet.se_plcopy_kostprijs;
            chbPlcopy_fee.Checked = AppClass.Instance.AppSet.se_plcopy_fee;
            chbPlcopy_toeslagloon.Checked = AppClass.Instance.AppSet.se_plcopy_toeslagloon;
            chbPlcopy_nettoverg.Checked = AppClass.Instance.AppSet.se_plcopy_nettoverg;
            chbPlcopy_brutoloon.Checked = AppClass.Instance.AppSet.se_plcopy_brutoloon;
            chbPlcopy_periode.Checked = AppClass.Instance.AppSet.se_plcopy_periode;
            chbPlcopy_dagbasis.Checked = AppClass.Instance.AppSet.se_plcopy_dagbasis;
            chbPlcopy_perc.Checked = AppClass.Instance.AppSet.se_plcopy_perc;
            chbPlcopy_looncomp.Checked = AppClass.Instance.AppSet.se_plcopy_looncomp;
            chbPlcopy_showdialog.Checked = AppClass.Instance.AppSet.se_plcopy_showdialog;

            chbPlaatsingPerDag.Checked = AppClass.Instance.AppSet.se_plaatsingperdag;
            chbWeekPlanlijstMetWeekend.Checked = AppClass.Instance.AppSet.se_weekplanlijstmetweekend;
            chbPlaatsenMetUzkFunctie.Checked = AppClass.Instance.AppSet.se_plaatsenmetuzkfunctie;
            chbPlAccomCheck.Checked = AppClass.Instance.AppSet.se_placcomcheck;
            chbPlAutoCheck.Checked = AppClass.Instance.AppSet.se_plautocheck;

            chbDagPlanningMetTijden.Checked = AppClass.Instance.AppSet.se_dpmettijden;
            chbDagPlanningMetUren.Checked = AppClass.Instance.AppSet.se_dpmeturen;
            chbDagPlanningBasisMa.Checked = AppClass.Instance.AppSet.se_dpbasisma;
            chbDagPlanningBasisDi.Checked = AppClass.Instance.AppSet.se_dpbasisdi;
            chbDagPlanningBasisWo.Checked = AppClass.Instance.AppSet.se_dpbasiswo;
            chbDagPlanningBasisDo.Checked = AppClass.Instance.AppSet.se_dpbasisdo;
            chbDagPlanningBasisVr.Checked = AppClass.Instance.AppSet.se_dpbasisvr;
            chbDagPlanningBasisZa.Checked = AppClass.Instance.AppSet.se_dpbasisza;
            chbDagPlanningBasisZo.Checked = AppClass.Instance.AppSet.se_dpbasiszo;

            chbSignAlleenActief.Checked = AppClass.Instance.AppSet.se_signalleenactief;
            chbSignSlapend.Checked = AppClass.Instance.AppSet.se_signslapend;
            chbSignAlleenOpenstaand.Checked = AppClass.Instance.AppSet.se_signalleenopenstaand;

            // Inschrijvingen bewaartermijn
            var termijnInschrijfList = new List<SBListItem>();
            // Items are added in value order 0, 3, 1, 2, and the dropdown keeps this order.
            // EditValue still selects by Value, so a stored 3 picks the second row.
            termijnInschrijfList.Add(new SBListItem { Value = 0, Text = RegelneefStrings.FormSettings_InschrijfTerm0 });
            termijnInschrijfList.Add(new SBListItem { Value = 3, Text = RegelneefStrings.FormSettings_InschrijfTerm3 });
            termijnInschrijfList.Add(new SBListItem { Value = 1, Text = RegelneefStrings.FormSettings_InschrijfTerm1 });
            termijnInschrijfList.Add(new SBListItem { Value = 2, Text = RegelneefStrings.FormSettings_InschrijfTerm2 });

            cmbBewaartermijnInschrijving.Properties.DataSource = termijnInschrijfList;
            cmbBewaartermijnInschrijving.Properties.ValueMember = "Value";
            cmbBewaartermijnInschrijving.Properties.DisplayMember = "Text";
            cmbBewaartermijnInschrijving.AddLookUpColumnInfo(true);
            // The stored retention term is matched against the Values 0 to 3 added above.
            cmbBewaartermijnInschrijving.EditValue = AppClass.Instance.AppSet.se_bewaartermijninschijver;

            //Uren uzk opmerkingen
            chbUzkOpmerkSingleRow.Checked = AppClass.Instance.AppSet.se_uzkopmerksinglerow;
            chbUzkOpmerkExclSms.Checked = AppClass.Instance.AppSet.se_uzkopmerkexclsms;

            chbHideTabOpleid.Checked = AppClass.Instance.AppSet.se_hidetabopleid;
            chbErvaringFuncAlleenTabel.Checked = AppClass.Instance.AppSet.se_ervaringfuncalleentabel;

            mleUzkEigenschapTemplate.Text = AppClass.Instance.AppSet.se_uzkeigenschaptemplate;

            // Persnr controles
            chbGeneratePersnr.Checked = AppClass.Instance.AppSet.se_genpersnr;
            // Three personnel-number check modes, values 0 to 2, are added in value order and
            // bound the same way as the other lookups.
            var persCheckList = new List<SBListItem>();
            persCheckList.Add(new SBListItem { Value = 0, Text = RegelneefStrings.FormSettings_PersCheck0 });
            persCheckList.Add(new SBListItem { Value = 1, Text = RegelneefStrings.FormSettings_PersCheck1 });
            persCheckList.Add(new SBListItem { Value = 2, Text = RegelneefStrings.FormSettings_PersCheck2 });
            cmbPersnrCheck.Properties.DataSource = persCheckList;
            cmbPersnrCheck.Properties.ValueMember = "Value";
            cmbPersnrCheck.Properties.DisplayMember = "Text";
            cmbPersnrCheck.AddLookUpColumnInfo(true);
            cmbPersnrCheck.EditValue = AppClass.Instance.AppSet.se_persnrcheck;


            // Uzk Res betaling
            cmbUzkResBetaling.Properties.DataSource = await AppClass.Instance.AppLists.GetResBetalingList();
            cmbUzkResBetaling.Properties.ValueMember = "rb_id";
            cmbUzkResBetaling.Properties.DisplayMember = "rb_oms";
            cmbUzkResBetaling.AddLookUpColumnInfo(true);
            cmbUzkResBetaling.EditValue = AppClass.Instance.AppSet.se_uzkResBetaling;

            chbHefKortingLB.Checked = AppClass.Instance.AppSet.se_hefkortinglb;

            chbAutoFiliaal.Checked = AppClass.Instance.AppSet.se_autofiliaal;

            chbUzkBesPerDag.Checked = AppClass.Instance.AppSet.se_uzkbesperdag;

            chbSelectBeschikbaar.Checked = AppClass.Instance.AppSet.se_selectbeschikbaar;
            // Inverted: the setting says loaned workers are included, while the box says they are
            // excluded. So se_selectincludesuitleen true leaves it unchecked.
            chbSelectExcludesUitleen.Checked = !AppClass.Instance.AppSet.se_selectincludesuitleen;
            chbSelectExcludesAbsent.Checked = AppClass.Instance.AppSet.se_selectexcludesabsent;
            chbSelectExcludesSlapend.Checked = AppClass.Instance.AppSet.se_selectexcludesslapend;
            chbSelectExcludesBlok.Checked = AppClass.Instance.AppSet.se_selectexcludesblok;

            // The level filter is kept in the form field, and its Description is shown as the
            // button edit's text, not the ids.
            IdListUzkNiveau = AppClass.Instance.IdListUzkNiveau;
            slbNiveaus.Text = IdListUzkNiveau.Description;

            chbWerkbriefOpPlanlijst.Checked = AppClass.Instance.AppSet.se_werkbriefopplanlijst;
            chbWrbEditZa.Checked = AppClass.Instance.AppSet.se_wrbeditza;
            chbWrbEditZo.Checked = AppClass.Instance.AppSet.se_wrbeditzo;

            chbFacturatieverschilRegistratie.Checked = AppClass.Instance.AppSet.se_facturatieverschilregistratie;
            chbVerlofRegistratie.Checked = AppClass.Instance.AppSet.se_verlofregistratie;

            // The booking year is shown as plain text through ToString, with no formatting.
            sleBoekjaar.Text = AppClass.Instance.AppSet.se_boekjaar.ToString();

            // Taalkeuze in de .frx layouts
            var layoutLangList = new List<SBListItem>()
            {
                new SBListItem(SoltaZaStrings.TaalIngelogdeUser, 0),
                new SBListItem(SoltaZaStrings.Nederlands, 1),
                new SBListItem(SoltaZaStrings.Engels, 2),
            };

            // These items use the SBListItem (text, value) constructor. Value 0 means the
            // logged-in user's language, and 1 and 2 are the fixed languages.
            cmbLayoutLanguage.Properties.DataSource = layoutLangList;
            cmbLayoutLanguage.Properties.ValueMember = "Value";
            cmbLayoutLanguage.Properties.DisplayMember = "Text";
            cmbLayoutLanguage.AddLookUpColumnInfo(true);
            // DropDownRows equals the item count, 3 here, so the whole list shows without
            // scrolling.
            cmbLayoutLanguage.Properties.DropDownRows = layoutLangList.Count;

            // EditValue is set last, after the data source and members, so a stored 0, 1 or 2
            // resolves to its row.
            cmbLayoutLanguage.EditValue = AppClass.Instance.AppSet.se_LayoutLang;

        } // END OF BEFORE SHOW

        /// <summary>
        /// Enables the plus-own option only while the branch-customer option is checked. When it
        /// disables the option, it also unchecks it, so a value that can no longer be seen does not
        /// stay true.
        /// </summary>
        private void CheckPlanlijstFiliaalKlantPlusEigen()
        {
            if (chbPlanlijstFiliaalKlant.Checked)
            {
                chbPlanlijstFiliaalKlantPlusEigen.Enabled = true;
            }
            else
            {
                chbPlanlijstFiliaalKlantPlusEigen.Enabled = false;
                chbPlanlijstFiliaalKlantPlusEigen.Checked = false;
            }
        }



    } // END OF CLASS
} // END OF NAMESPACE
