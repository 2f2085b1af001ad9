/*
 * Handles the settings form's buttons and editors. The OK handler first validates the archive base
 * paths. If they pass, it copies every control value into AppClass.Instance.AppSet and a few
 * AppClass.Instance properties, awaits the saving of changed verloop types and of the
 * required-field control, and then closes the form. The folder-browser, colour-picker and checkbox
 * handlers only change controls on the form. Those values reach the settings only when OK is
 * pressed, so Cancel discards them. Each archive checkbox toggles its path editor and calls
 * CheckDubbelArchief.
 */
using System;
using System.Linq;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

using RegelneefShared;
using SoltaZa;
using WelveVio;

namespace Regelneef
{

	public partial class FormSettings : FormAppBase2
	{
		/// <summary>
		/// Async void event handler. Settings are written one by one in source order, so everything
		/// assigned before an await is already in AppSet while that await runs.
		/// </summary>
		async void psbOk_Click(object sender, EventArgs e)
		{
			// When validation fails nothing is written and the form stays open. DoValidate has
			// already shown the message and switched tabs.
			if (DoValidate() == true)
			{
				AppClass.Instance.AppSet.se_DatabaseName = sleDatabaseNaam.Text;
				AppClass.Instance.AllowTextEditSpinning = chbAllowTextEditSpinning.Checked;
				// Stored through BoolToBit rather than as the raw bool.
				AppClass.Instance.AppSet.se_telephonysystem = chbTelephony.Checked.BoolToBit();
				// Only the first combo entry yields true. Any other index, including -1 when
				// nothing is selected, yields false.
				AppClass.Instance.AppSet.se_isnbbu = (cmbCao.SelectedIndex == 0);
				AppClass.Instance.AppSet.se_qrsize = (int)sleQrSize.Value;

				AppClass.Instance.AppSet.se_2FA = chb2FA.Checked;
				// Inverted on purpose: the checkbox means "hide", the setting means "allow".
				// Checked stores false and unchecked stores true.
				AppClass.Instance.AppSet.se_AllowSensData = (chbHideSensDataInApp.Checked == false);
				AppClass.Instance.AppSet.se_aanvraagopplanbord = chbAanvraagOpPlanbord.Checked;
				AppClass.Instance.AppSet.se_plvinclinactiefvoorstel = chbInclInactiefVoorstel.Checked;
				AppClass.Instance.AppSet.se_plvinclinactiefaanvraag = chbInclInactiefAanvraag.Checked;
				AppClass.Instance.AppSet.se_plvlaatstestatus = chbLaatsteStatus.Checked;

				// A direct unbox, so EditValue must hold a boxed int. A null value or another
				// numeric type throws before the remaining settings are written.
				AppClass.Instance.AppSet.se_actierechten_lezen = (int)cmbActieRechten_Lezen.EditValue;
				AppClass.Instance.AppSet.se_actierechten_maken = (int)cmbActieRechten_Maken.EditValue;
				AppClass.Instance.AppSet.se_actieIndividueel = chbActieIndividueel.Checked;
				
				// Stored on AppClass.Instance itself, not on AppSet, like the colours and
				// IdListUzkNiveau further down.
				AppClass.Instance.RegelneefArchief = chbRegelneefArchief.Checked;

				// Each archive folder follows the same pattern. The flag is always stored, but the
				// path is kept only while the flag is on and is otherwise cleared to "", so a
				// disabled archive never keeps an old path. DoValidate guarantees a non-blank path
				// for every checked flag.
				AppClass.Instance.AppSet.se_useklantmap = chbUseKlantMap.Checked;
				if (chbUseKlantMap.Checked == true) AppClass.Instance.AppSet.se_klantbasepath = slbKlantBasePath.Text;
				else AppClass.Instance.AppSet.se_klantbasepath = "";

				AppClass.Instance.AppSet.se_useuzkmap = chbUseUzkMap.Checked;
				if (chbUseUzkMap.Checked == true) AppClass.Instance.AppSet.se_uzkbasepath = slbUzkBasePath.Text;
				else AppClass.Instance.AppSet.se_uzkbasepath = "";

				AppClass.Instance.AppSet.se_useautomap = chbUseAutoMap.Checked;
				if (chbUseAutoMap.Checked == true) AppClass.Instance.AppSet.se_autobasepath = slbAutoBasePath.Text;
				else AppClass.Instance.AppSet.se_autobasepath = "";

				AppClass.Instance.AppSet.se_useaccommap = chbUseAccomMap.Checked;
				if (chbUseAccomMap.Checked == true) AppClass.Instance.AppSet.se_accombasepath = slbAccomBasePath.Text;
				else AppClass.Instance.AppSet.se_accombasepath = "";

				AppClass.Instance.AppSet.se_useuitleenmap = chbUseUitleenMap.Checked;
				if (chbUseUitleenMap.Checked == true) AppClass.Instance.AppSet.se_uitleenbasepath = slbUitleenBasePath.Text;
				else AppClass.Instance.AppSet.se_uitleenbasepath = "";

				AppClass.Instance.AppSet.se_usebemiddelmap = chbUseBemiddelMap.Checked;
				if (chbUseBemiddelMap.Checked == true) AppClass.Instance.AppSet.se_bemiddelbasepath = slbBemiddelBasePath.Text;
				else AppClass.Instance.AppSet.se_bemiddelbasepath = "";

				AppClass.Instance.AppSet.se_usegoedmap = chbUseGoedMap.Checked;
				if (chbUseGoedMap.Checked == true) AppClass.Instance.AppSet.se_goedbasepath = slbGoedBasePath.Text;
				else AppClass.Instance.AppSet.se_goedbasepath = "";

				AppClass.Instance.AppSet.se_usecaomap = chbUseCaoMap.Checked;
				if (chbUseCaoMap.Checked == true) AppClass.Instance.AppSet.se_caobasepath = slbCaoBasePath.Text;
				else AppClass.Instance.AppSet.se_caobasepath = "";

				AppClass.Instance.AppSet.se_usefiliaalmap = chbUseFiliaalMap.Checked;
				if (chbUseFiliaalMap.Checked == true)
					AppClass.Instance.AppSet.se_filiaalbasepath = slbFiliaalBasePath.Text;
				else
					AppClass.Instance.AppSet.se_filiaalbasepath = "";

				AppClass.Instance.AppSet.se_filecollapsethreshold = OF.ConvertToInt32(sleFileCollapseThreshold.EditValue);
				AppClass.Instance.AppSet.se_filecollapseexceptmain = chbFileCollapseExceptMain.Checked;

				AppClass.Instance.AppSet.se_gendebnr = chbGenerateDebnr.Checked;
				AppClass.Instance.AppSet.se_klantincludeprospect = chbKlantIncludeProspect.Checked;
				AppClass.Instance.AppSet.se_klantenstartleeg = chbKlantenStartLeeg.Checked;
				AppClass.Instance.AppSet.se_klanttype = (int)cmbKlantType.EditValue;

				AppClass.Instance.AppSet.se_KlantFunctieAuto = chbKlantFunctieAuto.Checked;

				// The labels' ForeColor serves as the storage for the colours picked in the colour
				// dialogs below. Whatever colour the label shows at OK time is saved.
				AppClass.Instance.UzkActiveColor = lblUzkActiveColor.ForeColor;
				AppClass.Instance.UzkPassiveColor = lblUzkPassiveColor.ForeColor;

				AppClass.Instance.AppSet.se_ApiAanvragen = chbApiAanvragen.Checked;
				AppClass.Instance.AppSet.se_ApiImportFiles = chbApiImportFiles.Checked;
				// Stored unconditionally and not checked by DoValidate, so an empty path, for
				// example after the Delete button, is saved as is.
				AppClass.Instance.AppSet.se_freepackimportpath = slbFreepackImportPath.Text;
				AppClass.Instance.AppSet.se_freepackexportpath = slbFreepackExportPath.Text;

				AppClass.Instance.AppSet.se_exportbankgiro = chbExportBankGiro.Checked;
				AppClass.Instance.AppSet.se_fpexportuzkafw = chbFpExportUzkAfw.Checked;

				AppClass.Instance.AppSet.se_wgainhouding = chbWgaInhouding.Checked;
				AppClass.Instance.AppSet.se_exportscholier = chbExportScholier.Checked;

				AppClass.Instance.AppSet.se_fpLoonSpecEmail = chbfpLoonSpecEmail.Checked;
				AppClass.Instance.AppSet.se_uzkexportpersnrverplichtfp = chbUzkExportPersnrVerplichtFP.Checked;

				AppClass.Instance.AppSet.se_RegelTransport = chbRegelTrans.Checked;

				AppClass.Instance.AppSet.se_planlijstfiliaalklant = chbPlanlijstFiliaalKlant.Checked;
				AppClass.Instance.AppSet.se_planlijstfiliaalklantpluseigen = chbPlanlijstFiliaalKlantPlusEigen.Checked;
				AppClass.Instance.AppSet.se_planlijstviadagplanning = chbPlanlijstViaDagplanning.Checked;

				AppClass.Instance.AppSet.se_plclickuzk = chbPlclickuzk.Checked;
				AppClass.Instance.AppSet.se_placcomclickuzk = chbPlAccomclickuzk.Checked;
				AppClass.Instance.AppSet.se_plautoclickuzk = chbPlAutoclickuzk.Checked;
				AppClass.Instance.AppSet.se_plabsentclickuzk = chbPlAbsentclickuzk.Checked;

				AppClass.Instance.AppSet.se_plcopy_uitlener = chbPlcopy_uitlener.Checked;
				AppClass.Instance.AppSet.se_plcopy_bemiddelaar = chbPlcopy_bemiddelaar.Checked;
				AppClass.Instance.AppSet.se_plcopy_bv = chbPlcopy_bv.Checked;
				AppClass.Instance.AppSet.se_plcopy_kostprijs = chbPlcopy_kostprijs.Checked;
				AppClass.Instance.AppSet.se_plcopy_fee = chbPlcopy_fee.Checked;
				AppClass.Instance.AppSet.se_plcopy_toeslagloon = chbPlcopy_toeslagloon.Checked;
				AppClass.Instance.AppSet.se_plcopy_nettoverg = chbPlcopy_nettoverg.Checked;
				AppClass.Instance.AppSet.se_plcopy_brutoloon = chbPlcopy_brutoloon.Checked;
				AppClass.Instance.AppSet.se_plcopy_periode = chbPlcopy_periode.Checked;
				AppClass.Instance.AppSet.se_plcopy_dagbasis = chbPlcopy_dagbasis.Checked;
				AppClass.Instance.AppSet.se_plcopy_perc = chbPlcopy_perc.Checked;
				AppClass.Instance.AppSet.se_plcopy_looncomp = chbPlcopy_looncomp.Checked;
				AppClass.Instance.AppSet.se_plcopy_showdialog = chbPlcopy_showdialog.Checked;
				AppClass.Instance.AppSet.se_plaatsingperdag = chbPlaatsingPerDag.Checked;
				AppClass.Instance.AppSet.se_weekplanlijstmetweekend = chbWeekPlanlijstMetWeekend.Checked;
				AppClass.Instance.AppSet.se_plaatsenmetuzkfunctie = chbPlaatsenMetUzkFunctie.Checked;
				
				AppClass.Instance.AppSet.se_placcomcheck = chbPlAccomCheck.Checked;
				AppClass.Instance.AppSet.se_plautocheck = chbPlAutoCheck.Checked;

				AppClass.Instance.AppSet.se_dpmettijden = chbDagPlanningMetTijden.Checked;
				AppClass.Instance.AppSet.se_dpmeturen = chbDagPlanningMetUren.Checked;
				AppClass.Instance.AppSet.se_dpbasisma = chbDagPlanningBasisMa.Checked;
				AppClass.Instance.AppSet.se_dpbasisdi = chbDagPlanningBasisDi.Checked;
				AppClass.Instance.AppSet.se_dpbasiswo = chbDagPlanningBasisWo.Checked;
				AppClass.Instance.AppSet.se_dpbasisdo = chbDagPlanningBasisDo.Checked;
				AppClass.Instance.AppSet.se_dpbasisvr = chbDagPlanningBasisVr.Checked;
				AppClass.Instance.AppSet.se_dpbasisza = chbDagPlanningBasisZa.Checked;
				AppClass.Instance.AppSet.se_dpbasiszo = chbDagPlanningBasisZo.Checked;

				AppClass.Instance.AppSet.se_signalleenactief = chbSignAlleenActief.Checked;
				AppClass.Instance.AppSet.se_signslapend = chbSignSlapend.Checked;
				AppClass.Instance.AppSet.se_signalleenopenstaand = chbSignAlleenOpenstaand.Checked;
				// Same unboxing rule as the other int casts of EditValue.
				AppClass.Instance.AppSet.se_bewaartermijninschijver = (int)cmbBewaartermijnInschrijving.EditValue;

				// Awaited before the remaining assignments. Settings below this line are written
				// only after all changed verloop types have been updated.
				await SaveVerloopType();

				// The required-field control is saved only when it reports a change, which avoids
				// a needless save.
				if (ctrlReqField.IsChanged == true)
					await ctrlReqField.Save();

				AppClass.Instance.AppSet.se_uzkopmerksinglerow = chbUzkOpmerkSingleRow.Checked;
				AppClass.Instance.AppSet.se_uzkopmerkexclsms = chbUzkOpmerkExclSms.Checked;
				AppClass.Instance.AppSet.se_hidetabopleid = chbHideTabOpleid.Checked;
				AppClass.Instance.AppSet.se_ervaringfuncalleentabel = chbErvaringFuncAlleenTabel.Checked;
				AppClass.Instance.AppSet.se_uzkeigenschaptemplate = mleUzkEigenschapTemplate.Text;

				AppClass.Instance.AppSet.se_genpersnr = chbGeneratePersnr.Checked;
				AppClass.Instance.AppSet.se_persnrcheck = (int)cmbPersnrCheck.EditValue;
				// A nullable cast, so a null EditValue is accepted and stored as null, unlike the
				// plain int casts above.
				AppClass.Instance.AppSet.se_uzkResBetaling = (int?)cmbUzkResBetaling.EditValue;

				AppClass.Instance.AppSet.se_hefkortinglb = chbHefKortingLB.Checked;

				AppClass.Instance.AppSet.se_autofiliaal = chbAutoFiliaal.Checked;

				AppClass.Instance.AppSet.se_uzkbesperdag = chbUzkBesPerDag.Checked;

				AppClass.Instance.AppSet.se_selectbeschikbaar = chbSelectBeschikbaar.Checked;
				// Inverted like se_AllowSensData: the checkbox says "excludes", the setting says
				// "includes".
				AppClass.Instance.AppSet.se_selectincludesuitleen = (chbSelectExcludesUitleen.Checked == false);
				AppClass.Instance.AppSet.se_selectexcludesabsent = chbSelectExcludesAbsent.Checked;
				AppClass.Instance.AppSet.se_selectexcludesslapend = chbSelectExcludesSlapend.Checked;
				AppClass.Instance.AppSet.se_selectexcludesblok = chbSelectExcludesBlok.Checked;

				AppClass.Instance.IdListUzkNiveau = IdListUzkNiveau;
				AppClass.Instance.AppSet.se_werkbriefopplanlijst = chbWerkbriefOpPlanlijst.Checked;
				AppClass.Instance.AppSet.se_wrbeditza = chbWrbEditZa.Checked;
				AppClass.Instance.AppSet.se_wrbeditzo = chbWrbEditZo.Checked;
				
				AppClass.Instance.AppSet.se_facturatieverschilregistratie = chbFacturatieverschilRegistratie.Checked;
				AppClass.Instance.AppSet.se_verlofregistratie = chbVerlofRegistratie.Checked;

				// The last setting written. Close follows only after both awaits above have
				// finished.
				AppClass.Instance.AppSet.se_LayoutLang = (int)cmbLayoutLanguage.EditValue;

				Close();
			}
		}

