/*
 * Loads or creates a KlantContactModel through IKlantRepo, binds it to the form's controls and
 * hands saving, validating and deleting to an EditController. For a new record BeforeShow inserts
 * it at once, so MainId is already a real id for the actions grid and the user log, and the append
 * is marked virtual. After loading, the klant rights and the user permission decide whether the
 * form stays editable or becomes view-only. Other handlers copy klant and persoon data into the
 * controls and the model, open mail and phone menus, and build the description text that the
 * actions control asks for through ICtrlActieHost.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

using RegelneefShared;

using WelveVio;

using SoltaZa;

namespace Regelneef
{
    public partial class FormKlantContactEdit : FormAppBase2, ICtrlActieHost
    {

        
        /// <summary>
        /// Taken from AppRoot in the constructor; every load, insert, update and delete of the
        /// contact goes through it.
        /// </summary>
        private IKlantRepo repo;
        /// <summary>
        /// Set only in BeforeShow; the button handlers read model.kc_kl_id.Value, so they depend on
        /// BeforeShow having run first.
        /// </summary>
        private KlantContactModel model;
        /// <summary>
        /// Read only when a new record is created (MainId &lt;= 0), as the klant the new contact
        /// belongs to.
        /// </summary>
        public int kc_kl_id;
        /// <summary>
        /// Stays Onbekend until BeforeShow works it out, and is computed only while it is still
        /// Onbekend.
        /// </summary>
        private FiliaalRecht filRecht = FiliaalRecht.Onbekend;
        private string memoText = "";

        /// <summary>
        /// A non-empty value at creation becomes kc_memo and also triggers the copy of the klant
        /// details; an empty string does nothing.
        /// </summary>
        public string MemoText
        {
            get { return memoText; }
            set { memoText = value; }
        }


        public FormKlantContactEdit()
        {
            InitializeComponent();
            repo = AppRoot.Get<IKlantRepo>();
            BroadcastString = "KLANTCONTACT";
            UserPermString = "FORMKLANTCONTACT";
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }


        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(
             object sender,
             EventArgs e)
        {
            bool isVirtual = false;

            // A positive MainId means an existing record is loaded; otherwise a new model is
            // filled with the current time, the current user and kc_kl_id.
            if (MainId > 0)
                model = await repo.GetKlantContactItem(MainId);
            else
            {
                model = new KlantContactModel();
                model.kc_datum = DateTime.Now;
                model.kc_kl_id = kc_kl_id;
                model.kc_us_id = AppClass.Instance.UserId;
                model.us_naam = AppClass.Instance.UserNaam;

                if (MemoText.Length > 0)
                {
                    model.kc_memo = MemoText;
                    psbNawOvernemen.PerformClick();
                }

                // The new record is inserted before any editing, and the returned id becomes both
                // MainId and kc_id, so the actions grid and the user log get a real key.
                MainId = await repo.InsertKlantContact(model);
                model.kc_id = MainId;

                isVirtual = true;
            }


            // Built only after the model exists, because the controller wraps that instance;
            // IsVirtualAppend tells it that the record was inserted here rather than by a save.
            this.EditController = new EditController(model);
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;
            EditController.IsVirtualAppend = isVirtual;
            EditController.DeleteAsync += EditControllerDelete;



            // lookup soort


            cmbKl_cs_id.Properties.DataSource = await AppClass.Instance.AppLists.GetContactSoortList();
            cmbKl_cs_id.Properties.ValueMember = "cs_id";
            cmbKl_cs_id.Properties.DisplayMember = "cs_oms";
            // With OnPropertyChanged, each change to the selection is written straight to
            // kc_cs_id.
            this.cmbKl_cs_id.DataBindings.Add("EditValue", model, "kc_cs_id", true, DataSourceUpdateMode.OnPropertyChanged);
            cmbKl_cs_id.AddLookUpColumnInfo(true);

            // Replaces the designer's date-only format with date and time, because a new record's
            // kc_datum holds DateTime.Now including the time.
            this.sleKc_datum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy  HH:mm";
            this.sleKc_datum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleKc_datum.Properties.Mask.EditMask = "dd-MM-yyyy  HH:mm";
            this.sleKc_datum.Size = new System.Drawing.Size(115, 22);



            if (IsAppend)
                Text = StringFactory.Invoeren(SoltaZaStrings.Contact);
            else
                Text = StringFactory.Wijzigen(SoltaZaStrings.Contact);



            // New records always get write rights; existing ones look up the rights for the linked
            // kc_kl_id.
            if (filRecht == FiliaalRecht.Onbekend)
            {
                if (IsAppend)
                    filRecht = FiliaalRecht.Schrijven;
                else
                    filRecht = await AppClass.Instance.FilRechten.KlantViaKlant(model.kc_kl_id.Value);
            }




            AppFunctions.SetUserLogButtonProps(psbUserLog, !IsAppend, true);

            // The designer makes this editor read-only; editing is switched back on here, but the
            // view-only branch below can disable it again.
            this.slbKc_contactpersoon.Properties.ReadOnly = false;
            // Only existing records can become view-only: this happens with view permission or
            // with any branch right other than Schrijven. Then all controls are disabled, OK is
            // hidden, Cancel becomes close, and the three action buttons are turned off.
            if (!IsAppend)
                if (UserPermItem.View || !(filRecht == FiliaalRecht.Schrijven))
                {
                    this.DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Contact);
                    this.psbNawOvernemen.Visible = false; //Omdat nog wroddt geschreven naar klant

                    ctrlActie.psbEditActie.Enabled = false;
                    ctrlActie.psbNewActie.Enabled = false;
                    ctrlActie.psbDeleteActie.Enabled = false;
                }

            // Acties
            ctrlActie.RefId = MainId;
            // Filled after RefId is set to MainId, which for a new record is the id inserted
            // above.
            await ctrlActie.FillGrid();

        }




        /// <summary>
        /// Deletes by MainId, so it also removes a record that BeforeShow inserted.
        /// </summary>
        private async Task EditControllerDelete(
            object sender,
            EditController.OperationEventArgs e)
        {
            await repo.DeleteKlantContact(MainId);
        }


        /// <summary>
        /// IsNew chooses between insert and update. An insert counts as succeeded when the returned
        /// id is above -1; for example, an insert returning -1 is reported as a failure.
        /// </summary>
        private async Task EditControllerSave(
            object sender,
            EditController.OperationEventArgs e)
        {
            bool succeeded = false;
            EditController? controller = sender as EditController;

            if (controller.IsNew)
                succeeded = await repo.InsertKlantContact(model) > -1;
            else
                succeeded = await repo.UpdateKlantContact(model);

            e.OperationSucceeded = succeeded;
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first empty one, showing a message
        /// and focusing that field. The plaats message uses a string resource instead of a label
        /// text. Nothing here awaits, so a completed task is returned.
        /// </summary>
        private Task EditControllerValidate(
            object sender,
            CancelEventArgs e)
        {
            bool condition = true;

            if (condition && sleKc_datum.Text.Trim() == "")
            {
                condition = false;
                OF.InfoBox(this.Text, this.FieldRequiredMsg(lblKc_datum.Text));
                sleKc_datum.Focus();
            }

            if (condition && cmbKl_cs_id.Text.Trim() == "")
            {
                condition = false;
                OF.InfoBox(this.Text, this.FieldRequiredMsg(lblKl_cs_id.Text));
                cmbKl_cs_id.Focus();
            }

            if (condition && sleKc_naam.Text.Trim() == "")
            {
                condition = false;
                OF.InfoBox(this.Text, this.FieldRequiredMsg(lblKc_naam.Text));
                sleKc_naam.Focus();
            }

            if (condition && sleKc_plaats.Text.Trim() == "")
            {
                condition = false;
                OF.InfoBox(this.Text, this.FieldRequiredMsg(SoltaZaStrings.Plaats));
                sleKc_plaats.Focus();
            }

            if (condition && slbKc_contactpersoon.Text.IsNullOrWhiteSpace())
            {
                condition = false;
                OF.InfoBox(this.Text, this.FieldRequiredMsg(lblKc_contactpersoon.Text));
                slbKc_contactpersoon.Focus();
            }


            if (!condition)
                e.Cancel = true;

            return System.Threading.Tasks.Task.CompletedTask;
        }

        private async void psbNawOvernemen_Click(object sender, EventArgs e)
        {

            // Loads the linked klant and its persoon record; when no persoon is found, an empty
            // one is used so the copies below still work.
            KlantModel klant = await repo.GetItem(model.kc_kl_id.Value);
            KlantPersoonModel? persoon = await repo.GetKlantPersoonCorrItem(model.kc_kl_id.Value);

            if (persoon == null)
                persoon = new KlantPersoonModel();

            // When the klant is null, nothing is changed. Blank persoon tel, fax and email are
            // first filled from the klant.
            if (klant != null)
            {

                // Persoon
                if (persoon.kp_tel.IsNullOrWhiteSpace())
                    persoon.kp_tel = klant.kl_tel;

                if (persoon.kp_fax.IsNullOrWhiteSpace())
                    persoon.kp_fax = klant.kl_fax;

                if (persoon.kp_email.IsNullOrWhiteSpace())
                    persoon.kp_email = klant.kl_email;

                // Klant - Model
                sleKc_naam.Text = klant.kl_naam;
                model.kc_naam = klant.kl_naam;

                sleKc_adres.Text = klant.kl_adres;
                model.kc_adres = klant.kl_adres;

                sleKc_huisnr.Text = klant.kl_huisnr;
                model.kc_huisnr = klant.kl_huisnr;

                sleKc_toev.Text = klant.kl_toev;
                model.kc_toev = klant.kl_toev;

                sleKc_postcode.Text = klant.kl_postcode;
                model.kc_postcode = klant.kl_postcode;

                sleKc_plaats.Text = klant.kl_plaats;
                model.kc_plaats = klant.kl_plaats;

                // Persoon data is copied only when no contact person is filled in, so a contact
                // person already chosen, and its numbers, are kept.
                if (slbKc_contactpersoon.Text.IsNullOrWhiteSpace())
                {
                    slbKc_contactpersoon.Text = persoon.kp_naam;
                    model.kc_contactpersoon = persoon.kp_naam;

                    sleKc_tel.Text = persoon.kp_tel;
                    model.kc_tel = persoon.kp_tel;
                    
                    sleKc_telmobiel.Text = persoon.kp_telmobiel;
                    model.kc_telmobiel = persoon.kp_telmobiel;

                    sleKc_fax.Text = persoon.kp_fax;
                    model.kc_fax = persoon.kp_fax;

                    sleKc_email.Text = persoon.kp_email;
                    model.kc_email = persoon.kp_email;
                }

            }


        }

        private void sleKc_email_OpenLink(object sender, OpenLinkEventArgs e)
        {

            // Convert.ToString turns a null value into an empty string, so an empty link opens no
            // mail.
            string email = Convert.ToString(e.EditValue);
            if (email.Length > 0)
            {
                RNMail mail = new RNMail();
                mail.AddReceiver("", email);
                mail.Start();
            }

        }

        #region ICtrlActieHost

        /// <summary>
        /// The name is the naam text. The description is one line per field taken from the current
        /// control texts. For example, huisnr "12" and toev "A" become "12A", because {2}{3} have
        /// no space between them.
        /// </summary>
        public Task<ActieHostInfo> GetActieHostInfo()
        {
            string name = "";
            string desc = "";

            name = this.sleKc_naam.Text;

            StrBuilder sb = new StrBuilder();

            sb += "-----------------------------------------\r\n";
            sb += string.Format(SoltaZaStrings.Onderwerp + ": {0}\r\n", this.sleKc_onderwerp.Text);
            sb += string.Format(SoltaZaStrings.SoortContact + ": {0}\r\n", this.cmbKl_cs_id.Text);
            sb += string.Format(SoltaZaStrings.Klant + ": {0}, {1} {2}{3} {4} {5}\r\n", sleKc_naam.Text, sleKc_adres.Text, sleKc_huisnr.Text, sleKc_toev.Text, sleKc_postcode.Text, sleKc_plaats.Text);
            sb += string.Format(SoltaZaStrings.Telefoon + ": {0} {1}\r\n", this.sleKc_tel.Text, this.sleKc_telmobiel.Text);
            sb += string.Format(SoltaZaStrings.Email + ": {0}\r\n", this.sleKc_email.Text);
            // This last line has no trailing line break, unlike the lines before it.
            sb += string.Format(SoltaZaStrings.Memo + " " + SoltaZaStrings.Door.FirstCharToLower() + " {0} " + SoltaZaStrings.Op.FirstCharToLower() + " {1}: {2}", this.sleUs_naam.Text, this.sleKc_datum.Text, this.mleKc_memo.Text);


            desc = sb.ToString();

            ActieHostInfo info = new ActieHostInfo(name, desc);
            return Task.FromResult(info);
        }

        #endregion

        private async void psbUserLog_Click(object sender, EventArgs e)
        {
            // Shows the log for the current kc_id, which is already a real id for new records
            // because of the early insert.
            FormUserLogReport newForm = new FormUserLogReport("klant", -1, "klantcontact", model.kc_id);
            newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
            await newForm.Show();
        }

        private async void slbKc_contactpersoon_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the Plus button reacts: it opens a modal persoon list for the linked klant.
            // After a selection, the first selected persoon overwrites the contact person, phone,
            // mobile, fax and email in both the controls and the model.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Plus)
            {
                FormKlantPersoon newForm = new FormKlantPersoon(model.kc_kl_id.Value, "");
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade)
                {
                    KlantPersoonModel persoon = newForm.GetSelectedList<KlantPersoonModel>().FirstOrDefault();
                    slbKc_contactpersoon.Text = persoon.kp_naam;
                    model.kc_contactpersoon = persoon.kp_naam;
                    sleKc_tel.Text = persoon.kp_tel;
                    model.kc_tel = persoon.kp_tel;
                    sleKc_telmobiel.Text = persoon.kp_telmobiel;
                    model.kc_telmobiel = persoon.kp_telmobiel;
                    sleKc_fax.Text = persoon.kp_fax;
                    model.kc_fax = persoon.kp_fax;
                    sleKc_email.Text = persoon.kp_email;
                    model.kc_email = persoon.kp_email;

                }
            }
        }

        private void psbKc_tel_OurBeforePhoneMenuShow(object sender, EventArgs e)
        {
            // The receiver is set just before the menu opens, so it uses the number and name as
            // currently typed rather than as loaded.
            this.psbKc_tel.SetReceiver(this.sleKc_tel.Text, this.sleKc_naam.Text);
        }

        private void psbKc_telmobiel_OurBeforePhoneMenuShow(object sender, EventArgs e)
        {
            this.psbKc_telmobiel.SetReceiver(this.sleKc_telmobiel.Text, this.sleKc_naam.Text);
        }
    }
}
