/*
 * Edit form for one KlantGroepFinModel. BeforeShow loads the stored item when MainId is greater
 * than 0 or starts a new model otherwise. It then wraps the model in an EditController whose
 * SaveAsync calls the generic repo save and whose ValidateAsync runs EditControllerValidate. The
 * Ok and Cancel buttons hand off to base.Ok and base.Cancel. BroadcastString uses the same
 * "KLANTGROEPFIN" token that the list form registers for.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WelveVio;
using DevExpress.XtraEditors;
using RegelneefShared;
using SoltaZa;

namespace Regelneef
{
    public partial class FormKlantGroepFinEdit : FormAppBase2
    {
        public FormKlantGroepFinEdit()
        {
            InitializeComponent();
            this.repo = AppRoot.Get<IKlantGroepFinRepo>();
            this.BroadcastString = "KLANTGROEPFIN";
            this.UserPermString = "FORMKLANTGROEPFIN";
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await base.Cancel();
        }

        private async System.Threading.Tasks.Task BeforeShow(object sender, System.EventArgs e)
        {
            // MainId 0 or negative, such as the -1 from the list form, gives a new empty model.
            if (this.MainId > 0)
                this.model = await repo.GetItem(this.MainId);
            else
                this.model = new KlantGroepFinModel();

            // The controller must be created after the model is set, because the save handler and
            // validation act on this.model.
            this.EditController = new EditController(model);
            this.EditController.SaveAsync += async (object saveSender, EditController.OperationEventArgs saveEvents) => { await this.EditController.GenericSaveToRepoAsync<KlantGroepFinModel, IKlantGroepFinRepo>(this.model, this.repo, saveEvents); };
            this.EditController.ValidateAsync += this.EditControllerValidate;

            if (this.IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.FinanciëleKlantengroep);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.FinanciëleKlantengroep);
            }


            // An existing record opened with view rights gets disabled controls, no Ok button and
            // Sluiten on the cancel button.
            if (!this.IsAppend)
            {
                if (this.UserPermItem.View)
                {
                    this.DisableControls(this);
                    this.psbOk.Visible = false;
                    this.psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZa.SoltaZaStrings.FinanciëleKlantengroep);
                }
            }
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await base.Ok();
        }

        /// <summary>
        /// Checks kf_oms first, then kf_code, and stops at the first empty (after trimming) field,
        /// which gets a message and the focus. With both empty, only the kf_oms message appears.
        /// </summary>
        private System.Threading.Tasks.Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool ok = true;

            if (ok)
            {
                if (this.sleKf_oms.Text.Trim() == "")
                {
                    ok = false;
                    OF.InfoBox(this.Text, this.FieldRequiredMsg(this.lblKf_oms.Text));
                    this.sleKf_oms.Focus();
                }
            }

            if (ok)
            {
                if (this.sleKf_code.Text.Trim() == "")
                {
                    ok = false;
                    OF.InfoBox(this.Text, this.FieldRequiredMsg(this.lblKf_code.Text));
                    this.sleKf_code.Focus();
                }
            }

            // Setting Cancel stops the save. The task is already complete because no async work is
            // done.
            if (!ok)
                e.Cancel = true;

            return System.Threading.Tasks.Task.FromResult<object>(null);
        }
    }
}