		/// <summary>
		/// Does nothing when verloopTypeList is null or empty. Otherwise it resolves the repository
		/// once and updates only the items flagged ischanged, awaiting each update before starting
		/// the next. For example, with three items of which one is changed, UpdateVerloopType is
		/// called exactly once.
		/// </summary>
		private async Task SaveVerloopType()
		{					
			if (verloopTypeList.IsNullOrEmpty() == false)
			{
				var repo = AppRoot.Get<IVerloopRepo>();

				foreach (var verloopType in verloopTypeList.Where(m => m.ischanged))
					await repo.UpdateVerloopType(verloopType);
			}				
		}

		/// <summary>
		/// Closes without copying anything, so edits made in the dialogs and controls are lost.
		/// </summary>
		void psbCancel_Click(object sender, EventArgs e) => Close();
		/// <summary>
		/// Re-evaluates the dependent "plus eigen" option whenever the filiaal-klant option
		/// changes.
		/// </summary>
		void chbPlanlijstFiliaalKlant_CheckedChanged(object sender, EventArgs e) => CheckPlanlijstFiliaalKlantPlusEigen();

		/// <summary>
		/// A one-off action, separate from saving settings, that runs only after the user confirms
		/// the warning box.
		/// </summary>
		async void lnkUzkSmsChecker_LinkClicked(object sender, EventArgs e)
		{
			string caption = lnkUzkSmsChecker.Text;

			if (OF.YesNoWarningBox(caption, RegelneefStrings.FormSettings_SmsAanvinkenUitlegDoorgaan, false))
			{
				// Processes pending UI messages, such as repainting after the message box closes,
				// before the hourglass and the long repository call start.
				Application.DoEvents();
				// The using block keeps the hourglass active until SetSmsMarkers completes, and
				// the completion box appears only afterwards.
				using (new HourGlass()) await AppRoot.Get<IUzkRepo>().SetSmsMarkers();
				OF.InfoBox(caption, RegelneefStrings.FormSettings_ActieVoltooid);
			}
		}

