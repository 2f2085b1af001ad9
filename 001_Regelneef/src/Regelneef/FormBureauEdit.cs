/*
 * Edits one bureau record, or creates one when BureauUid is empty. BureauUid must be set before
 * the form is shown, because BeforeShow reads it to load or create the model. BeforeShow then
 * wraps the model in an EditController and hooks the save and validate callbacks to it. Validation
 * requires a name, and saving inserts or updates through the repository, depending on whether the
 * controller sees the model as new.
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
    public partial class FormBureauEdit : FormAppBase2
    {
        #region instance variables

        IBureauRepo repo;

        BureauModel model;

        /// <summary>
        /// Set by FormBureau before Show: empty for a new record, or the selected row's bu_uid.
        /// </summary>
        public string BureauUid { get; set; }


        #endregion

        #region constructor

        public FormBureauEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<IBureauRepo>();

            BroadcastString = "BUREAU";
            UserPermString = "FORMBUREAU";
        }
        #endregion

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        async Task BeforeShow(object sender, EventArgs e)
        {
            // A whitespace-only uid also leads to a new model.
            if (BureauUid.IsNotNullOrWhiteSpace())
                model = await repo.GetItem(BureauUid);
            else
                model = new BureauModel();

            // The controller wraps the model chosen just above, so it must be created after that
            // branch; IsNew below comes from it.
            EditController = new EditController(model, false);
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;

            if (EditController.IsNew)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Bureau);
            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.Bureau);
            }

            // When not appending and the user has View rights, the form turns read-only: controls
            // are disabled, OK is hidden and Cancel becomes a close button.
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Bureau);
                }
            }
        }

        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {

            bool succeeded = false;
            var controller = (EditController)sender;

            // Insert counts as a success for any result above -1, such as 0 or 17; a result of -1
            // counts as failure.
            if (controller.IsNew)
                succeeded = await repo.Insert(model) > -1;
            else
                succeeded = await repo.Update(model);

            // The outcome goes back to the controller through the event args, not through a return
            // value.
            e.OperationSucceeded = succeeded;
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool valid = true;

            // Whitespace-only names fail too; the message names the field by its label text.
            if (sleBu_naam.Text.IsNullOrWhiteSpace())
            {
                valid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblBu_naam.Text));
                sleBu_naam.Focus();
            }

            if (!valid)
                e.Cancel = true;

            // There is no async work here, so an already completed task is returned.
            return Task.FromResult<object>(null);
        }

    }
}
