/*
 * Edit dialog for one status step of an application. BeforeShow either loads the existing step by
 * MainId or builds a new one pre-filled with the current user and time. It then hands the model to
 * a fresh EditController whose validate and save callbacks are defined here. Validation requires a
 * status and a date, and saving inserts or updates through the repository depending on the
 * controller's IsNew. The status is picked in a modal list, and picking one also restamps the date
 * with the current time.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public partial class FormAanvraagUzkStapEdit : FormAppBase2
    {
        private IAanvraagRepo repo;

        private AanvraagUzkStapModel model;

        /// <summary>
        /// Both are read in BeforeShow: us_au_id only goes into a newly built model, and uzkNaam is
        /// used only when the model has no name of its own.
        /// </summary>
        public int us_au_id;
        public string uzkNaam;

        public FormAanvraagUzkStapEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<IAanvraagRepo>();

            BroadcastString = "AANVRAAGUZKSTAP";
            UserPermString = "FORMAANVR";
        }


        private async void psbOk_Click(object sender, System.EventArgs e)
        {
            await Ok();
        }

        private async void psbCancel_Click(object sender, System.EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // A positive MainId means editing a stored step; zero or below builds a new step for
            // the caller's us_au_id, stamped with the current time and the logged-in user.
            if (this.MainId > 0)
                model = await repo.GetAanvraagUzkStapItem(this.MainId);
            else
            {
                model = new AanvraagUzkStapModel();
                model.us_au_id = us_au_id;
                model.us_datum = DateTime.Now;
                model.us_us_id= AppClass.Instance.UserId;
                model.us_naam = AppClass.Instance.UserNaam;

            }
            if (model.uzknaam.IsNullOrWhiteSpace())
                model.uzknaam = uzkNaam;

            // A new controller is created on every show, after the model is complete, and the save
            // and validate handlers are attached to it.
            EditController = new EditController(model);

            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;

            if (IsAppend)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.StatusBijKandidaat);
            }
            else
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.StatusBijKandidaat);

            // For an existing step when UserPermItem.View is set, every control is disabled and OK
            // is hidden, leaving a read-only view with a close button.
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.StatusBijKandidaat);
                }
            }

            // Replaces the designer's date-only format with date plus hours and minutes, with two
            // spaces between them, the same pattern the status picker writes.
            sleUs_datum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy  HH:mm";
            sleUs_datum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleUs_datum.Properties.Mask.EditMask = "dd-MM-yyyy  HH:mm";
            sleUs_datum.Size = new System.Drawing.Size(115, 22);
        }

        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            var succeeded = false;

            var controller = sender as EditController;
            // An insert succeeds when the returned value is 0 or more; -1 or lower counts as
            // failure.
            if (controller.IsNew)
                succeeded = await repo.InsertAanvraagUzkStap(model) > -1;
            else
                succeeded = await repo.UpdateAanvraagUzkStap(model);

            e.OperationSucceeded = succeeded;
        }

        private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var ok = true;

            // Both checks always run, so each empty field shows its own message, and focus ends on
            // the last empty one.
            if (ok && slbVs_oms.Text.Trim() == "")
            {
                ok = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblVs_oms.Text));
                slbVs_oms.Focus();
            }


            if (sleUs_datum.Text.Trim() == "")
            {
                ok = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblUs_datum.Text));
                sleUs_datum.Focus();
            }
                

            // Cancel is set when either the status or the date is empty.
            if (!ok)
                e.Cancel = true;

            return Task.CompletedTask;
        }

        private async void slbVs_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                var newForm = new FormVoorstelStatus();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                newForm.EnableSelection(false);
               newForm.Center();
                newForm.IsModal = true;

                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    // Only the first selected status is used: its id goes to the model, and its
                    // description goes to both the field and the model.
                    var selectedItem = newForm.GetSelectedList<VoorstelStatusModel>().FirstOrDefault();

                    model.us_vs_id = selectedItem.vs_id;
                    slbVs_oms.Text = selectedItem.vs_oms;
                    model.vs_oms = selectedItem.vs_oms;

                    // Choosing a status resets the step date to now, on screen and in the model,
                    // in the format set in BeforeShow.
                    var curDT = DateTime.Now;
                    sleUs_datum.Text = curDT.ToString("dd-MM-yyyy  HH:mm");
                    model.us_datum = curDT;
                }
            }
        }
    }
}