		/// <summary>
		/// Keeps the path editor usable only while its archive is switched on. Then it calls
		/// CheckDubbelArchief on every toggle.
		/// </summary>
		void chbUseKlantMap_CheckedChanged(object sender, EventArgs e)
		{
			slbKlantBasePath.Enabled = chbUseKlantMap.Checked;
			CheckDubbelArchief();
		}

		/// <summary>
		/// Returns false if any archive flag is checked while its path is null, empty or
		/// whitespace. Unchecked flags are ignored whatever their path holds. All failures share
		/// one message and one tab switch. For example, with chbUseUzkMap checked and
		/// slbUzkBasePath set to "  ", the result is false and tabBestanden is shown.
		/// </summary>
		protected bool DoValidate()
		{
			var result = true;

			if ((chbUseKlantMap.Checked && slbKlantBasePath.Text.IsNullOrWhiteSpace())
				|| (chbUseUzkMap.Checked && slbUzkBasePath.Text.IsNullOrWhiteSpace())
				|| (chbUseAutoMap.Checked && slbAutoBasePath.Text.IsNullOrWhiteSpace())
				|| (chbUseAccomMap.Checked && slbAccomBasePath.Text.IsNullOrWhiteSpace())
				|| (chbUseUitleenMap.Checked && slbUitleenBasePath.Text.IsNullOrWhiteSpace())
				|| (chbUseBemiddelMap.Checked && slbBemiddelBasePath.Text.IsNullOrWhiteSpace())
				|| (chbUseGoedMap.Checked && slbGoedBasePath.Text.IsNullOrWhiteSpace())
				|| (chbUseCaoMap.Checked && slbCaoBasePath.Text.IsNullOrWhiteSpace())
				|| (chbUseFiliaalMap.Checked && slbFiliaalBasePath.Text.IsNullOrWhiteSpace()))
			{
				result = false;
				OF.InfoBox(Text, RegelneefStrings.FormSettings_NietAlleBasispadenGevuld);
				tabControl.SelectedTabPage = tabBestanden;
			}

			return result;
		}

