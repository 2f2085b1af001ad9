/*
 * Handles the button, click, check and leave events of the edit form's lookup and option controls,
 * keeping the bound model and the visible controls in step. Most lookup handlers follow one
 * pattern. On Plus, a modal list form opens. After the awaited Show, if it reports a selection,
 * the first selected row's id and display text are written into the model and into the lookup
 * editor. On Delete, the id becomes null and the text an empty string. Some handlers then refresh
 * dependent controls through CheckInkoopControls, CheckBic or ToonGewerkteWeken. All handlers
 * share the partial class's model, repo and MainId fields.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using Microsoft.AspNetCore.SignalR.Client;
using System;
using System.Linq;
using System.Net.Sockets;
using System.Windows.Forms;
using WelveVio;
using SoltaZa;
using Newtonsoft.Json;
using System.Net.Http;
using RegelneefShared;

namespace Regelneef
{
    public partial class FormUzkEdit : FormAppBase2, IMapSupport
    {
        //  ============================================================================
        private async void slbUi_naam_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Plus picks an existing record from a FormUitleen list. SelectionIsMade is read only
            // after the awaited Show, so the model changes only when that modal form reports a
            // selection.
            if (e.Button.Kind == ButtonPredefines.Plus)	//	Nieuw
            {
                FormUitleen newForm = new FormUitleen();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    // The id goes into model.uk_ui_id, and the name is written to both the editor
                    // text and model.ui_naam, so display and model hold the same value.
                    var selectedItem = newForm.GetSelectedList<UitleenModel>().FirstOrDefault();
                    model.uk_ui_id = selectedItem.ui_id;
                    slbUi_naam.Text = selectedItem.ui_naam;
                    model.ui_naam = selectedItem.ui_naam;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Glyph)	//	Visible
            {
                // Glyph opens the linked record for viewing or editing. Nothing opens unless an id
                // is set and the FORMUITLEEN permission item grants ViewOrEdit. This form is not
                // set modal.
                if (model.uk_ui_id != null)
                {
                    if (new UserPerm().GetItem("FORMUITLEEN").ViewOrEdit)
                    {
                        FormUitleenEdit newForm = new FormUitleenEdit();
                        newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                        newForm.MainId = model.uk_ui_id.Value;
                        await newForm.Show();
                    }
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)	//	Delete
            {
                // Delete clears the link by setting the id to null and the stored name to an empty
                // string.
                model.uk_ui_id = null;
                model.ui_naam = "";
            }
            else if (e.Button.Kind == ButtonPredefines.Redo)	//	Pre-fill uitlener
            {
                // Redo creates a new linked record pre-filled from this form's own fields. It is
                // gated by the Insert right of the FORMUITLEEN permission item.
                if (new UserPerm().GetItem("FORMUITLEEN").Insert)
                {
                    var preFillModel = new UitleenModel();
                    preFillModel.ui_cont_voorl = model.uk_init;
                    preFillModel.ui_cont_tussen = model.uk_tussen;
                    preFillModel.ui_cont_achter = model.uk_naam;
                    preFillModel.ui_cont_man = model.uk_man;
                    // Street, number and suffix are joined as street, a space, then the number
                    // directly followed by the suffix. For example, "Main Street", "12" and "a"
                    // give "Main Street 12a". When all three are empty, the lone space is trimmed
                    // away, leaving "".
                    preFillModel.ui_adres = (model.uk_adres + " " + model.uk_huisnr + model.uk_toev).Trim();
                    preFillModel.ui_postcode = model.uk_postcode;
                    preFillModel.ui_plaats = model.uk_plaats;
                    preFillModel.ui_la_id = model.uk_la_idadr;
                    preFillModel.la_naam = model.la_naamadr;
                    preFillModel.ui_tel = model.uk_telefoon1;
                    preFillModel.ui_email = model.uk_email;

                    FormUitleenEdit newForm = new FormUitleenEdit();
                    newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                    // MainId -1 is handed in with the pre-fill model. After the awaited Show,
                    // MainId is read back and looked up in the repository. The model is linked
                    // only when GetItem returns an item for that id, so a null result leaves the
                    // current link untouched.
                    newForm.MainId = -1;
                    newForm.PreFillModel = preFillModel;
                    newForm.IsModal = true;
                    await newForm.Show();
                    int ui_id = newForm.MainId;
                    var uitleenRepo = AppRoot.Get<IUitleenRepo>();
                    var newUitleen = await uitleenRepo.GetItem(ui_id);
                    if (newUitleen != null)
                    {
                        model.uk_ui_id = newUitleen.ui_id;
                        slbUi_naam.Text = newUitleen.ui_naam;
                        model.ui_naam = newUitleen.ui_naam;
                    }
                }
            }
            // Runs after every button kind, including unhandled kinds and cancelled selections, so
            // dependent controls are always re-evaluated after a click here.
            CheckInkoopControls();
        }

        private async void slbNa_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormNatio newForm = new FormNatio();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<NatioModel>().FirstOrDefault();
                    model.uk_na_id = selectedItem.na_id;
                    slbNa_oms.Text = selectedItem.na_oms;
                    model.na_oms = selectedItem.na_oms;
                }
            }
        }

        private async void slbZv_naam_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormZorgVerz newForm = new FormZorgVerz();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<ZorgVerzModel>().FirstOrDefault();
                    model.uk_zv_id = selectedItem.zv_id;
                    slbZv_naam.Text = selectedItem.zv_naam;
                    model.zv_naam = selectedItem.zv_naam;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)	//	Clear
            {
                model.uk_zv_id = null;
                model.zv_naam = "";
            }
        }

        private async void slbDl_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormDossierLoc newForm = new FormDossierLoc();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<DossierLocModel>().FirstOrDefault();
                    model.uk_dl_id = selectedItem.dl_id;
                    slbDl_oms.Text = selectedItem.dl_oms;
                    model.dl_oms = selectedItem.dl_oms;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)	//	Clear
            {
                model.uk_dl_id = null;
                model.dl_oms = "";
            }
        }

        private async void slbUs_naamIns_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                var userRepo = AppRoot.Get<IUserRepo>();
                // Builds the list of allowed user ids by taking us_id from the repository's list
                // for the logged-in UserId. It is assigned to UserIdFilterList before Show, so the
                // list form is opened with that filter already set.
                var userFilter = (await userRepo.GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven(AppClass.Instance.UserId)).Select(m => m.us_id).ToList();

                FormUser newForm = new FormUser();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                newForm.UserIdFilterList = userFilter;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<UserModel>().FirstOrDefault();
                    // Only the "ins" user fields are written here. The handler below repeats the
                    // same steps for the "relbeh" fields.
                    model.uk_us_idins = selectedItem.us_id;
                    slbUs_naamIns.Text = selectedItem.us_naam;
                    model.us_naamins = selectedItem.us_naam;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)	//	Clear
            {
                model.uk_us_idins = null;
                model.us_naamins = "";
            }
        }

        private async void slbUs_naamRelbeh_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                var userRepo = AppRoot.Get<IUserRepo>();
                // Same filter as in slbUs_naamIns_ButtonClick, fetched again on each Plus click
                // rather than cached.
                var userFilter = (await userRepo.GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven(AppClass.Instance.UserId)).Select(m => m.us_id).ToList();

                FormUser newForm = new FormUser();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                newForm.UserIdFilterList = userFilter;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<UserModel>().FirstOrDefault();
                    // Writes uk_us_idrelbeh and us_naamrelbeh. These are distinct from the "ins"
                    // fields, so both user links can differ.
                    model.uk_us_idrelbeh = selectedItem.us_id;
                    slbUs_naamRelbeh.Text = selectedItem.us_naam;
                    model.us_naamrelbeh = selectedItem.us_naam;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)	//	Clear
            {
                model.uk_us_idrelbeh = null;
                model.us_naamrelbeh = "";
            }
        }

        private async void slbBg_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormBankGiro newForm = new FormBankGiro();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<BankGiroModel>().FirstOrDefault();
                    model.uk_bg_id = selectedItem.bg_id;
                    slbBg_oms.Text = selectedItem.bg_oms;
                    model.bg_oms = selectedItem.bg_oms;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)	//	Clear
            {
                model.uk_bg_id = null;
                model.bg_oms = "";
            }
            // CheckBic is called after any button kind, so it also runs when the selection was
            // cancelled or nothing changed.
            CheckBic();
        }

        private async void slbLa_naamadr_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                // This lookup has no Delete branch, so once set, the address country is changed
                // here only by choosing another one.
                FormLand newForm = new FormLand();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<LandModel>().FirstOrDefault();
                    model.uk_la_idadr = selectedItem.la_id;
                    slbLa_naamadr.Text = selectedItem.la_naam;
                    model.la_naamadr = selectedItem.la_naam;
                    //	Geboorteland vullen als dat nog niet ingevuld is.
                    if (model.la_naamgeb.IsNullOrWhiteSpace())
                    {
                        string msg = string.Format(RegelneefStrings.FormUzkEdit_Land_0_OokAlsGeboorteland, selectedItem.la_naam);
                        if (OF.YesNoBox(lblLa_naamgeb.Text, msg))
                        {
                            model.uk_la_idgeb = selectedItem.la_id;
                            slbLa_naamgeb.Text = selectedItem.la_naam;
                            model.la_naamgeb = selectedItem.la_naam;
                        }
                    }
                }
            }
        }

        private async void slbLa_naamgeb_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormLand newForm = new FormLand();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<LandModel>().FirstOrDefault();
                    // Unlike the address-country handler, this one offers nothing further after
                    // the selection and also supports Delete.
                    model.uk_la_idgeb = selectedItem.la_id;
                    slbLa_naamgeb.Text = selectedItem.la_naam;
                    model.la_naamgeb = selectedItem.la_naam;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)	//	Clear
            {
                model.uk_la_idgeb = null;
                model.la_naamgeb = "";
            }
        }

        private async void slbUn_code_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormUzkNiveau newForm = new FormUzkNiveau();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<UzkNiveauModel>().FirstOrDefault();
                    model.uk_un_id = selectedItem.un_id;
                    slbUn_code.Text = selectedItem.un_code;
                    model.un_code = selectedItem.un_code;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)	//	Clear
            {
                model.uk_un_id = null;
                model.un_code = "";
            }
        }

        private async void slbBv_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormBv newForm = new FormBv();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<BvModel>().FirstOrDefault();
                    model.uk_bv_id = selectedItem.bv_id;
                    slbBv_oms.Text = selectedItem.bv_oms;
                    model.bv_oms = selectedItem.bv_oms;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)	//	Clear
            {
                model.uk_bv_id = null;
                model.bv_oms = "";
            }
        }

        private async void slbIr_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormInschrijfReden newForm = new FormInschrijfReden();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<InschrijfRedenModel>().FirstOrDefault();
                    model.uk_ir_id = selectedItem.ir_id;
                    slbIr_oms.Text = selectedItem.ir_oms;
                    model.ir_oms = selectedItem.ir_oms;
                }
            }
            else if (e.Button.Kind == ButtonPredefines.Delete)	//	Clear
            {
                model.uk_ir_id = null;
                model.ir_oms = "";
            }
        }

        //  	============================================================================

        //  	============================================================================
        private async void psbUzkCal_Click(object sender, EventArgs e)
        {
            FormUzkCal newForm = new FormUzkCal();
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            // Passes this record's MainId as Uk_id, so the calendar form works on the record being
            // edited. It is not set modal.
            newForm.Uk_id = MainId;
            await newForm.Show();
        }

        private void lblMa_vr_Click(object sender, EventArgs e)
        {
            // Only acts while per-day availability is off, matching CheckBesControls, which
            // disables these boxes when it is on. The first box is toggled and its new value is
            // copied to the other four. For example, if chbUk_besma was ticked and chbUk_besdi was
            // not, all five end up unticked.
            if (chbUk_besperdag.Checked == false)
            {
                chbUk_besma.Checked = !chbUk_besma.Checked;
                chbUk_besdi.Checked = chbUk_besma.Checked;
                chbUk_beswo.Checked = chbUk_besma.Checked;
                chbUk_besdo.Checked = chbUk_besma.Checked;
                chbUk_besvr.Checked = chbUk_besma.Checked;
                // The model fields are set explicitly alongside the check boxes, so both carry the
                // same five values.
                model.uk_besma = chbUk_besma.Checked;
                model.uk_besdi = chbUk_besma.Checked;
                model.uk_beswo = chbUk_besma.Checked;
                model.uk_besdo = chbUk_besma.Checked;
                model.uk_besvr = chbUk_besma.Checked;
            }
        }

        private void lblZa_zo_Click(object sender, EventArgs e)
        {
            if (chbUk_besperdag.Checked == false)
            {
                // Same toggle rule as the label handler above, for the two remaining boxes: the
                // first box's new value drives the second.
                chbUk_besza.Checked = !chbUk_besza.Checked;
                chbUk_beszo.Checked = chbUk_besza.Checked;
                model.uk_besza = chbUk_besza.Checked;
                model.uk_beszo = chbUk_besza.Checked;
            }
        }

        /// <summary>
        /// Derives all seven day boxes and the calendar button from one flag. With per-day on, the
        /// boxes are disabled and psbUzkCal is shown. With it off, the boxes are enabled and the
        /// button hidden.
        /// </summary>
        private void CheckBesControls()
        {
            var perDag = chbUk_besperdag.Checked;
            chbUk_besma.Enabled = !perDag;
            chbUk_besdi.Enabled = !perDag;
            chbUk_beswo.Enabled = !perDag;
            chbUk_besdo.Enabled = !perDag;
            chbUk_besvr.Enabled = !perDag;
            chbUk_besza.Enabled = !perDag;
            chbUk_beszo.Enabled = !perDag;
            psbUzkCal.Visible = perDag;
        }

        private void chbUk_besperdag_CheckedChanged(object sender, EventArgs e)
        {
            CheckBesControls();
        }

        private async void chbUk_besperdag_EditValueChanging(object sender, ChangingEventArgs e)
        {
            // Only focused changes are inspected, so values set from code while the box lacks
            // focus pass straight through. Ticking always passes; only the change to false is
            // intercepted.
            if (chbUk_besperdag.Focused)
            {
                if (e.NewValue.Equals(false)) //	Niet door code!
                {
                    // The count comes from the repository for MainId and is awaited, so the change
                    // is held back first; once allowed, the box is unticked from code with this
                    // handler detached.
                    e.Cancel = true;
                    int aantalDagen = await repo.GetUzkBesCount(MainId);
                    // With a count of zero or less, the box is unticked without asking. Otherwise,
                    // the count is formatted into the warning, for example 3 days, and the box is
                    // unticked only when OF.YesNoWarningBox returns true. On false, the earlier
                    // cancel keeps it ticked.
                    if (aantalDagen <= 0 || OF.YesNoWarningBox(RegelneefStrings.FormUzkEdit_BeschikbaarheidViaKalender, string.Format(RegelneefStrings.FormUzkEdit_KalenderData_0_GaatVerlorenBijUitvinkenDoorgaan, aantalDagen)))
                    {
                        // Without detaching, setting Checked here would re-enter this handler
                        // while the box still has focus, and the change would be cancelled again.
                        chbUk_besperdag.EditValueChanging -= chbUk_besperdag_EditValueChanging;
                        chbUk_besperdag.Checked = false;
                        chbUk_besperdag.EditValueChanging += chbUk_besperdag_EditValueChanging;
                    }
                }
            }
        }

        /// <summary>
        /// Shows exactly one of the two address panels according to chbAdresAfw. Focus moves to the
        /// matching first editor only when the check box itself is focused, so calls from other
        /// handlers do not steal focus.
        /// </summary>
        private void CheckAdresAfw()
        {
            if (chbAdresAfw.Checked)
            {
                pnlAdres.Visible = false;
                pnlAdresAfw.Visible = true;
                if (chbAdresAfw.Focused) sleUk_adresAfw.Focus();
            }
            else
            {
                pnlAdres.Visible = true;
                pnlAdresAfw.Visible = false;
                if (chbAdresAfw.Focused) sleUk_adres.Focus();
            }
            string s = RegelneefStrings.FormUzkEdit_Afw;	//	Afwijkend-#20151021121622
            // The caption gains a trailing "*" whenever the alternative address editor holds text,
            // even while that panel is hidden. This is why leaving that editor also calls this
            // method.
            if (sleUk_adresAfw.Text.Length > 0) chbAdresAfw.Text = s + "*"; else chbAdresAfw.Text = s;
        }

        private void chbAdresAfw_CheckedChanged(object sender, EventArgs e)
        {
            CheckAdresAfw();
        }

        private void sleUk_adresAfw_Leave(object sender, EventArgs e)
        {
            CheckAdresAfw();
        }

        private async void slbLa_naamadrAfw_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormLand newForm = new FormLand();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    // This lookup handles only Plus. The alternative-address country has no Delete
                    // branch and no birth-country prompt.
                    var selectedItem = newForm.GetSelectedList<LandModel>().FirstOrDefault();
                    model.uk_la_idadrafw = selectedItem.la_id;
                    slbLa_naamadrAfw.Text = selectedItem.la_naam;
                    model.la_naamadrafw = selectedItem.la_naam;
                }
            }
        }
        //  ============================================================================
        private async void sleUk_sofinr_Leave(object sender, EventArgs e)
        {
            //	Automatisch naar tabAlg!
            if (sleUk_sofinr.Text != lastCheckedSofi && sleUk_sofinr.Text != "")
            {
                // lastCheckedSofi is updated before the awaited check, so leaving the field again
                // with unchanged text does not repeat the check or its messages. Empty text is
                // never checked, and the bool result is not used here.
                lastCheckedSofi = sleUk_sofinr.Text;
                await CheckSofiNr(sleUk_sofinr.Text);
            }
        }

        /// <summary>
        /// Returns false when the number is rejected. The duplicate lookup runs first. If the
        /// repository finds another record and zelfdeadmin is true, the number is rejected after an
        /// info message. If zelfdeadmin is false, the result of OF.YesNoWarningBox decides. The
        /// OF.ElfProef_sofi_bnr test runs only when the number is still accepted. Each rejection
        /// switches to tabAlg and focuses the number editor.
        /// </summary>
        private async System.Threading.Tasks.Task<bool> CheckSofiNr(string sofiNr)
        {
            bool isValid = true;
            // The local model shadows the form's field, so the current record's uk_id and uk_fi_id
            // must be read through this.model.
            var model = await repo.BsnEldersInGebruik(sofiNr, this.model.uk_id, this.model.uk_fi_id);
            if (model != null)
            {
                string msg = RegelneefStrings.FormUzkEdit_BsnAlGebruiktBij_0123;
                // The four placeholders are filled in order from uk_persnr, uk_naam, fi_naam and
                // af_oms of the record that already uses the number.
                msg = string.Format(msg, model.uk_persnr, model.uk_naam, model.fi_naam, model.af_oms);
                if (model.zelfdeadmin)
                {
                    isValid = false;
                    tabControl.SelectedTabPage = tabAlg;
                    sleUk_sofinr.Focus();
                    OF.InfoBox(Text, msg);
                }
                else
                {
                    msg += "\n\n" + RegelneefStrings.FormUzkEdit_BestaandeUzkEchterInAndereAdmDoorgaan;
                    tabControl.SelectedTabPage = tabAlg;
                    sleUk_sofinr.Focus();
                    isValid = OF.YesNoWarningBox(Text, msg);
                }
            }
            // Skipped once the duplicate check has already rejected the number, so the user never
            // gets both messages in one call.
            if (isValid && !OF.ElfProef_sofi_bnr(sofiNr))
            {
                isValid = false;
                OF.InfoBox(Text, RegelneefStrings.FormUzkEdit_BsnVoldoetNietElf);
                tabControl.SelectedTabPage = tabAlg;
                sleUk_sofinr.Focus();
            }
            return isValid;
        }

        //  ============================================================================

        private void sleUk_email_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // An empty or null EditValue gives an empty string, which opens no mail client.
            string email = Convert.ToString(e.EditValue);
            if (email.Length > 0)
            {
                // The receiver is added with an empty first argument and the non-empty address as
                // the second.
                RNMail mail = new RNMail();
                mail.AddReceiver("", email);
                mail.Start(); //mailClient open
            }
        }

        private void sleUk_geboorte_Leave(object sender, EventArgs e)
        {
            // The age label is refreshed each time the date editor loses focus, from its DateTime
            // passed through SafeDateTime.
            ToonLeeftijd(sleUk_geboorte.DateTime.SafeDateTime());
        }
        private void ToonLeeftijd(DateTime dt)
        {
            // AppFunctions.Leeftijd turns the date into the label text. This method adds no
            // formatting of its own.
            lblLeeftijd.Text = AppFunctions.Leeftijd(dt);
        }

        private void chbUk_blok_CheckedChanged(object sender, EventArgs e)
        {
            // Passes false, so every user toggle recolours the controls. Callers passing true get
            // no visible change.
            CheckBlokkering(false);
        }

        private void CheckBlokkering(bool init)
        {
            // Red when blocked, black otherwise. The colour is computed in both modes but applied
            // only when init is false, to the check box and the four name editors.
            var blokKleur = System.Drawing.Color.Black;
            if (chbUk_blok.Checked) blokKleur = System.Drawing.Color.Red;
            if (init == false)
            {
                chbUk_blok.ForeColor = blokKleur;
                // Refresh redraws the check box right away after its ForeColor changes.
                chbUk_blok.Refresh();
                sleUk_voornaam.ForeColor = blokKleur;
                sleUk_init.ForeColor = blokKleur;
                sleUk_tussen.ForeColor = blokKleur;
                sleUk_naam.ForeColor = blokKleur;
            }
        }

        private async void slbFa_code_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == ButtonPredefines.Plus)
            {
                FormUzkContEdit newForm = new FormUzkContEdit();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                // The contract form works on this record's MainId.
                newForm.MainId = MainId;
                newForm.IsModal = true;
                await newForm.Show();
                // The info is fetched after the awaited Show whether or not anything was saved. A
                // null result leaves the three model fields and the label unchanged.
                var info = await repo.GetUzkContInfo(MainId);
                if (info != null)
                {
                    model.fa_code = info.fa_code;
                    model.fa_maxweken = info.fa_maxweken;
                    model.uk_contweken = info.uk_contweken;
                    ToonGewerkteWeken();
                }
            }
        }

        private void ToonGewerkteWeken()
        {
            // The label stays empty unless fa_maxweken converts to an integer above zero. For
            // example, uk_contweken 12 with fa_maxweken 26 formats both numbers into the text,
            // while fa_maxweken 0 or empty clears the label.
            StrBuilder sb = new StrBuilder();
            if (model.fa_maxweken.ConvertToInt32() > 0)
                sb += string.Format(RegelneefStrings.FormUzkEdit_Gewerkt_0_van_1_weken, model.uk_contweken, model.fa_maxweken);
            lblContWeken.Text = sb.ToString();
        }

    }
}
