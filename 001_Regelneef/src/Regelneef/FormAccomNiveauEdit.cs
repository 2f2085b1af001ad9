/*
 * Edit form for one accommodation-level record. BeforeShow loads the record by MainId or creates a
 * new one. It then sets up an EditController whose save writes that model to the repository and
 * whose validation requires a non-blank code. OK and Cancel pass straight to the base form's Ok
 * and Cancel.
 */
using DevExpress.XtraEditors;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormAccomNiveauEdit : FormAppBase2
    {
        IAccomNiveauRepo repo;
        AccomNiveauModel model;

        public FormAccomNiveauEdit()
        {
            InitializeComponent();
            repo = AppRoot.Get<IAccomNiveauRepo>();

            BroadcastString = "ACCOMNIVEAU";
            UserPermString = "FORMACCOMNIVEAU";
            

        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // A MainId above zero loads an existing record; zero or less starts a blank model.
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new AccomNiveauModel();


            EditController = new EditController(model);
            // The save handler captures the model loaded just above, so it has to be wired after
            // the load.
            EditController.SaveAsync += async (saveSender, saveEvents) => { await EditController.GenericSaveToRepoAsync(model, repo, saveEvents); };
            EditController.ValidateAsync += EditControllerValidate;

            if (IsAppend)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Accommodatieniveau);
            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.Accommodatieniveau);
            }

            // Only existing records can become read-only. With View set in the permission entry,
            // controls are disabled, OK is hidden and Cancel is relabelled to close.
            if (!IsAppend)  // No access for insert.
            {
                if (UserPermItem.View) // Readonly
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Accommodatieniveau);
                }
            }
        }
        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }


        #region Validatie


        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool ok = true;

            // A code that is empty or only whitespace fails. The message names the field by its
            // label, and focus moves to the box so it can be corrected.
            if (sleAn_code.Text.Trim() == "")
            {
                ok = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblAn_code.Text));
                sleAn_code.Focus();
            }
            if (!ok)
                e.Cancel = true;

            // Failure is reported only through e.Cancel; the returned task carries no value.
            return Task.FromResult<object>(null);
        }

        #endregion
    }
}
