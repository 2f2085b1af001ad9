/*
 * Edits one aanvraag opmerking record. BeforeShow loads an existing one by MainId, or, when MainId
 * is not positive, inserts a new one at once so it has an id before editing starts. It then wraps
 * the model in an EditController whose save, validate and delete events call the repository, and
 * binds the soort lookup. If the record already exists and the user only has view rights, it locks
 * the form. The embedded action control is keyed to the opmerking id, and GetActieHostInfo gives
 * it a subject and memo built from the parent aanvraag and the current field text.
 */
using RegelneefShared;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public partial class FormAanvraagOpmerkEdit : FormAppBase2, ICtrlActieHost
    {
        /// <summary>
        /// Parent id the caller sets before showing. It is copied only into a newly created model
        /// and is ignored when MainId is above zero.
        /// </summary>
        public int ao_av_id;

        AanvraagOpmerkModel model;
        IAanvraagRepo repo;

        public FormAanvraagOpmerkEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<IAanvraagRepo>();

            BroadcastString = "AANVRAAGOPMERK";

            UserPermString = "FORMAANVR";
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
            // Set to true only when the record is inserted below, so the EditController can treat
            // this edit as a virtual append.
            bool isVirtual = false;

            if (MainId > 0)
                model = await repo.GetAanvraagOpmerkItem(MainId);
            else
            {
                model = new AanvraagOpmerkModel();
                model.ao_av_id = ao_av_id;
                model.ao_datum = DateTime.Now;
                model.ao_us_id = AppClass.Instance.UserId;
                model.us_naam = AppClass.Instance.UserNaam;

                // The insert happens before any editing so MainId and ao_id exist when the action
                // grid is keyed to this record further down.
                MainId = await repo.InsertAanvraagOpmerk(model);
                model.ao_id = MainId;
                isVirtual = true;
            }

            EditController = new EditController(model);
            EditController.IsVirtualAppend = isVirtual;

            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;
            EditController.DeleteAsync += EditControllerDelete;

            var ristList = await AppClass.Instance.AppLists.GetAanvraagOpmerkSoortList();

            cmbAo_os_id.Properties.DataSource = ristList;
            cmbAo_os_id.Properties.ValueMember = "os_id";
            cmbAo_os_id.Properties.DisplayMember = "os_oms";

            // OnPropertyChanged writes the chosen os_id into the model as soon as the selection
            // changes, not when the field loses focus.
            cmbAo_os_id.DataBindings.Add("EditValue", model, "ao_os_id", true, DataSourceUpdateMode.OnPropertyChanged, null);

            cmbAo_os_id.AddLookUpColumnInfo(true);

            if (IsAppend)
                Text = StringFactory.Invoeren(SoltaZaStrings.Contact);
            else
                Text = StringFactory.Wijzigen(SoltaZaStrings.Contact);

            // The view-only lock applies only to existing records; a newly inserted opmerking
            // stays editable regardless of UserPermItem.View.
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Contact);

                    ctrlActie.psbEditActie.Enabled = false;
                    ctrlActie.psbNewActie.Enabled = false;
                    ctrlActie.psbDeleteActie.Enabled = false;
                }
            }

            // RefId must be set before FillGrid so the grid loads actions for this record rather
            // than the designer default of 0.
            ctrlActie.RefId = MainId;
            await ctrlActie.FillGrid();
        }

        private async Task EditControllerDelete(object sender, EditController.OperationEventArgs e)
        {
            ///// als we hier komen, dan kan het record ook verwijderd worden. We doen dit in het geheugen en in de repository
            await repo.DeleteAanvraagOpmerk(MainId);
        }

        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            ///// het record is aangepast in het geheugen. We slaan nu ook de repository op
            bool succeeded = false;

            var controller = sender as EditController;

            // The repository result is passed back through e.OperationSucceeded so the
            // EditController knows whether the update took effect.
            succeeded = await repo.UpdateAanvraagOpmerk(model);

            e.OperationSucceeded = succeeded;
        }

        private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool isValid = true;

            // The date is checked first and the remark only if the date passed, so at most one
            // message is shown and focus lands on the first empty field.
            if (sleAo_datum.Text.Trim() == "")
            {
                isValid = false;

                OF.InfoBox(Text, FieldRequiredMsg(lblAo_datum.Text));
                sleAo_datum.Focus();
            }

            if (isValid)
                if (sleAo_opm.Text.Trim() == "")
                {
                    isValid = false;

                    OF.InfoBox(Text, FieldRequiredMsg(lblAo_opm.Text));
                    sleAo_opm.Focus();
                }

            // Setting Cancel tells the EditController to stop the save.
            if (!isValid)
                e.Cancel = true;

            // Nothing here is awaited, so an already completed task is returned to satisfy the
            // async event signature.
            return Task.FromResult<object>(null);
        }

        private void FormAccomOpmerkEdit_Activated(object sender, EventArgs e)
        {
            sleAo_opm.Focus();
        }

        public async Task<ActieHostInfo> GetActieHostInfo()
        {
            string subject = "";
            string memo = "";

            // The parent aanvraag is read by the model's ao_av_id; if it is not found, subject and
            // memo both stay empty.
            var aanvraagModel = await repo.GetItem(model.ao_av_id);

            if (aanvraagModel != null)
            {
                subject = aanvraagModel.av_oms;

                StrBuilder sb = new StrBuilder();

                string aanvangDatum = "";
                // A missing date leaves an empty value after its label instead of throwing.
                if (aanvraagModel.av_dataanvang.HasValue)
                    aanvangDatum = aanvraagModel.av_dataanvang.Value.ToString("dd-MM-yyyy");

                string eindDatum = "";
                if (aanvraagModel.av_dateind.HasValue)
                    eindDatum = aanvraagModel.av_dateind.Value.ToString("dd-MM-yyyy");

                sb += "-----------------------------------------\r\n";
                sb += string.Format(SoltaZaStrings.Aanvangsdatum + ": {0}\r\n", aanvangDatum);
                sb += string.Format(SoltaZaStrings.Einddatum + ": {0}\r\n", eindDatum);
                sb += string.Format(SoltaZaStrings.Klantnaam + ": {0}\r\n", aanvraagModel.kl_naam);
                sb += string.Format(SoltaZaStrings.Contactpersoon + ": {0}\r\n", aanvraagModel.av_contactpersoon);
                sb += string.Format(SoltaZaStrings.Omschrijving + ": {0}\r\n", aanvraagModel.av_oms);
                sb += string.Format(SoltaZaStrings.Locatie + ": {0}\r\n", aanvraagModel.av_locatie);
                sb += string.Format(SoltaZaStrings.Functie + ": {0}\r\n", aanvraagModel.av_functiebuffer);

                // The closing line uses the on-screen text of the name, date and remark fields, so
                // edits that are not yet saved still appear in the memo.
                sb += string.Format(SoltaZaStrings.Memo + " " + SoltaZaStrings.Door.FirstCharToLower() + " {0} " + SoltaZaStrings.Op.FirstCharToLower() + " {1}: {2}",
                    sleUs_naam.Text,
                    sleAo_datum.Text,
                    sleAo_opm.Text);

                memo = sb.ToString();
            }

            ActieHostInfo info = new ActieHostInfo(subject, memo);

            return info;
        }
    }
}
