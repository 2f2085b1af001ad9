/*
 * Edits one CertiKlantModel record through the base form's EditController. BeforeShow runs first:
 * it loads the record when MainId is positive or starts a blank one otherwise, then wires saving
 * to the repository and hooks the description check. The title depends on whether the record is
 * new, and a view-only user gets a read-only form. The OK and Cancel buttons only call the base Ok
 * and Cancel.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public partial class FormCertiKlantEdit : FormAppBase2
    {
        private ICertiKlantRepo repo;
        private CertiKlantModel model;

        public FormCertiKlantEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<ICertiKlantRepo>();

            BroadcastString = "CERTIKLANT";
            UserPermString = "FORMCERTIKLANT";
        }
        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // A MainId of zero or below gives a fresh model, so the editor opens as a new record.
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new CertiKlantModel();

            EditController = new EditController(model);
            // The handler reads the model field when it runs, so model must be assigned above
            // before the controller is built.
            EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
            };

            EditController.ValidateAsync += EditControllerValidate;

            if (EditController.IsNew)
            {
                this.Text = StringFactory.Invoeren(SoltaZa.SoltaZaStrings.Certificaat);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZa.SoltaZaStrings.Certificaat);
            }

            // When the form is not appending and the View permission is set, every control is
            // disabled, OK is hidden, and this title replaces the one set above.
            if (!IsAppend)
            {
                if (UserPermItem.View == true)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZa.SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZa.SoltaZaStrings.Certificaat);
                }
            }
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        /// <summary>
        /// Nothing is awaited here, so a completed task is returned directly. Setting e.Cancel
        /// rejects the input.
        /// </summary>
        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool isValid = true;

            if (isValid)
            {
                // Trim makes a value of only spaces count as empty, and focus moves to the field
                // so it can be corrected.
                if (sleCr_oms.Text.Trim() == "")
                {
                    isValid = false;
                    OF.InfoBox(Text, FieldRequiredMsg(lblCr_oms.Text));
                    sleCr_oms.Focus();
                }
            }

            if (!isValid)
                e.Cancel = true;

            return Task.FromResult<object>(null);
        }
    }
}