		/// <summary>
		/// Same enable-and-check pattern as chbUseKlantMap_CheckedChanged, for the uzk archive.
		/// </summary>
		void chbUseUzkMap_CheckedChanged(object sender, EventArgs e)
		{
			slbUzkBasePath.Enabled = chbUseUzkMap.Checked;
			CheckDubbelArchief();
		}

		/// <summary>
		/// AllowFullOpen = false limits the user to the basic palette, and SolidColorOnly excludes
		/// dithered colours. The dialog opens on the current colour, and Cancel leaves the label
		/// unchanged.
		/// </summary>
		void psbUzkActiveColor_Click(object sender, EventArgs e)
		{
			ColorDialog dlg = new ColorDialog();
			dlg.AllowFullOpen = false;
			dlg.SolidColorOnly = true;
			dlg.Color = lblUzkActiveColor.ForeColor;

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				lblUzkActiveColor.ForeColor = dlg.Color;
			}
		}

		/// <summary>
		/// Identical to the active-colour handler, but for the passive colour label.
		/// </summary>
		private void psbUzkPassiveColor_Click_1(object sender, EventArgs e)
		{
			ColorDialog dlg = new ColorDialog();
			dlg.AllowFullOpen = false;
			dlg.SolidColorOnly = true;
			dlg.Color = lblUzkPassiveColor.ForeColor;

			if (dlg.ShowDialog() == DialogResult.OK)
			{
				lblUzkPassiveColor.ForeColor = dlg.Color;
			}
		}

