/*
 * Applies one set of field changes to every customer record whose id is in KlantIds. Before the
 * form shows, BeforeShow fills the two lookups, disables the clear checkboxes of required fields,
 * and disables OK when the user lacks edit permission or write rights on any record; the
 * after-show handler then closes the form. Every editor, checkbox and lookup handler ends in
 * CheckControls, which paints a field's label in colorChange when that field holds a new value or
 * its clear box is ticked. Those label colours are the only state the handlers share: psbOk_Click
 * and DoMultiEdit read them to decide whether to write anything and which properties to set on
 * each record.
 */
using DevExpress.XtraEditors;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormKlantEditMulti : FormAppBase2
    {
        /// <summary>
        /// Resolved by the field initializer, which runs before the constructor body.
        /// CheckFiliaalRechten uses it to load names for the rights message, and DoMultiEdit uses
        /// it to load and save each record.
        /// </summary>
        private IKlantRepo repo = AppRoot.Get<IKlantRepo>();
        /// <summary>
        /// The two label colours double as the "field marked for change" flag. CheckControls writes
        /// them, and psbOk_Click and DoMultiEdit compare labels against colorChange with Color
        /// equality. Changing either value therefore changes both the display and the decision
        /// about what gets written.
        /// </summary>
        Color colorChange = Color.Red;
        Color colorNormal = Color.Black;

        /// <summary>
        /// KlantIds starts as an empty list, so the count text and the loops work even if the
        /// caller sets nothing. With no ids the count shows 0, the rights check passes and
        /// DoMultiEdit updates no record. UserPermString is set before the form is shown, ahead of
        /// BeforeShow reading UserPermItem.Edit.
        /// </summary>
        public FormKlantEditMulti()
        {
            InitializeComponent();
            KlantIds = new List<int>();
            UserPermString = "FORMKLANT";
        }

        /// <summary>
        /// Ids of the records to edit, filled by the caller before the form is shown. A duplicate
        /// id is checked, loaded and updated once per occurrence.
        /// </summary>
        public List<int> KlantIds { get; set; }

        /// <summary>
        /// An async void event handler, so Cancel is awaited without the caller waiting on it.
        /// </summary>
        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        /// <summary>
        /// Runs before the form is shown. It fills the lookups, disables the clear boxes of
        /// required fields, then decides whether OK stays enabled.
        /// </summary>
        private async Task BeforeShow(object sender, EventArgs e)
        {
            // The label's designer text acts as a format template. With three ids, its {0} becomes
            // 3. The template is overwritten here, so a second run would find no placeholder and
            // leave the text unchanged.
            lblReccount.Text = string.Format(lblReccount.Text, KlantIds.Count);

            // filiaal tonen door eigen + schrijven + lezen
            cmbKl_fi_id.Properties.DataSource = await AppClass.Instance.FilRechten.GetListFiliaalKlant_LezenSchrijven();
            // ValueMember makes EditValue the fi_id, which DoMultiEdit casts to int. DisplayMember
            // decides the Text that CheckControls tests for emptiness.
            cmbKl_fi_id.Properties.ValueMember = "fi_id";
            cmbKl_fi_id.Properties.DisplayMember = "fi_naam";
            cmbKl_fi_id.AddLookUpColumnInfo(true);

            // klant types
            cmbKl_kt_id.Properties.DataSource = await AppClass.Instance.AppLists.GetKlantTypeList();
            // Same pairing for customer types: EditValue becomes kt_id, and the label turns red
            // whenever a type is shown.
            cmbKl_kt_id.Properties.ValueMember = "kt_id";
            cmbKl_kt_id.Properties.DisplayMember = "kt_oms";

            // Fields returned by GetReqFieldSimple(1) get their clear checkbox disabled, so such a
            // field cannot be emptied in bulk. It can still be set to a new value through its
            // button editor.
            IDiversenRepo diversenRepo = AppRoot.Get<IDiversenRepo>();
            List<ReqFieldSimpleModel> reqFieldList = await diversenRepo.GetReqFieldSimple(1);
            foreach (ReqFieldSimpleModel rf in reqFieldList)
            {
                // The switch matches the exact, case-sensitive field names below. Any other
                // rf_field value is ignored.
                switch (rf.rf_field)
                {
                    case "KN_CODE":
                        this.chbKn_code.Enabled = false;
                        break;
                    case "CS_OMS":
                        this.chbCs_oms.Enabled = false;
                        break;
                    case "US_NAAMRELBEH":
                        this.chbUs_naamRelBeh.Enabled = false;
                        break;
                    case "US_NAAMCOMMAN":
                        this.chbUs_naamComMan.Enabled = false;
                        break;
                    case "BR_OMS":
                        this.chbBr_oms.Enabled = false;
                        break;
                    case "KF_OMS":
                        this.chbKf_oms.Enabled = false;
                        break;
                }
            }

            // Without edit permission OK is disabled, and FormKlantEditMulti_OurAfterShow then
            // closes the form as soon as it appears.
            if (!UserPermItem.Edit) this.psbOk.Enabled = false;
            using (new HourGlass())
            {
                // The rights check awaits one lookup per id, which can take a while for a long
                // list, hence the hourglass around it. A false result disables OK in the same way
                // as a missing permission.
                if (!await CheckFiliaalRechten()) this.psbOk.Enabled = false;
            }
        }

        /// <summary>
        /// Asks for the right on each id through KlantViaKlant. Any result other than
        /// FiliaalRecht.Schrijven counts as a problem, read-only included. If any id fails, it
        /// loads those records for their names, shows them sorted in one scrollable message, and
        /// returns false.
        /// </summary>
        private async Task<bool> CheckFiliaalRechten()
        {
            FiliaalRechten filRechten = AppClass.Instance.FilRechten;

            List<int> klantIdProbleemList = new List<int>();
            foreach (int kl_id in KlantIds)
            {
                if (await filRechten.KlantViaKlant(kl_id) != FiliaalRecht.Schrijven) klantIdProbleemList.Add(kl_id);
            }

            // Stays true only when every id has write rights. An empty KlantIds also gives true.
            bool result = true;
            if (klantIdProbleemList.Count > 0)
            {
                // The result is false as soon as one id fails, even if none of the failing records
                // can be loaded below and the list in the message ends up empty.
                result = false;
                List<FilProbleem> filProbleemList = new List<FilProbleem>();
                foreach (int kl_id in klantIdProbleemList)
                {
                    KlantModel klant = await repo.GetItem(kl_id);
                    // A record that GetItem no longer returns is left out of the message. For
                    // example, with 5 ids, 2 lacking rights and 1 of those gone, the message lists
                    // one customer.
                    if (klant != null) filProbleemList.Add(new FilProbleem() { kl_naam = klant.kl_naam, fi_naam = klant.fi_naam });
                }
                var sb = new System.Text.StringBuilder();
                sb.Append(RegelneefStrings.FormKlantEditMulti_GeenSchrijfrechtenInAlleRecords + "\r\n\r\n");
                // Each problem becomes one line naming the customer and its branch, ordered by
                // customer name.
                foreach (var item in filProbleemList.OrderBy(m => m.kl_naam))
                    sb.Append(string.Format(RegelneefStrings.FormKlantEditMulti_Klant_0_GeenRechtenFiliaal_1 + "\r\n", item.kl_naam, item.fi_naam));
                OF.InfoBoxScroll(this.Text + ": " + RegelneefStrings.FormKlantEditMulti_rechtencontrole, sb.ToString());
            }
            return result;
        }

        /// <summary>
        /// Works in three cases. No red label: an info message, and the form stays open. Red labels
        /// and the user agrees: all records are updated, a refresh message for KLANT is sent, then
        /// Ok runs. Red labels and the user declines: the form stays open with its input intact.
        /// </summary>
        private async void psbOk_Click(object sender, EventArgs e)
        {
            bool doClose = true;
            // The labels' colour is the only record of which fields the user wants changed. The
            // list covers all ten fields CheckControls can mark.
            if (this.lblKl_fi_id.ForeColor == colorChange ||
                this.lblKl_kt_id.ForeColor == colorChange ||
                this.lblKn_code.ForeColor == colorChange ||
                this.lblCs_oms.ForeColor == colorChange ||
                this.lblUs_naamRelBeh.ForeColor == colorChange ||
                this.lblUs_naamComMan.ForeColor == colorChange ||
                this.lblBr_oms.ForeColor == colorChange ||
                this.lblKv_oms.ForeColor == colorChange ||
                this.lblKf_oms.ForeColor == colorChange ||
                this.lblKl_slapend.ForeColor == colorChange)
            {
                if (OF.YesNoWarningBox(this.Text, RegelneefStrings.FormKlantEditMulti_RodeVeldenOverschrDoorgaan, true))
                {
                    // The refresh message goes out only after every record has been awaited
                    // through DoMultiEdit, so listeners see the finished state.
                    await DoMultiEdit();
                    MessengerHelper.SendOurRefreshMessage("KLANT");
                }
                else
                {
                    doClose = false;
                }
            }
            else
            {
                OF.InfoBox(this.Text, RegelneefStrings.FormKlantEditMulti_GeenWijzIngevuld);
                doClose = false;
            }
            // Ok runs only after the edits, so the form is not closed while records are still
            // being written.
            if (doClose) await Ok();
        }

        /// <summary>
        /// For each id it loads a fresh copy, starts an empty ChangedProperties set, copies in
        /// every field whose label is red, and saves with repo.Update. The set then names exactly
        /// the properties assigned in this pass. A record where no branch applies is still passed
        /// to Update with an empty set.
        /// </summary>
        private async Task DoMultiEdit()
        {
            using (new HourGlass())
            {
                foreach (int kl_id in KlantIds)
                {
                    // As in CheckFiliaalRechten, a record that no longer exists is skipped, so the
                    // loop goes on with the remaining records.
                    var klant = await repo.GetItem(kl_id);
                    if (klant == null) continue;
                    // The set is recreated per record, so names from an earlier record never carry
                    // over.
                    klant.ChangedProperties = new HashSet<string>();

                    if (lblKl_fi_id.ForeColor == colorChange)
                    {
                        // A red lookup label comes from non-empty Text. This null check guards the
                        // int cast, which expects the boxed fi_id chosen as ValueMember.
                        if (cmbKl_fi_id.EditValue != null)
                        {
                            klant.kl_fi_id = (int)cmbKl_fi_id.EditValue;
                            klant.ChangedProperties.Add("kl_fi_id");
                        }
                    }
                    if (lblKl_kt_id.ForeColor == colorChange)
                    {
                        if (cmbKl_kt_id.EditValue != null)
                        {
                            klant.kl_kt_id = (int)cmbKl_kt_id.EditValue;
                            klant.ChangedProperties.Add("kl_kt_id");
                        }
                    }
                    // All button editors follow one rule. A selected id above -1 wins. Otherwise a
                    // ticked clear box writes null. Otherwise nothing changes. For example,
                    // SelectedId 4 sets kl_kn_id to 4; SelectedId -1 with chbKn_code ticked sets
                    // it to null.
                    if (lblKn_code.ForeColor == colorChange)
                    {
                        if (slbKn_code.SelectedId > -1)
                        {
                            klant.kl_kn_id = slbKn_code.SelectedId;
                            klant.ChangedProperties.Add("kl_kn_id");
                        }
                        else
                            if (chbKn_code.Checked)
                        {
                            klant.kl_kn_id = null;
                            klant.ChangedProperties.Add("kl_kn_id");
                        }
                    }
                    // Same rule for kl_cs_id. The clear box and a selection cannot both hold,
                    // because ticking the box resets SelectedId to -1 and a new selection unticks
                    // the box.
                    if (lblCs_oms.ForeColor == colorChange)
                    {
                        if (slbCs_oms.SelectedId > -1)
                        {
                            klant.kl_cs_id = slbCs_oms.SelectedId;
                            klant.ChangedProperties.Add("kl_cs_id");
                        }
                        else
                            if (chbCs_oms.Checked)
                        {
                            klant.kl_cs_id = null;
                            klant.ChangedProperties.Add("kl_cs_id");
                        }
                    }
                    // Same rule for kl_us_idrelbeh, taking the id picked in FormUser.
                    if (lblUs_naamRelBeh.ForeColor == colorChange)
                    {
                        if (slbUs_naamRelBeh.SelectedId > -1)
                        {
                            klant.kl_us_idrelbeh = slbUs_naamRelBeh.SelectedId;
                            klant.ChangedProperties.Add("kl_us_idrelbeh");
                        }
                        else
                            if (chbUs_naamRelBeh.Checked)
                        {
                            klant.kl_us_idrelbeh = null;
                            klant.ChangedProperties.Add("kl_us_idrelbeh");
                        }
                    }
                    // Same rule for kl_us_idcomman.
                    if (lblUs_naamComMan.ForeColor == colorChange)
                    {
                        if (slbUs_naamComMan.SelectedId > -1)
                        {
                            klant.kl_us_idcomman = slbUs_naamComMan.SelectedId;
                            klant.ChangedProperties.Add("kl_us_idcomman");
                        }
                        else
                            if (chbUs_naamComMan.Checked)
                        {
                            klant.kl_us_idcomman = null;
                            klant.ChangedProperties.Add("kl_us_idcomman");
                        }
                    }
                    // Same rule for kl_br_id.
                    if (lblBr_oms.ForeColor == colorChange)
                    {
                        if (slbBr_oms.SelectedId > -1)
                        {
                            klant.kl_br_id = slbBr_oms.SelectedId;
                            klant.ChangedProperties.Add("kl_br_id");
                        }
                        else
                            if (chbBr_oms.Checked)
                        {
                            klant.kl_br_id = null;
                            klant.ChangedProperties.Add("kl_br_id");
                        }
                    }
                    // Same rule for kl_kv_id.
                    if (lblKv_oms.ForeColor == colorChange)
                    {
                        if (slbKv_oms.SelectedId > -1)
                        {
                            klant.kl_kv_id = slbKv_oms.SelectedId;
                            klant.ChangedProperties.Add("kl_kv_id");
                        }
                        else
                            if (chbKv_oms.Checked)
                        {
                            klant.kl_kv_id = null;
                            klant.ChangedProperties.Add("kl_kv_id");
                        }
                    }
                    // Same rule for kl_kf_id.
                    if (lblKf_oms.ForeColor == colorChange)
                    {
                        if (slbKf_oms.SelectedId > -1)
                        {
                            klant.kl_kf_id = slbKf_oms.SelectedId;
                            klant.ChangedProperties.Add("kl_kf_id");
                        }
                        else
                            if (chbKf_oms.Checked)
                        {
                            klant.kl_kf_id = null;
                            klant.ChangedProperties.Add("kl_kf_id");
                        }
                    }
                    // kl_slapend is set true when Ja is ticked and false when Nee is ticked. With
                    // neither ticked the label stays black, so the value is left alone. The
                    // checked-changed handlers keep both from being ticked together.
                    if (lblKl_slapend.ForeColor == colorChange)
                    {
                        if (chbKl_slapendJa.Checked)
                        {
                            klant.kl_slapend = true;
                            klant.ChangedProperties.Add("kl_slapend");
                        }
                        else
                            if (chbKl_slapendNee.Checked)
                        {
                            klant.kl_slapend = false;
                            klant.ChangedProperties.Add("kl_slapend");
                        }
                    }

                    // Each record is saved on its own inside the loop, in KlantIds order.
                    await repo.Update(klant);
                }
            }
        }

        /// <summary>
        /// Plus opens FormKlantNiveau as a modal picker. Its first selected item becomes the
        /// editor's id and text, and the clear box is unticked. Delete resets the editor to no
        /// selection, meaning SelectedId -1 and empty text. Any other button only reruns
        /// CheckControls.
        /// </summary>
        private async void slbKn_code_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormKlantNiveau newForm = new FormKlantNiveau();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<KlantNiveauModel>().FirstOrDefault();
                    slbKn_code.SelectedId = selectedItem.kn_id;
                    slbKn_code.Text = selectedItem.kn_code;
                    // Unticking fires chbKn_code_CheckedChanged. That handler clears the editor
                    // only when the box is checked, so the new selection survives.
                    chbKn_code.Checked = false;
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                slbKn_code.SelectedId = -1;
                slbKn_code.Text = "";
            }

            // Runs after the modal picker has closed, so the label reflects the final choice, or
            // the unchanged state if nothing was selected.
            CheckControls();
        }

        /// <summary>
        /// Same pattern with FormCommStatus as the picker; cs_id and cs_oms fill the editor.
        /// </summary>
        private async void slbCs_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormCommStatus newForm = new FormCommStatus();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<CommStatusModel>().FirstOrDefault();
                    slbCs_oms.SelectedId = selectedItem.cs_id;
                    slbCs_oms.Text = selectedItem.cs_oms;
                    chbCs_oms.Checked = false;
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                slbCs_oms.SelectedId = -1;
                slbCs_oms.Text = "";
            }

            CheckControls();
        }

        /// <summary>
        /// Before the picker opens, the user ids from
        /// GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven_All for the current user are
        /// fetched on every Plus click. FormUser only offers those ids, and non-login users may be
        /// included.
        /// </summary>
        private async void slbUs_naamRelBeh_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                IUserRepo userRepo = AppRoot.Get<IUserRepo>();
                List<int> userList = (await userRepo.GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven_All(AppClass.Instance.UserId)).Select(m => m.us_id).ToList();

                FormUser newForm = new FormUser();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                newForm.UserIdFilterList = userList;
                newForm.IncludeNonLoginsEnabled = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<UserModel>().FirstOrDefault();
                    slbUs_naamRelBeh.SelectedId = selectedItem.us_id;
                    slbUs_naamRelBeh.Text = selectedItem.us_naam;
                    chbUs_naamRelBeh.Checked = false;
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                slbUs_naamRelBeh.SelectedId = -1;
                slbUs_naamRelBeh.Text = "";
            }

            CheckControls();
        }

        /// <summary>
        /// Same pattern with FormBranche; br_id and br_oms fill the editor.
        /// </summary>
        private async void slbBr_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormBranche newForm = new FormBranche();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<BrancheModel>().FirstOrDefault();
                    slbBr_oms.SelectedId = selectedItem.br_id;
                    slbBr_oms.Text = selectedItem.br_oms;
                    chbBr_oms.Checked = false;
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                slbBr_oms.SelectedId = -1;
                slbBr_oms.Text = "";
            }

            CheckControls();
        }

        /// <summary>
        /// Same pattern with FormKlantGroepFin; kf_id and kf_oms fill the editor.
        /// </summary>
        private async void slbKf_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormKlantGroepFin newForm = new FormKlantGroepFin();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<KlantGroepFinModel>().FirstOrDefault();
                    slbKf_oms.SelectedId = selectedItem.kf_id;
                    slbKf_oms.Text = selectedItem.kf_oms;
                    chbKf_oms.Checked = false;
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                slbKf_oms.SelectedId = -1;
                slbKf_oms.Text = "";
            }

            CheckControls();
        }

        /// <summary>
        /// Recomputes every label colour from the current control state on each call, so the order
        /// in which events fire never leaves a stale mark. A lookup is marked when its text is
        /// non-empty. A button editor is marked when it has an id or its clear box is ticked.
        /// Slapend is marked when either box is ticked.
        /// </summary>
        private void CheckControls()
        {

            // The lookups have no clear checkbox. Empty text means the field is not changed, so a
            // lookup can never write null.
            if (this.cmbKl_fi_id.Text.Length > 0) this.lblKl_fi_id.ForeColor = colorChange; else this.lblKl_fi_id.ForeColor = colorNormal;
            if (this.cmbKl_kt_id.Text.Length > 0) this.lblKl_kt_id.ForeColor = colorChange; else this.lblKl_kt_id.ForeColor = colorNormal;
            // For example, with chbCs_oms ticked and SelectedId -1 the label turns red. Pressing
            // Delete while the box is unticked turns it black again.
            if (slbCs_oms.SelectedId > -1 || this.chbCs_oms.Checked) this.lblCs_oms.ForeColor = colorChange; else this.lblCs_oms.ForeColor = colorNormal;
            if (slbKn_code.SelectedId > -1 || this.chbKn_code.Checked) this.lblKn_code.ForeColor = colorChange; else this.lblKn_code.ForeColor = colorNormal;
            if (slbUs_naamRelBeh.SelectedId > -1 || this.chbUs_naamRelBeh.Checked) this.lblUs_naamRelBeh.ForeColor = colorChange; else this.lblUs_naamRelBeh.ForeColor = colorNormal;
            if (slbUs_naamComMan.SelectedId > -1 || this.chbUs_naamComMan.Checked) this.lblUs_naamComMan.ForeColor = colorChange; else this.lblUs_naamComMan.ForeColor = colorNormal;
            if (slbBr_oms.SelectedId > -1 || this.chbBr_oms.Checked) this.lblBr_oms.ForeColor = colorChange; else this.lblBr_oms.ForeColor = colorNormal;
            if (slbKv_oms.SelectedId > -1 || this.chbKv_oms.Checked) this.lblKv_oms.ForeColor = colorChange; else this.lblKv_oms.ForeColor = colorNormal;
            if (slbKf_oms.SelectedId > -1 || this.chbKf_oms.Checked) this.lblKf_oms.ForeColor = colorChange; else this.lblKf_oms.ForeColor = colorNormal;
            if (this.chbKl_slapendJa.Checked || this.chbKl_slapendNee.Checked) this.lblKl_slapend.ForeColor = colorChange; else this.lblKl_slapend.ForeColor = colorNormal;
        }

        /// <summary>
        /// Ticking the box empties the editor, so "set a value" and "clear the value" never hold
        /// together. DoMultiEdit then takes the null branch.
        /// </summary>
        private void chbCs_oms_CheckedChanged(object sender, EventArgs e)
        {
            if (chbCs_oms.Checked)
            {
                slbCs_oms.EditValue = null;
                slbCs_oms.Text = "";
                slbCs_oms.SelectedId = -1;
            }
            CheckControls();
        }

        /// <summary>
        /// Same clearing for the niveau editor before the label is recomputed.
        /// </summary>
        private void chbKn_code_CheckedChanged(object sender, EventArgs e)
        {
            if (chbKn_code.Checked)
            {
                slbKn_code.EditValue = null;
                slbKn_code.Text = "";
                slbKn_code.SelectedId = -1;
            }
            CheckControls();
        }

        /// <summary>
        /// Same clearing for the relationship-manager user editor.
        /// </summary>
        private void chbUs_naamRelBeh_CheckedChanged(object sender, EventArgs e)
        {
            if (chbUs_naamRelBeh.Checked)
            {
                slbUs_naamRelBeh.EditValue = null;
                slbUs_naamRelBeh.Text = "";
                slbUs_naamRelBeh.SelectedId = -1;
            }
            CheckControls();
        }

        /// <summary>
        /// Same clearing for the second user editor.
        /// </summary>
        private void chbUs_naamComMan_CheckedChanged(object sender, EventArgs e)
        {
            if (chbUs_naamComMan.Checked)
            {
                slbUs_naamComMan.EditValue = null;
                slbUs_naamComMan.Text = "";
                slbUs_naamComMan.SelectedId = -1;
            }
            CheckControls();
        }

        /// <summary>
        /// Same clearing for the branche editor.
        /// </summary>
        private void chbBr_oms_CheckedChanged(object sender, EventArgs e)
        {
            if (chbBr_oms.Checked)
            {
                slbBr_oms.EditValue = null;
                slbBr_oms.Text = "";
                slbBr_oms.SelectedId = -1;
            }
            CheckControls();
        }

        /// <summary>
        /// Same clearing for the kf editor.
        /// </summary>
        private void chbKf_oms_CheckedChanged(object sender, EventArgs e)
        {
            if (chbKf_oms.Checked)
            {
                slbKf_oms.EditValue = null;
                slbKf_oms.Text = "";
                slbKf_oms.SelectedId = -1;
            }
            CheckControls();
        }

        /// <summary>
        /// Ticking Nee unticks Ja. That fires Ja's handler, which does nothing more because Ja is
        /// now unchecked, apart from its own CheckControls call. Unticking Nee leaves Ja alone.
        /// </summary>
        private void chbKl_slapendNee_CheckedChanged(object sender, EventArgs e)
        {
            if (chbKl_slapendNee.Checked)
                if (chbKl_slapendJa.Checked) chbKl_slapendJa.Checked = false;
            CheckControls();
        }

        /// <summary>
        /// Mirror of the Nee handler, so at most one of the two slapend boxes is ticked.
        /// </summary>
        private void chbKl_slapendJa_CheckedChanged(object sender, EventArgs e)
        {
            if (chbKl_slapendJa.Checked)
                if (chbKl_slapendNee.Checked) chbKl_slapendNee.Checked = false;
            CheckControls();
        }

        /// <summary>
        /// Delete empties the lookup, which also raises EditValueChanged. The direct CheckControls
        /// call covers the other button kinds.
        /// </summary>
        private void cmbKl_fi_id_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) cmbKl_fi_id.EditValue = null;
            CheckControls();
        }

        /// <summary>
        /// Same Delete handling for the customer type lookup.
        /// </summary>
        private void cmbKl_kt_id_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete) cmbKl_kt_id.EditValue = null;
            CheckControls();
        }

        /// <summary>
        /// Picking or clearing a branch re-marks the label immediately.
        /// </summary>
        private void cmbKl_fi_id_EditValueChanged(object sender, EventArgs e)
        {
            CheckControls();
        }

        /// <summary>
        /// Same for the customer type lookup.
        /// </summary>
        private void cmbKl_kt_id_EditValueChanged(object sender, EventArgs e)
        {
            CheckControls();
        }

        /// <summary>
        /// Same flow as the relationship-manager handler, with the same filtered user list, but
        /// filling the second user editor.
        /// </summary>
        private async void slbUs_naamComMan_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                IUserRepo userRepo = AppRoot.Get<IUserRepo>();
                List<int> userList = (await userRepo.GetUserSimpleList_EigenFiliaal_Plus_FiliaalLezenOfSchrijven_All(AppClass.Instance.UserId)).Select(m => m.us_id).ToList();

                FormUser newForm = new FormUser();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                newForm.UserIdFilterList = userList;
                newForm.IncludeNonLoginsEnabled = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<UserModel>().FirstOrDefault();
                    slbUs_naamComMan.SelectedId = selectedItem.us_id;
                    slbUs_naamComMan.Text = selectedItem.us_naam;
                    chbUs_naamComMan.Checked = false;
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                slbUs_naamComMan.SelectedId = -1;
                slbUs_naamComMan.Text = "";
            }

            CheckControls();
        }

        /// <summary>
        /// Runs after the form is shown. When BeforeShow has disabled OK, for missing edit
        /// permission or write rights, the form closes at once. In the rights case the problem
        /// message has already been shown by then.
        /// </summary>
        private void FormKlantEditMulti_OurAfterShow(object sender, EventArgs e)
        {
            if (!this.psbOk.Enabled) this.Close();
        }

        #region helper class

        /// <summary>
        /// Holds one customer and branch name pair for the rights message built in
        /// CheckFiliaalRechten.
        /// </summary>
        private class FilProbleem
        {
            public string kl_naam { get; set; }
            public string fi_naam { get; set; }
        }

        #endregion helper class

        /// <summary>
        /// Same pattern with FormKlantVia; kv_id and kv_oms fill the editor.
        /// </summary>
        private async void slbKv_oms_ButtonClickAsync(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormKlantVia newForm = new FormKlantVia();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var selectedItem = newForm.GetSelectedList<KlantViaModel>().FirstOrDefault();
                    slbKv_oms.SelectedId = selectedItem.kv_id;
                    slbKv_oms.Text = selectedItem.kv_oms;
                    chbKv_oms.Checked = false;
                }
            }
            else if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Delete)
            {
                slbKv_oms.SelectedId = -1;
                slbKv_oms.Text = "";
            }

            CheckControls();
        }

        /// <summary>
        /// Same clearing for the kv editor. chbKv_oms is not among the checkboxes BeforeShow can
        /// disable.
        /// </summary>
        private void chbKv_oms_CheckedChanged(object sender, EventArgs e)
        {
            if (chbKv_oms.Checked)
            {
                slbKv_oms.EditValue = null;
                slbKv_oms.Text = "";
                slbKv_oms.SelectedId = -1;
            }
            CheckControls();
        }
    }
}
