/*
 * Edit form for one NatioModel record. BeforeShow either loads the record named by MainId or
 * starts a new one, then builds an EditController over it. The controller's save event writes the
 * model back through the INatioRepo, and its validate event runs EditControllerValidate. The Ok
 * and Cancel buttons only delegate to the base form's Ok and Cancel. When an existing record is
 * opened with View permission, the form becomes read-only.
 */
using System;
using System.Threading.Tasks;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraCharts;
using SoltaZa;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views;
using System.Linq.Expressions;
using RegelneefShared;
using WelveVio;
using DevExpress.XtraGrid.Views.Grid;

namespace Regelneef
{
    public partial class FormNatioEdit : FormAppBase2
    {
        RegelneefShared.INatioRepo repo;
        RegelneefShared.NatioModel model;

        public FormNatioEdit()
        {
            InitializeComponent();

            // Resolved once per form and used by both the load in BeforeShow and the save
            // delegate.
            repo = AppRoot.Get<RegelneefShared.INatioRepo>();

            this.BroadcastString = "NATIO";
            this.UserPermString = "FORMNATIO";
        }

        async void psbCancel_Click(object sender, EventArgs e)
        {
            await this.Cancel();
        }

        async Task BeforeShow(object sender, EventArgs e)
        {
            // Only a positive id loads from the repository; 0 or -1 both give a fresh empty model.
            if (this.MainId > 0)
                model = await repo.GetItem(this.MainId);
            else
                model = new RegelneefShared.NatioModel();

            // The controller is built over the model just loaded, so the load has to finish first.
            base.EditController = new SoltaZa.EditController(model);
            base.EditController.SaveAsync += async delegate (object saveSender, SoltaZa.EditController.OperationEventArgs saveEvents)
            {
                await base.EditController.GenericSaveToRepoAsync(model, repo, saveEvents);    // message wordt ook al verstuurd in Ok routine van EditController
            };
            base.EditController.ValidateAsync += this.EditControllerValidate;

            if (this.IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Nationaliteit);
            }

            // voor edit
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Nationaliteit);
            }

            // als raadplgen dan alles readonly
            if (this.IsAppend == false)
            {
                // Applies only to an existing record: View permission disables the controls, hides
                // Ok and relabels Cancel as close.
                if (this.UserPermItem.View == true)
                {
                    this.DisableControls(this);

                    this.psbOk.Visible = false;
                    this.psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Nationaliteit);
                }
            }
        }
        #region Event methodes - gewoon

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await this.Ok();
        }

        #endregion

        Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool isValid = true;

            // Only the description box is required; the code box is not checked. Text that is
            // empty or only spaces shows a message naming the label and moves focus back to the
            // box.
            if (sleNa_oms.Text.Trim() == "")
            {
                isValid = false;
                OF.InfoBox(this.Text, this.FieldRequiredMsg(lblNa_oms.Text));
                sleNa_oms.Focus();
            }

            // The check runs synchronously, so an already completed task is returned.
            if (!isValid) e.Cancel = true;
            return Task.FromResult<Object>(null);
        }

    }
}