		/// <summary>
		/// Reacts only to the Plus button, and other button kinds are ignored. The folder browser
		/// starts at the current path when one is filled in, and the text changes only when the
		/// user confirms with OK.
		/// </summary>
		void slbKlantBasePath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Plus)
			{
				var FBD = new FolderBrowserDialog();

				if (slbKlantBasePath.Text.Length > 0) FBD.SelectedPath = slbKlantBasePath.Text;

				var dr = FBD.ShowDialog();

				if (dr == DialogResult.OK)
				{
					slbKlantBasePath.Text = FBD.SelectedPath;
				}
			}
		}

		/// <summary>
		/// Same folder-browser pattern as the klant path, for the uzk base path.
		/// </summary>
		void slbUzkBasePath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Plus)
			{
				var FBD = new FolderBrowserDialog();

				if (slbUzkBasePath.Text.Length > 0) FBD.SelectedPath = slbUzkBasePath.Text;

				var dr = FBD.ShowDialog();

				if (dr == DialogResult.OK)
				{
					slbUzkBasePath.Text = FBD.SelectedPath;
				}
			}
		}

		/// <summary>
		/// Besides the Plus browse, the Delete button clears the path. This is allowed because this
		/// path is not required by DoValidate.
		/// </summary>
		void slbFreepackExportPath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Plus)
			{
				var FBD = new FolderBrowserDialog();

				if (slbFreepackExportPath.Text.Length > 0) FBD.SelectedPath = slbFreepackExportPath.Text;

				var dr = FBD.ShowDialog();

				if (dr == DialogResult.OK)
				{
					slbFreepackExportPath.Text = FBD.SelectedPath;
				}
			}
			else if (e.Button.Kind == ButtonPredefines.Delete)
			{
				slbFreepackExportPath.Text = "";
			}
		}

		/// <summary>
		/// Same Plus and Delete behaviour as the export path handler, for the import path.
		/// </summary>
		void slbFreepackImportPath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Plus)
			{
				var FBD = new FolderBrowserDialog();

				if (slbFreepackImportPath.Text.Length > 0) FBD.SelectedPath = slbFreepackImportPath.Text;

				var dr = FBD.ShowDialog();

				if (dr == DialogResult.OK)
				{
					slbFreepackImportPath.Text = FBD.SelectedPath;
				}
			}
			else if (e.Button.Kind == ButtonPredefines.Delete)
			{
				slbFreepackImportPath.Text = "";
			}
		}

		/// <summary>
		/// Same enable-and-check pattern as the other archive checkboxes, for the auto archive.
		/// </summary>
		void chbUseAutoMap_CheckedChanged(object sender, EventArgs e)
		{
			slbAutoBasePath.Enabled = chbUseAutoMap.Checked;
			CheckDubbelArchief();
		}

		/// <summary>
		/// Same enable-and-check pattern, for the accom archive.
		/// </summary>
		void chbUseAccomMap_CheckedChanged(object sender, EventArgs e)
		{
			slbAccomBasePath.Enabled = chbUseAccomMap.Checked;
			CheckDubbelArchief();
		}

		/// <summary>
		/// Plus-only folder browser for the auto base path. Without a Delete button the path is
		/// cleared only by turning the archive off, which empties it on save.
		/// </summary>
		void slbAutoBasePath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Plus)
			{
				var FBD = new FolderBrowserDialog();
				if (slbAutoBasePath.Text.Length > 0) FBD.SelectedPath = slbAutoBasePath.Text;

				var dr = FBD.ShowDialog();
				if (dr == DialogResult.OK)
				{
					slbAutoBasePath.Text = FBD.SelectedPath;
				}
			}
		}

		/// <summary>
		/// Plus-only folder browser for the accom base path, with the same clearing rule as the
		/// auto path.
		/// </summary>
		void slbAccomBasePath_ButtonClick(object sender, ButtonPressedEventArgs e)
		{
			if (e.Button.Kind == ButtonPredefines.Plus)
			{
				var FBD = new FolderBrowserDialog();
				if (slbAccomBasePath.Text.Length > 0) FBD.SelectedPath = slbAccomBasePath.Text;

				var dr = FBD.ShowDialog();
				if (dr == DialogResult.OK)
				{
					slbAccomBasePath.Text = FBD.SelectedPath;
				}
			}
		}
	}
}
