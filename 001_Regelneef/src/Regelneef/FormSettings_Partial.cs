/*
 * Event handlers for the settings form. Each per-entity archive checkbox enables its folder
 * picker, and every checkbox handler shown calls CheckDubbelArchief, which shows or hides the
 * warning button from the combined checkbox state. Bulk data actions get a confirmation from
 * OF.YesNoBox, then call a repository resolved through AppRoot.Get and report the returned count.
 * Sub-forms are opened with SetTarget on the shell and the current screen and then awaited. The
 * document-storage handlers share psbGetDocTotalSizeInfo: the bin cleanup and the tab switch
 * re-run it through PerformClick to refresh the size labels.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RegelneefShared;
using WelveVio;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraTab;
using SoltaZa;
using System.Threading.Tasks;

namespace Regelneef
{
    public partial class FormSettings : FormAppBase2
    {
		/// <summary>
		/// The Ellipsis button opens a multi-select level picker, and the Combo button clears the
		/// selection. If the picker closes without a selection, the field and the text are left as
		/// they were.
		/// </summary>
		private async void slbNiveaus_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormUzkNiveau newForm = new FormUzkNiveau();
				newForm.EnableSelection(true);
				newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    // Description is built from the codes sorted by un_code, while IdList keeps
                    // the order of the returned list. The two strings therefore need not line up
                    // position by position.
                    List<UzkNiveauModel> list = newForm.GetSelectedList<UzkNiveauModel>();
                    IdListUzkNiveau.Description = list.OrderBy(m => m.un_code).Select(m => m.un_code).ToInList();
                    IdListUzkNiveau.IdList = list.Select(m => m.un_id).ToInList();
                    slbNiveaus.Text = IdListUzkNiveau.Description;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Combo)
            {
                // Clearing sets both IdListUzkNiveau strings and the visible text to empty, so the
                // stored filter and the display stay in step.
                IdListUzkNiveau.Description = "";
                IdListUzkNiveau.IdList = "";
                slbNiveaus.Text = "";
            }
        }

        private async void lnkKlantVulPostadres_LinkClicked(object sender, EventArgs e)
        {
            string caption = lnkKlantVulPostadres.Text;
            if (OF.YesNoBox(caption, RegelneefStrings.FormSettings_PostAdresVullenUitlegDoorgaan, false))
            {
                // Processes pending window messages so the closed confirmation box is repainted
                // away before the hourglass and the awaited repository call start.
                Application.DoEvents();
                int affected = 0;
                using (new HourGlass())
                {
                    // The HourGlass is disposed when the using block ends, which is right after
                    // this await completes. The count is shown only after that.
                    affected = await AppRoot.Get<IKlantRepo>().VulLegePostAdressen();
                }
                OF.InfoBox(caption, RegelneefStrings.FormSettings_VoltooidAantalGevuld + ": " + affected);
            }
        }

        private void slbUitleenBasePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
                // The dialog starts at the current path only when the field is non-empty.
                // Otherwise it opens at its own default location.
                if (slbUitleenBasePath.Text.Length > 0) dialog.SelectedPath = slbUitleenBasePath.Text;
                System.Windows.Forms.DialogResult result = dialog.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    slbUitleenBasePath.Text = dialog.SelectedPath;
                }
            }
        }

        /// <summary>
        /// Enables the path field only while the map option is checked, then re-evaluates the
        /// duplicate-archive warning.
        /// </summary>
        private void chbUseUitleenMap_CheckedChanged(object sender, EventArgs e)
        {
            slbUitleenBasePath.Enabled = chbUseUitleenMap.Checked;
            CheckDubbelArchief();
        }
        private void chbUseBemiddelMap_CheckedChanged(object sender, EventArgs e)
        {
            slbBemiddelBasePath.Enabled = chbUseBemiddelMap.Checked;
            CheckDubbelArchief();
        }
        private void slbBemiddelBasePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
                if (slbBemiddelBasePath.Text.Length > 0) dialog.SelectedPath = slbBemiddelBasePath.Text;
                System.Windows.Forms.DialogResult result = dialog.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    slbBemiddelBasePath.Text = dialog.SelectedPath;
                }
            }
        }

        private async void lnkBoekjaarEdit_LinkClicked(object sender, EventArgs e)
        {
            FormBoekjaarEdit newForm = new FormBoekjaarEdit();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            newForm.Center();
            newForm.IsModal = true;
            await newForm.Show();
            // The field is refreshed from AppSet.se_boekjaar after the modal form closes, whatever
            // was done in it. This picks up a changed year without reloading the whole form.
            sleBoekjaar.Text = AppClass.Instance.AppSet.se_boekjaar.ToString();

        }

		private async void psbVerloopType_Click(object sender, EventArgs e)
		{
			// The type list is fetched once and kept in verloopTypeList. Later clicks pass the
			// same list instance to a new form, so the form sees any changes made to it on earlier
			// opens.
			if (verloopTypeList == null) verloopTypeList = await AppRoot.Get<IVerloopRepo>().GetVerloopTypeList();
			FormVerloopType newForm = new FormVerloopType();
			newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
			newForm.List = verloopTypeList;
			newForm.IsModal = true;
			newForm.ShowColSignaleren = true;
			await newForm.Show();
		}

        private void chbUseGoedMap_CheckedChanged(object sender, EventArgs e)
        {
            slbGoedBasePath.Enabled = chbUseGoedMap.Checked;
            CheckDubbelArchief();
        }
        private void slbGoedBasePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
                if (slbGoedBasePath.Text.Length > 0) dialog.SelectedPath = slbGoedBasePath.Text;
                System.Windows.Forms.DialogResult result = dialog.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    slbGoedBasePath.Text = dialog.SelectedPath;
                }
            }
        }

        private async void lnkSetInschrijvers_LinkClickedAsync(object sender, EventArgs e)
        {
            string caption = lnkSetInschrijvers.Text;
            if (OF.YesNoBox(caption, RegelneefStrings.FormSettings_InschrAanvinkUitlegDoorgaan, false))
            {
                Application.DoEvents();
                int affected = 0;
                // Same pattern as the postal-address action: confirm, run the repository call
                // under an hourglass, then report how many rows were affected.
                using (new HourGlass())
                {
                    affected = await AppRoot.Get<IUzkRepo>().SetInschrijvers();
                }
                OF.InfoBox(caption, RegelneefStrings.FormSettings_ActieVoltooidAantalInschrToeg + ": " + affected);
            }

        }


        private async void psbDocTransfer_Click(object sender, EventArgs e)
        {
            FormDocExternImport newForm = new FormDocExternImport();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            await newForm.Show();
        }

        private void chbRegelneefArchief_CheckedChanged(object sender, EventArgs e)
        {
            // The Focused check makes only a user's click toggle psbDocTransfer. A programmatic
            // Checked change, such as loading saved settings while the box has no focus, leaves
            // the button state alone, but the warning check below still runs.
            if (chbRegelneefArchief.Focused) psbDocTransfer.Enabled = chbRegelneefArchief.Checked;
            CheckDubbelArchief();
        }

        /// <summary>
        /// The warning button is visible only when the own archive is on together with at least one
        /// of the nine per-entity folder options. For example, own archive plus chbUseGoedMap shows
        /// it, and either one alone hides it.
        /// </summary>
        private void CheckDubbelArchief()
        {
            bool visible = false;
            if (chbRegelneefArchief.Checked)
            {
                if (chbUseAccomMap.Checked || chbUseAutoMap.Checked || chbUseBemiddelMap.Checked || chbUseGoedMap.Checked ||
                    chbUseKlantMap.Checked || chbUseUitleenMap.Checked || chbUseUzkMap.Checked || chbUseCaoMap.Checked || chbUseFiliaalMap.Checked)
                    visible = true;
            }
            psbDubbelArchief.Visible = visible;
        }

        private void psbDubbelArchief_Click(object sender, EventArgs e)
        {
            OF.InfoBox(RegelneefStrings.FormSettings_DubbelArchief, RegelneefStrings.FormSettings_DubbelArchiefUitleg);
        }

        private void sleQrSize_EditValueChanged(object sender, EventArgs e)
        {
            CalculateQrSize();
        }
        /// <summary>
        /// Converts the spin-edit value to a centimetre label. For a value of 100: 100 × 3.53 / 100
        /// = 3.53 cm. For 50: 176.5 / 100 = 1.765, which decimal.Round rounds to even at two
        /// places, giving 1.76 cm.
        /// </summary>
        private void CalculateQrSize()
        {
            decimal sizeFactor = 3.53m;
            decimal dpiValue = sleQrSize.Value;
            decimal validValue = decimal.Round((dpiValue * sizeFactor) / 100, 2);
            lblQrSizeCm.Text = string.Format("{0} cm", validValue);
        }

        private async void psbGetDocTotalSizeInfo_Click(object sender, EventArgs e)
        {
            IDocRepo repo = AppRoot.Get<IDocRepo>();
            using (new HourGlass())
            {
                DocTotalSizeInfoModel info = await repo.GetDocTotalSizeInfo();
                // A null result leaves the labels untouched, including any "?" placeholder that
                // the tab-switch handler checks. psbCleanBin is enabled only when the bin holds at
                // least one file.
                if (info != null)
                {
                    lblDocFileCount.Text = info.FileCount.ToString("N0");
                    lblDocFileCountBin.Text = info.FileCountBin.ToString("N0");
                    lblDocTotalMB.Text = string.Format("{0:N0} MB", info.TotalMB);
                    lblDocTotalMBBin.Text = string.Format("{0:N0} MB", info.TotalMBBin);
                    psbCleanBin.Enabled = info.FileCountBin > 0;
                }
            }
        }

        private async void psbCleanBin_Click(object sender, EventArgs e)
        {
            IDocRepo repo = AppRoot.Get<IDocRepo>();
            // The id list is fetched before the confirmation, so the list reflects the bin at
            // click time, even if the user then declines.
            List<int> idList = await repo.GetBinDocs();
            int counter = 0;
            string buttonCaption = psbCleanBin.Text;
            if (OF.YesNoBox(psbCleanBin.Text, RegelneefStrings.FormSettings_PrullenbakLeegDoorgaan, false))
            {
                try
                {
                    psbCleanBin.Text = SoltaZaStrings.Bezig + "...";
                    // Documents are deleted one at a time. After every 100 deletions the size info
                    // is refreshed and the loop pauses 200 ms so the UI can repaint. For example,
                    // 250 ids trigger refreshes after 100 and 200, and the finally block refreshes
                    // again after the last 50.
                    foreach (int do_id in idList)
                    {
                        await repo.DeleteDoc(do_id);
                        counter++;
                        if (counter >= 100)
                        {
                            // PerformClick raises the Click event on the size-info button. That
                            // async void handler is started but not awaited here.
                            psbGetDocTotalSizeInfo.PerformClick();
                            await Task.Delay(200);
                            counter = 0;
                        }
                    }
                }
                finally
                {
                    // Runs even if a DeleteDoc call throws, so the original caption is restored
                    // and the labels are refreshed from whatever deletions completed.
                    psbCleanBin.Text = buttonCaption;
                    psbGetDocTotalSizeInfo.PerformClick();
                }
            }
        }

        private void tabControl_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (e.Page == tabBestanden)
            {
                // Size info is loaded automatically on entering the files tab only while
                // lblDocTotalMB still reads "?". Once filled, switching back to the tab does not
                // query again.
                if (psbGetDocTotalSizeInfo.Enabled) if (lblDocTotalMB.Text.Equals("?")) psbGetDocTotalSizeInfo.PerformClick();

            }
        }
        private async void lnkVulKlantFunctieViaAanvraag_Click(object sender, EventArgs e)
        {
            // The caption combines both labels with the lower-cased link text, and it is used as
            // the title of both the confirmation and the result box.
            string caption = lblKlantFunctie.Text + ": " + lblKlantFunctieActie.Text + " " + lnkVulKlantFunctieViaAanvraag.Text.ToLower();
            if (OF.YesNoBox(caption, RegelneefStrings.FormSettings_DezeActieWordUitgevoerdDoorgaan, true))
            {
                IKlantRepo repo = AppRoot.Get<IKlantRepo>();
                // Returns the number of functions added, which is reported back to the user once
                // the call finishes.
                int addedCount = await repo.VulKlantFunctieViaAanvraag();
                OF.InfoBox(caption, string.Format("{0}: {1}", RegelneefStrings.FormSettings_AantalNieuweFunctiesToegevoegd, addedCount));
            }
        }

        private async void lnkVulKlantFunctieViaPlaatsing_Click(object sender, EventArgs e)
        {
            string caption = lblKlantFunctie.Text + ": " + lblKlantFunctieActie.Text + " " + lnkVulKlantFunctieViaPlaatsing.Text.ToLower();
            if (OF.YesNoBox(caption, RegelneefStrings.FormSettings_DezeActieWordUitgevoerdDoorgaan, true))
            {
                IKlantRepo repo = AppRoot.Get<IKlantRepo>();
                int addedCount = await repo.VulKlantFunctieViaPlaatsing();
                OF.InfoBox(caption, string.Format("{0}: {1}", RegelneefStrings.FormSettings_AantalNieuweFunctiesToegevoegd, addedCount));
            }

        }

        private void chb2FA_CheckedChanged(object sender, EventArgs e)
        {
            // As with the archive checkbox, only a change made while the box has focus is
            // considered. The message appears only when 2FA is being switched off while
            // AppSet.se_2FA is still true.
            if (chb2FA.Focused)
            {
                if (!chb2FA.Checked && AppClass.Instance.AppSet.se_2FA)
                {
                    OF.InfoBox(chb2FA.Text, RegelneefStrings.FormSettings_2FADisableMsg);
                }
            }
        }

        private void psbHelp_Click(object sender, EventArgs e)
        {
            OF.ShowHelp(HelpTopic);
        }

        private void chbUseCaoMap_CheckedChanged(object sender, EventArgs e)
        {
            slbCaoBasePath.Enabled = chbUseCaoMap.Checked;
            CheckDubbelArchief();
        }
        private void slbCaoBasePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
                if (slbCaoBasePath.Text.Length > 0) dialog.SelectedPath = slbCaoBasePath.Text;
                System.Windows.Forms.DialogResult result = dialog.ShowDialog();
                if (result == System.Windows.Forms.DialogResult.OK)
                {
                    slbCaoBasePath.Text = dialog.SelectedPath;
                }
            }
        }

        private void chbUseFiliaalMap_CheckedChanged(object sender, EventArgs e)
        {
            slbFiliaalBasePath.Enabled = chbUseFiliaalMap.Checked;
            CheckDubbelArchief();
        }
        private void slbFiliaalBasePath_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                System.Windows.Forms.FolderBrowserDialog dialog = new System.Windows.Forms.FolderBrowserDialog();
                if (slbFiliaalBasePath.Text.Length > 0) dialog.SelectedPath = slbFiliaalBasePath.Text;
                System.Windows.Forms.DialogResult result = dialog.ShowDialog();
                // Unlike the other folder pickers, the path is assigned without braces, but the
                // behaviour is the same.
                if (result == System.Windows.Forms.DialogResult.OK)
                    slbFiliaalBasePath.Text = dialog.SelectedPath;
            }
        }

        private async void psbDocBulkDownload_Click(object sender, EventArgs e)
        {
            FormDocBulkDownload newForm = new FormDocBulkDownload();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            await newForm.Show();
        }
        /// <summary>
        /// An existing key that is not null or whitespace is shown directly. Otherwise the user is
        /// asked whether to create one, and the newly created key is then shown in the same scroll
        /// box.
        /// </summary>
        private async void lnkApiKey_Click(object sender, EventArgs e)
        {
            IDiversenRepo diversenRepo = AppRoot.Get<IDiversenRepo>();
            string key = await diversenRepo.GetApiKey();
            if (key.IsNotNullOrWhiteSpace()) OF.InfoBoxScroll(lnkApiKey.Text, key);
            else
            {
                if (OF.YesNoBox(lnkApiKey.Text, RegelneefStrings.FormSettings_ApiKeyAanmaken, false))
                {
                    key = await diversenRepo.CreateApiKey();
                    OF.InfoBoxScroll(lnkApiKey.Text, key);
                }
            }
        }
        private void lnkApiDocs_Click(object sender, EventArgs e)
        {
            OF.ShowHelp("Instellingen_Koppelingen.htm");
        }

        private async void psbRelatedDb_Click(object sender, EventArgs e)
        {
            FormRelatedDb newForm = new FormRelatedDb();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            await newForm.Show();
        }

        /// <summary>
        /// The Combo button on this editor acts as a clear button and sets EditValue to null rather
        /// than opening the list.
        /// </summary>
        private void cmbUzkResBetaling_Properties_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Combo)
                cmbUzkResBetaling.EditValue = null;

        }
        /// <summary>
        /// The web form is opened non-modally here, since IsModal is not set, unlike the level,
        /// financial-year and expiry-type forms.
        /// </summary>
        private async void psbWebForm_Click(object sender, EventArgs e)
        {
            FormWebForm newForm = new FormWebForm();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            await newForm.Show();
        }
    }
}
