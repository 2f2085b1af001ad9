/*
 * Sets up and drives a form for reviewing one imported record held in `model`. `BeforeShow` builds
 * the edit controller and binds the branch combo. It then enables grid tabs only for child lists
 * that have rows, greys out labels whose editors are disabled, and finally draws the match-status
 * panel. That panel follows `model.im_importstatus`: each status link changes the status and calls
 * `SetStatusControls` again to redraw. Lookup buttons either open a modal picker form or, through
 * the glyph button, ask an AI chat service to map the typed text onto a known nationality or
 * country.
 */
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraSplashScreen;
using RegelneefShared;
using SoltaZa;
using WelveVio;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace Regelneef
{
    public partial class FormImportUzkEdit : FormAppBase2
    {
        /// <summary>
        /// Runs once before the form is shown. The order of steps matters: `DisableControls` and
        /// the tab decisions must come before `DisableUnusedLabels` and `SetStatusControls`,
        /// because both read the resulting `Enabled`/`PageEnabled` states.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            #region "Setup default properties for controls"

            // The controller wraps the same `model` instance that the controls bind to, so edits
            // made through bindings are visible to it.
            base.EditController = new EditController(model);

            // Read-only control, save events are done in this form
            base.EditController.SaveAsync += EditControllerSave;
            // Marks the record as existing rather than new, so the controller treats the form as
            // editing an existing record.
            base.EditController.IsNew = false;

            // The branch list is awaited before the binding is added. This way the combo has its
            // `DataSource` in place when `EditValue` is first pushed from `model.im_filiaal`.
            cmbIm_filiaal.Properties.DataSource = await AppClass.Instance.AppLists.GetFiliaalList();
            // Value and display both use the branch name, so the model stores the name text itself
            // rather than a key.
            cmbIm_filiaal.Properties.ValueMember = nameof(FiliaalModel.fi_naam);
            cmbIm_filiaal.Properties.DisplayMember = nameof(FiliaalModel.fi_naam);
            // Two-way binding with formatting enabled; `OnPropertyChanged` writes a new selection
            // back to `model.im_filiaal` immediately instead of waiting for validation.
            cmbIm_filiaal.DataBindings.Add(
                "EditValue",
                model,
                nameof(model.im_filiaal),
                true,
                DataSourceUpdateMode.OnPropertyChanged
                );         
            
            // Only for an existing record opened by a user who has view permission does the form
            // go fully disabled with an empty title; in append mode this block is skipped.
            if (!IsAppend)
            {
                // Note that the check is on the `View` flag alone, so a user with view permission
                // in non-append mode gets the disabled form.
                if (UserPermItem.View)
                {
                    // Disables the controls on this form through `DisableControls`; later steps
                    // read the resulting `Enabled` flags.
                    DisableControls(this);
                    this.Text = "";
                }
            }

            // The ten lookup editors get `OurReadOnly` set to false after `DisableControls` has
            // run, so this setting is the one in place when the form opens.
            slbIm_adres.OurReadOnly = false;
            slbIm_adresafw.OurReadOnly = false;
            slbIm_landoms.OurReadOnly = false;
            slbIm_landomsafw.OurReadOnly = false;
            slbIm_geboorteland.OurReadOnly = false;
            slbIm_Natiooms.OurReadOnly = false;
            slbIm_bemiddel.OurReadOnly = false;
            slbIm_uitlener.OurReadOnly = false;
            slbIm_niveau.OurReadOnly = false;
            slbIm_zorgverz.OurReadOnly = false;

            // Once the record is linked to an existing id, the branch cannot be changed and the
            // option to remember the branch is hidden.
            if (model.im_uk_id.HasValue)
            {
                cmbIm_filiaal.Enabled = false;
                chbFiliaal.Visible = false;
            }

            // Each child grid is bound only when its list has rows; an empty list disables its tab
            // instead. For example, zero files disables `tabFiles`, which later makes
            // `SetStatusControls` skip the archive-folder logic.
            if (model.Bestanden.Count > 0)
                grdBestanden.DataSource = model.Bestanden;
            else
                tabFiles.PageEnabled = false;

            if (model.Functies.Count > 0)
                grdFuncties.DataSource = model.Functies;
            else
                tabFuncties.PageEnabled = false;

            if (model.Certificaten.Count > 0)
                grdCertificaten.DataSource = model.Certificaten;
            else
                tabCerti.PageEnabled = false;

            if (model.Opleidingen.Count > 0)
                grdOpleid.DataSource = model.Opleidingen;
            else
                tabOpleid.PageEnabled = false;

            if (model.Ervaringen.Count > 0)
                grdErvaring.DataSource = model.Ervaringen;
            else
                tabErvaring.PageEnabled = false;

            // The contact tab follows the memo editor's `Enabled` state, which `DisableControls`
            // may already have turned off.
            if (!mleIm_contactmemo.Enabled)
                tabContact.PageEnabled = false;

            DisableUnusedLabels();
            SetStatusControls();

            #endregion
        }

        /// <summary>
        /// Configures a grid's embedded navigator. Append and EndEdit are hidden, while Edit,
        /// CancelEdit and Remove stay visible; page buttons are hidden. Selection highlighting is
        /// made transparent through `AppClass`.
        /// </summary>
        private void SetGridDefaults(DevExpress.XtraGrid.Views.Grid.GridView grv)
        {
            AppClass.Instance.SetGridSelectionTransparent(grv);

            grv.GridControl.UseEmbeddedNavigator = true;
            grv.GridControl.EmbeddedNavigator.Buttons.Append.Visible = false;
            grv.GridControl.EmbeddedNavigator.Buttons.CancelEdit.Visible = true;
            grv.GridControl.EmbeddedNavigator.Buttons.Edit.Visible = true;
            grv.GridControl.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            grv.GridControl.EmbeddedNavigator.Buttons.Remove.Visible = true;

            grv.GridControl.EmbeddedNavigator.Buttons.PrevPage.Visible = false;
            grv.GridControl.EmbeddedNavigator.Buttons.NextPage.Visible = false;
        }

        /// <summary>
        /// Each caption label is enabled when at least one of the editors it describes is enabled.
        /// For example, if only `sleIm_tussen` is enabled, `lblNaam` stays enabled; if
        /// `sleIm_init`, `sleIm_tussen` and `sleIm_naam` are all disabled, `lblNaam` is greyed out.
        /// </summary>
        private void DisableUnusedLabels()
        {
            lblNaam.Enabled = (
                sleIm_init.Enabled ||
                sleIm_tussen.Enabled ||
                sleIm_naam.Enabled);

            lblRoepnaam.Enabled = sleIm_voornaam.Enabled;
            lblGeslacht.Enabled = sleIm_geslachtchar.Enabled;
            lblBsn.Enabled = sleIm_sofinr.Enabled;
            lblPersoneelsnummer.Enabled = sleIm_persnr.Enabled;

            lblAdres.Enabled = (
                slbIm_adres.Enabled ||
                sleIm_toev.Enabled ||
                sleIm_huisnr.Enabled);

            lblPostcodePlaats.Enabled = (
                sleIm_postcode.Enabled ||
                sleIm_plaats.Enabled);

            lblLand.Enabled = slbIm_landoms.Enabled;

            lblAdresAfw.Enabled = (
                slbIm_adresafw.Enabled ||
                sleIm_toevafw.Enabled ||
                sleIm_huisnrafw.Enabled);

            lblPostcodePlaatsAfw.Enabled = (
                sleIm_postcodeafw.Enabled ||
                sleIm_plaatsafw.Enabled);

            lblLandAfw.Enabled = slbIm_landomsafw.Enabled;
            lblNationaliteit.Enabled = slbIm_Natiooms.Enabled;

            lblGeboorteDatPlaats.Enabled = (
                sleIm_geboorte.Enabled ||
                sleIm_geboorteplaats.Enabled);

            lblGeboorteLand.Enabled = slbIm_geboorteland.Enabled;
            lblPaspoortnummer.Enabled = sleIm_paspoort.Enabled;
            lblGeldigtot1.Enabled = sleIm_paspoortdat.Enabled;
            lblVerblijfsvergunning.Enabled = sleIm_verblijfsverg.Enabled;
            lblGeldigtot2.Enabled = sleIm_verblijfsverggeldig.Enabled;
            lblRijbewijsnummer.Enabled = sleIm_rbwnr.Enabled;
            lblGeldigtot3.Enabled = sleIm_rbwgeldig.Enabled;

            lblTelefoon.Enabled = (
                sleIm_telefoon1.Enabled ||
                sleIm_telefoon2.Enabled ||
                sleIm_telefoon3.Enabled);

            lblEmail.Enabled = sleIm_email.Enabled;
            lblInschrijfdatum.Enabled = sleIm_inschrijfdat.Enabled;
            lblNiveau.Enabled = slbIm_niveau.Enabled;

            lblRbwA.Enabled = sleIm_rbw_a.Enabled;
            lblRbwB.Enabled = sleIm_rbw_b.Enabled;
            lblRbwBE.Enabled = sleIm_rbw_be.Enabled;
            lblRbwC.Enabled = sleIm_rbw_c.Enabled;
            lblRbwCE.Enabled = sleIm_rbw_ce.Enabled;
            lblRbwD.Enabled = sleIm_rbw_d.Enabled;
            lblRbwDE.Enabled = sleIm_rbw_de.Enabled;
            lblRbwT.Enabled = sleIm_rbw_t.Enabled;

            lblEigenvervoer.Enabled = sleIm_eigenvervoer.Enabled;
            // One label covers both the insurer lookup and the policy number editor.
            lblVerzekeraarPolis.Enabled = (slbIm_zorgverz.Enabled || sleIm_zorgpolis.Enabled);            
            lblBrutoloon.Enabled = sleIm_uurloon.Enabled;
            lblBemiddel.Enabled = slbIm_bemiddel.Enabled;
            lblUitleen.Enabled = slbIm_uitlener.Enabled;
            lblWaarschuwen.Enabled = sleIm_waarschuwen.Enabled;

            lblIbanBic.Enabled = (sleIm_iban.Enabled || sleIm_bic.Enabled);
            lblBetalingTnv.Enabled = sleIm_betalingnaam.Enabled;
            lblBetalingPlaats.Enabled = sleIm_betalingplaats.Enabled;
        }

        /// <summary>
        /// Redraws the status panel from `model.im_importstatus` and then adjusts the
        /// archive-folder editor. It is called from `BeforeShow` and again after every status
        /// change made by the link handlers.
        /// </summary>
        private void SetStatusControls()
        {
            // Link visibility per status: automatic link shows Open only; no match shows nothing;
            // match available shows Select and Ignore; match ignored shows nothing; manual link
            // shows Open and Cancel. A status not listed here leaves the panel as it was.
            switch (model.im_importstatus)
            {
                case ImportUzkStatusEnum.Succes:                     
                    // A successful import needs no status actions, so the whole group is hidden
                    // and the links keep their designer state.
                    grpStatus.Visible = false;
                    break;
                case ImportUzkStatusEnum.AutomatischGekoppeld:
                    lblStatusInfo.Text = RegelneefStrings.FormImportUzkEdit_SleutelAutomatischGevonden;
                    lnkStatusOpenUzk.Visible = true;
                    lnkStatusSelectUzk.Visible = false;
                    lnkStatusCancelSelection.Visible = false;
                    lnkStatusIgnoreMatch.Visible = false;
                    break;
                case ImportUzkStatusEnum.NietAutomatischGevonden_GeenMatch:
                    lblStatusInfo.Text = RegelneefStrings.FormImportUzkEdit_SleutelNietAutomatischGevonden_GeenMatch;
                    lnkStatusOpenUzk.Visible = false;
                    lnkStatusSelectUzk.Visible = false;
                    lnkStatusCancelSelection.Visible = false;
                    lnkStatusIgnoreMatch.Visible = false;
                    break;
                case ImportUzkStatusEnum.NietAutomatischGevonden_WelMatch:
                    lblStatusInfo.Text = RegelneefStrings.FormImportUzkEdit_SleutelNietAutomatischGevonden_WelMatch;
                    lnkStatusOpenUzk.Visible = false;
                    lnkStatusSelectUzk.Visible = true;
                    lnkStatusCancelSelection.Visible = false;
                    lnkStatusIgnoreMatch.Visible = true;
                    break;
                case ImportUzkStatusEnum.NietAutomatischGevonden_NegeerMatch:
                    lblStatusInfo.Text = RegelneefStrings.FormImportUzkEdit_SleutelNietAutomatischGevonden_NegeerMatch;
                    lnkStatusOpenUzk.Visible = false;
                    lnkStatusSelectUzk.Visible = false;
                    lnkStatusCancelSelection.Visible = false;
                    lnkStatusIgnoreMatch.Visible = false;
                    break;
                case ImportUzkStatusEnum.HandmatigKoppeld:
                    lblStatusInfo.Text = RegelneefStrings.FormImportUzkEdit_SleutelHandmatigGekozen;
                    lnkStatusOpenUzk.Visible = true;
                    lnkStatusSelectUzk.Visible = false;
                    lnkStatusCancelSelection.Visible = true;
                    lnkStatusIgnoreMatch.Visible = false;
                    break;
            }

            // The folder editor only matters when the files tab is enabled, that is, when the
            // record has at least one file.
            if (tabFiles.PageEnabled)
            {
                // With the internal archive the folder field is hidden entirely; with the external
                // archive it stays visible but becomes read-only once the record is linked to an
                // id.
                if (AppClass.Instance.RegelneefArchief)
                {
                    lblIm_map.Visible = false;
                    sleIm_map.Visible = false;
                }
                else if(AppClass.Instance.ExternArchief)
                {
                    if (model.im_uk_id.HasValue)
                        sleIm_map.Enabled = false;
                }   
            }
        }

        #region "Standard controls events"

        /// <summary>
        /// On OK, the branch name is remembered only when the checkbox is ticked and the model
        /// holds a non-blank branch; the form is then closed through `Ok()` whether or not that
        /// happened.
        /// </summary>
        private async void psbOk_Click(object sender, EventArgs e)
        {
            if (chbFiliaal.Checked)
                if (!model.im_filiaal.IsNullOrWhiteSpace())
                    SetFiliaalNaam = cmbIm_filiaal.Text;

            await Ok();
        }

        /// <summary>
        /// Validation hook for the edit controller. It sets `e.Cancel` only when `validated` is
        /// false, and returns an already completed task.
        /// </summary>
        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool validated = true;

            if (!validated)
                e.Cancel = true;

            return Task.FromResult<object>(null);
        }

        private Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            // Reports success without writing anything to storage, so the controller's save flow
            // continues. The edited data stays in `model`.
            e.OperationSucceeded = true;
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Writes the focused file's stored bytes to a uniquely named file in the user's temp
        /// folder and opens it with its associated program. Nothing happens when no file row is
        /// focused.
        /// </summary>
        private void psbOpen_Click(object sender, EventArgs e)
        {
            var importFile = (grdBestanden.GetFocusedObject(grvBestanden) as ImportUzkBestandModel);
            if (importFile != null)
            {
                // The unique name is derived from the file's `naamdef` and the temp folder. The
                // full path is formed by concatenating the temp path and that name.
                string fileName = OF.GetTempPathUser()+OF.GetUniqueFileName(OF.GetTempPathUser(), importFile.naamdef);
                // `FileMode.Create` creates the file, or truncates it if it already exists.
                FileStream fileStream = new FileStream(fileName, FileMode.Create);

                var b = importFile.content;
                fileStream.Write(b, 0, b.Length);
                // The stream is closed before launching, so all bytes are flushed and the file is
                // released for the program that opens it.
                fileStream.Close();
                OF.LaunchFile(fileName);                
            }

        }

        /// <summary>
        /// Removes the focused file from the model's list and keeps `im_filecount` in step with it.
        /// For example, with 3 files, deleting one leaves 2 rows and `im_filecount` = 2.
        /// </summary>
        private void psbFileDelete_Click(object sender, EventArgs e)
        {
            var importFile = (grdBestanden.GetFocusedObject(grvBestanden) as ImportUzkBestandModel);            
            if(importFile != null)
            {
                model.Bestanden.Remove(importFile);
                model.im_filecount = model.Bestanden.Count;
                // The grid is bound directly to the list, so it must be refreshed manually to drop
                // the removed row.
                grdBestanden.RefreshDataSource();
                // Flags the current record as changed, since removing an item from the list was
                // done outside the bound editors.
                CurrentRowIsChangedCustom = true;
            }
        }

        /// <summary>
        /// Rename opens the grid's in-place editor on the focused cell; the new name is then
        /// entered directly in the grid.
        /// </summary>
        private void psbFileRename_Click(object sender, EventArgs e)
        {
            var importFile = (grdBestanden.GetFocusedObject(grvBestanden) as ImportUzkBestandModel);
            if (importFile != null)
            {
                grvBestanden.ShowEditor();
            }
        }

        /// <summary>
        /// The ellipsis button opens the nationality picker. The glyph button asks the AI chat to
        /// match the typed text against the full nationality list. Any other button kind is
        /// ignored.
        /// </summary>
        private async void slbIm_Natiooms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormNatio newForm = new FormNatio();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                // When the picker reports a selection, the first selected item's description is
                // put into the editor text. This path sets only the editor, not
                // `model.im_natiooms` directly.
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<NatioModel>().FirstOrDefault();
                    slbIm_Natiooms.Text = selectedItem.na_oms;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                // The AI lookup runs only when the editor holds non-blank text, so an empty field
                // sends nothing.
                if (slbIm_Natiooms.Text.IsNotNullOrWhiteSpace())
                {
                    // The button stays disabled and an overlay covers the editor while the request
                    // runs, which prevents overlapping requests. The `finally` block restores both
                    // even if the repository or AI call throws.
                    e.Button.Enabled = false;
                    var overlayHandle = ShowSmallOverlay(slbIm_Natiooms);
                    try
                    {
                        var natioRepo = AppRoot.Get<INatioRepo>();
                        var naties = await natioRepo.GetList();
                        // Puts every known nationality description on its own line, so the prompt
                        // lists exactly the values the reply may return.
                        var natios = string.Join(
                            Environment.NewLine,
                            naties.Select(m => m.na_oms)
                            );

                        var cm = new AIChatModel();
                        // The prompt asks for one item from the list, or the literal `X` when
                        // nothing matches. The reply is compared against `X` below.
                        cm.Prompt =
                            "this is my list of nationalities:" + "\r\n" +
                            natios + "\r\n" + "\r\n" +
                            "A user typed '" + slbIm_Natiooms.Text + "', which may be misspelled, have extra characters or be a code. " + "\r\n" +
                            "Give the single country item from my list that the typed value belongs best to. " + "\r\n" +
                            "If nothing matches, only reply with 'X'";

                        var suggestion = await diversenRepo.AIChat(cm);
                        // Any reply other than exactly `X` is written to both the model and the
                        // editor. The reply is not checked against the list.
                        if (suggestion != "X")
                        {
                            model.im_natiooms = suggestion;
                            slbIm_Natiooms.Text = suggestion;
                        }
                    }
                    finally
                    {
                        e.Button.Enabled = true;
                        SplashScreenManager.CloseOverlayForm(overlayHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern as the nationality lookup, but for the birth country. The glyph path goes
        /// through `LandAiSuggest`, and on a non-`X` reply sets `model.im_geboorteland`.
        /// </summary>
        private async void slbIm_geboorteland_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormLand newForm = new FormLand();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<LandModel>().FirstOrDefault();
                    slbIm_geboorteland.Text = selectedItem.la_naam;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                if (slbIm_geboorteland.Text.IsNotNullOrWhiteSpace())
                {
                    e.Button.Enabled = false;
                    var overlayHandle = ShowSmallOverlay(slbIm_geboorteland);
                    try
                    {
                        var suggestion = await LandAiSuggest(slbIm_geboorteland.Text);
                        if (suggestion != "X")
                        {
                            model.im_geboorteland = suggestion;
                            slbIm_geboorteland.Text = suggestion;
                        }
                    }
                    finally
                    {
                        e.Button.Enabled = true;
                        SplashScreenManager.CloseOverlayForm(overlayHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the address country. A non-`X` suggestion is written to
        /// `model.im_landoms` and the editor.
        /// </summary>
        private async void slbIm_landoms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormLand newForm = new FormLand();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<LandModel>().FirstOrDefault();
                    slbIm_landoms.Text = selectedItem.la_naam;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Glyph)
            {
                if (slbIm_landoms.Text.IsNotNullOrWhiteSpace())
                {
                    e.Button.Enabled = false;
                    var overlayHandle = ShowSmallOverlay(slbIm_landoms);
                    try
                    {
                        var suggestion = await LandAiSuggest(slbIm_landoms.Text);
                        if (suggestion != "X")
                        {
                            model.im_landoms = suggestion;
                            slbIm_landoms.Text = suggestion;
                        }
                    }
                    finally
                    {
                        e.Button.Enabled = true;
                        SplashScreenManager.CloseOverlayForm(overlayHandle);
                    }
                }
            }
        }

        /// <summary>
        /// Opens the linked record's own edit form. The link is disabled until that call returns,
        /// so repeated clicks cannot start a second open.
        /// </summary>
        private async void lnkStatusOpenUzk_Click(object sender, EventArgs e)
        {
            try
            {
                lnkStatusOpenUzk.Enabled = false;
                // The cast requires `im_uk_id` to have a value; casting a null nullable int
                // throws. The link is shown only for the automatic and manual link statuses.
                await FormUzkEdit.StartForm((int)model.im_uk_id, this.CurrentScreen);
            }
            finally
            {
                lnkStatusOpenUzk.Enabled = true;
            }               
        }

        /// <summary>
        /// Lets the user pick the matching record by hand. The picker is pre-filtered on the
        /// imported name and birth date.
        /// </summary>
        private async void lnkStatusSelectUzk_Click(object sender, EventArgs e)
        {
            var newForm = new FormUzk();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            newForm.MatchNaamEnGeboorte(model.im_naam, model.im_geboorte);
            newForm.EnableSelection(false);
            newForm.IsModal = true;
            await newForm.Show();

            if (newForm.SelectionIsMade)
            {
                // Rows come back as `dynamic`, so `uk_id` is resolved at run time from the first
                // selected row.
                var selectedUzkId = newForm.GetSelectedList<dynamic>();
                model.im_uk_id = (int)selectedUzkId[0].uk_id;
                // Storing the id and switching to the manual-link status, then redrawing, makes
                // the Open and Cancel links appear.
                model.im_importstatus = ImportUzkStatusEnum.HandmatigKoppeld;                
                SetStatusControls();
            }
        }

        /// <summary>
        /// Returns to the "match available" status, so Select and Ignore are offered again.
        /// `im_uk_id` is not changed here.
        /// </summary>
        private void lnkStatusCancelSelection_Click(object sender, EventArgs e)
        {
            model.im_importstatus = ImportUzkStatusEnum.NietAutomatischGevonden_WelMatch;
            SetStatusControls();
        }

        /// <summary>
        /// Marks the suggested match as ignored; the redrawn panel then shows no action links.
        /// </summary>
        private void lnkStatusIgnoreMatch_Click(object sender, EventArgs e)
        {
            model.im_importstatus = ImportUzkStatusEnum.NietAutomatischGevonden_NegeerMatch;
            SetStatusControls();
        }

        /// <summary>
        /// Only the ellipsis button is handled here; any other button on this editor does nothing.
        /// </summary>
        private async void slbIm_uitlener_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Ellipsis)
            {
                FormUitleen newForm = new FormUitleen();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<UitleenModel>().FirstOrDefault();
                    slbIm_uitlener.Text = selectedItem.ui_naam;
                }
            }
        }

        /// <summary>
        /// This handler does not check the button kind, so any button on the level editor opens the
        /// picker. On selection, the chosen level code is written into the editor text.
        /// </summary>
        private async void slbIm_niveau_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            FormUzkNiveau newForm = new FormUzkNiveau();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
            newForm.EnableSelection(false);
            newForm.Center();
            newForm.IsModal = true;
            await newForm.Show();
            if (newForm.SelectionIsMade)
            {
                var selectedItem = newForm.GetSelectedList<UzkNiveauModel>().FirstOrDefault();
                slbIm_niveau.Text = selectedItem.un_code;
            }
        }

        #endregion

    }
}
