/*
 * Edits or shows one goods type. BeforeShow loads the record, or creates a new model, and wraps it
 * in an EditController. That controller's SaveAsync sends the model to the generic repository
 * save, and its ValidateAsync requires a description. For users with only view permission on an
 * existing record, the form becomes read-only. OK runs Ok() and then empties the shared goods-type
 * list held by AppLists.
 */
using WelveVio;
using SoltaZa;
using RegelneefShared;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Threading.Tasks;

namespace Regelneef
{
    public partial class FormGoedSoortEdit : FormAppBase2
    {
        private IGoedSoortRepo repo;
        private GoedSoortModel model;

        public FormGoedSoortEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<IGoedSoortRepo>();
            BroadcastString = "GOEDSOORT";
            UserPermString = "FORMGOEDSOORT";
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // MainId -1 from the list form, or 0, gives a new model; any positive id is fetched.
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new GoedSoortModel();

            // Built only once model is assigned, since the save handler below captures the model
            // field.
            EditController = new EditController(model);

            EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await EditController.GenericSaveToRepoAsync<GoedSoortModel, IGoedSoortRepo>(model, repo, saveEvents);
            };

            EditController.ValidateAsync += EditControllerValidate;

            if (IsAppend)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Goederensoort);

            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.Goederensoort);
            }

            // Only existing records can become read-only; a new record stays editable.
            if (!this.IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Goederensoort);
                }
            }


        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();

            // Runs after Ok() completes, and nothing here checks whether the save succeeded.
            var list = await AppClass.Instance.AppLists.GetGoedSoortList();
            list.Clear();

        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool valid = true;

            // Trim makes a blank description such as "   " count as empty.
            if (valid && sleGs_oms.Text.Trim() == "")
            {
                valid = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblGs_oms.Text));
                sleGs_oms.Focus();
            }


            // Setting Cancel on the CancelEventArgs reports the failed check back to the
            // EditController that raised ValidateAsync.
            if (!valid)
                e.Cancel = true;

            return Task.FromResult<object>(null);
        }
    }
}
