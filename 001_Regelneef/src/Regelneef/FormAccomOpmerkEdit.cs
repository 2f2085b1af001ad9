/*
 * Edits one remark on an accommodation, with the remark's actions shown in an embedded action
 * control. BeforeShow either loads an existing remark or, for a new one, fills in the owning
 * accommodation id, current time and user and inserts it at once, so the form always works on a
 * stored row. An EditController then drives saving, validating and deleting through three
 * handlers, each calling the repository with the model or MainId. The form also acts as action
 * host, building a subject and memo text from the accommodation and the current editor contents.
 */
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormAccomOpmerkEdit : FormAppBase2, ICtrlActieHost
    {
        private IAccomRepo repo;
        private AccomOpmerkModel model;
        /// <summary>
        /// Owning accommodation id; callers must set it before the form is shown, since BeforeShow
        /// copies it only into a newly created remark.
        /// </summary>
        public int ao_ac_id;

        public FormAccomOpmerkEdit()
        {
            InitializeComponent();
            repo = AppRoot.Get<IAccomRepo>();

            BroadcastString = "ACCOMOPMERK";

            UserPermString = "FORMACCOM";
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            bool isVirtual = false;

            // Any MainId of zero or below takes the create path.
            if (MainId > 0)
                model = await repo.GetAccomOpmerkItem(MainId);
            else
            {
                model = new AccomOpmerkModel();
                model.ao_ac_id = ao_ac_id;

                model.ao_datum = DateTime.Now;
                model.ao_us_id = AppClass.Instance.UserId;
                model.us_naam = AppClass.Instance.UserNaam;

                // The new remark is stored before editing so that MainId, and ctrlActie's RefId
                // below, hold a real id; isVirtual records that the row was inserted here and is
                // passed on as IsVirtualAppend.
                MainId = await repo.InsertAccomOpmerk(model);
                model.ao_id = MainId;

                isVirtual = true;
            }


            EditController = new EditController(model);
            EditController.IsVirtualAppend = isVirtual;
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;
            EditController.DeleteAsync += EditControllerDelete;


            if (IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Contact);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Contact);
            }

            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Contact);


                    // The action control's own buttons are switched off explicitly, alongside
                    // DisableControls, when the remark is only viewed.
                    ctrlActie.psbEditActie.Enabled = false;
                    ctrlActie.psbNewActie.Enabled = false;
                    ctrlActie.psbDeleteActie.Enabled = false;
                }
            }




            ctrlActie.RefId = MainId;
            await ctrlActie.FillGrid();

        }

        private async Task EditControllerDelete(object sender, EditController.OperationEventArgs e)
        {
            await repo.DeleteAccomOpmerk(MainId);
        }

        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)

        {
            bool succeeded = false;
            EditController controller = sender as EditController;

            // Only ever updates, as the row already exists from BeforeShow; the repository result
            // becomes OperationSucceeded.
            succeeded = await repo.UpdateAccomOpmerk(model);

            e.OperationSucceeded = succeeded;
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool succeeded = true;
            // Checks run in order and stop at the first empty field: a blank date shows one
            // message and takes focus, and the remark is then not checked.
            if (sleAo_datum.Text.Trim() == "")
            {
                succeeded = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblAo_datum.Text));
                sleAo_datum.Focus();
            }

            if (succeeded)
            {
                if (sleAo_opm.Text.Trim() == "")
                {
                    succeeded = false;
                    OF.InfoBox(this.Text, FieldRequiredMsg(lblAo_opm.Text));
                    sleAo_opm.Focus();
                }
            }

            if (!succeeded) e.Cancel = true;

            return Task.FromResult<object>(null);
        }

        private void FormAccomOpmerkEdit_Activated(object sender, EventArgs e)
        {
            sleAo_opm.Focus();
        }

        // implementatio ICtrlActieHost -------------
        public async Task<ActieHostInfo> GetActieHostInfo()
        {

            string subject = "";
            string memo = "";
            // If the accommodation is not found, subject and memo stay empty strings.
            var accomModel = await repo.GetItem(model.ao_ac_id);
            if (accomModel != null)
            {
                subject = accomModel.ac_naam;

                StrBuilder sb = new StrBuilder();
                sb += "-----------------------------------------\r\n";
                sb += string.Format(SoltaZaStrings.Accommodatie + ": {0}, {1}, {2} {3}\r\n",
                    accomModel.ac_naam,
                    accomModel.ac_adres,
                    accomModel.ac_postcode,
                    accomModel.ac_plaats);
                sb += string.Format(SoltaZaStrings.Contactpersoon + ": {0}\r\n", accomModel.ac_contact);
                sb += string.Format(SoltaZaStrings.Telefoon + ": {0}\r\n", accomModel.ac_tel);
                sb += string.Format(SoltaZaStrings.Mobiel + ": {0}\r\n", accomModel.ac_mobiel);
                sb += string.Format(SoltaZaStrings.Email + ": {0}\r\n", accomModel.ac_email);
                sb += string.Format(SoltaZaStrings.Code + ": {0}\r\n", accomModel.ac_code);
                // The last line uses the editors' current texts, not the model, so unsaved edits
                // appear; the date comes as shown in its dd-MM-yyyy format, and this line has no
                // trailing line break.
                sb += string.Format(SoltaZaStrings.Memo + " " + SoltaZaStrings.Door.FirstCharToLower() + " {0} " + SoltaZaStrings.Op.FirstCharToLower() + " {1}: {2}", sleUs_naam.Text, sleAo_datum.Text, sleAo_opm.Text);
                memo = sb.ToString();
            }
            var info = new ActieHostInfo(subject, memo);


            return info;
        }
    }
}
