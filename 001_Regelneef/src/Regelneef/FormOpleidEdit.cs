/*
 * Edit form for one OpleidModel, opened from FormOpleid with MainId set to an op_id or to -1.
 * BeforeShow loads or creates the model and wraps it in an EditController. The controller's save
 * event stores the model through IOpleidRepo, and its validate event requires a name. With View
 * permission an existing record is shown read-only.
 */
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace Regelneef
{
    public partial class FormOpleidEdit : FormAppBase2
    {
        // members
        IOpleidRepo repo;
        OpleidModel model;

        // ctor
        public FormOpleidEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<IOpleidRepo>();

            // "OPLEID" is the same message FormOpleid registers its grid for.
            this.BroadcastString = "OPLEID";
            this.UserPermString = "FORMOPLEID";
        }

        // eventen screen
        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await this.Cancel();
        }

        async Task BeforeShow(object sender, EventArgs e)
        {
            // FormOpleid passes -1 for New, so only a positive op_id triggers a load.
            if (this.MainId > 0)
                model = await repo.GetItem(this.MainId);
            else
                model = new RegelneefShared.OpleidModel();

            // The save delegate reads the model field and the repository when it runs.
            base.EditController = new SoltaZa.EditController(model);
            base.EditController.SaveAsync += async delegate (object saveSender, SoltaZa.EditController.OperationEventArgs saveEvents)
            {
                await base.EditController.GenericSaveToRepoAsync(model, repo, saveEvents);    // message wordt ook al verstuurd in Ok routine van EditController
            };
            base.EditController.ValidateAsync += this.EditControllerValidate;

            if (this.IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Opleiding);
            }

            // voor edit
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Opleiding);
            }

            // als raadplgen dan alles readonly
            if (this.IsAppend == false)
            {
                // Applies only when not appending. The controls are disabled, Ok is hidden and
                // Cancel becomes a close button.
                if (this.UserPermItem.View == true)
                {
                    this.DisableControls(this);

                    this.psbOk.Visible = false;
                    this.psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Opleiding);
                }
            }
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await this.Ok();
        }

        Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool isValid = true;

            // Only the name is checked. Whitespace counts as empty, and the message uses the
            // label's text.
            if (sleOp_naam.Text.Trim() == "")
            {
                isValid = false;
                OF.InfoBox(this.Text, this.FieldRequiredMsg(lblOp_naam.Text));
                sleOp_naam.Focus();
            }

            // Cancel is set only after all checks have run, so more required fields can be added
            // above it.
            if (!isValid) e.Cancel = true;
            return Task.FromResult<Object>(null);
        }
    }
}
