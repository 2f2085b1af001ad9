/*
 * Adds or edits one KlantCertiModel record in a dialog driven by an EditController. BeforeShow
 * loads the record when MainId is positive or starts an empty one, then hooks the save and
 * validate handlers into the controller and sets the title for the mode. In append mode it stamps
 * the caller's kc_kl_id on the model and opens the certificate picker at once. The picker's
 * ellipsis button shows a modal list and copies the chosen id and description into the model and
 * the field. Saving inserts or updates through the repository, depending on whether the controller
 * reports a new record.
 */
using System;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System.Threading.Tasks;
using System.Linq;
using DevExpress.XtraEditors.Controls;

namespace Regelneef
{
    public partial class FormKlantCertiEdit : FormAppBase2
    {
        private IKlantRepo repo;
        private KlantCertiModel model;
        /// <summary>
        /// The caller must set this before the form is shown in append mode, because BeforeShow
        /// copies it into the new model.
        /// </summary>
        public int kc_kl_id;

        public FormKlantCertiEdit()
        {
            InitializeComponent();
            repo = AppRoot.Get<IKlantRepo>();
            BroadcastString = "KLANTCERTI";
            UserPermString = "FORMKLANTCERTI";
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
            // A MainId of zero or less means there is nothing to load, so an empty model is used
            // instead.
            if (MainId > 0)
                model = await repo.GetKlantCertiItem(MainId);
            else
                model = new KlantCertiModel();

            EditController = new EditController(model);
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;

            if (IsAppend)
            {
                model.kc_kl_id = kc_kl_id;
                Text = StringFactory.Invoeren(SoltaZaStrings.Certificaat);
                // Opening the picker straight away means a new record starts with a certificate
                // choice.
                slbCr_oms.ClickEllipsisButton();
            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.Certificaat);
            }

            if (!IsAppend)
            {
                // Existing records opened with View permission become read-only: controls are
                // disabled, OK is hidden, Cancel reads as close and the title changes.
                if (UserPermItem.View == true)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Certificaat);
                }
            }
        }

        

        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            bool succeeded = false;

            var controller = sender as EditController;

            if (controller.IsNew)
                succeeded = await repo.InsertKlantCerti(model) > -1;
            else
                succeeded = await repo.UpdateKlantCerti(model);

            e.OperationSucceeded = succeeded;
        }

        private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            var isValid = true;
            // Text of only spaces counts as empty. Setting e.Cancel stops the save, and focus
            // returns to the field.
            if (isValid && slbCr_oms.Text.Trim() == "")
            {
                isValid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblCr_oms.Text));
                slbCr_oms.Focus();
            }

            if (!isValid)
                e.Cancel = true;

            return Task.FromResult<object>(null);
        }

        private async void slbCr_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormCertiKlant newForm = new FormCertiKlant();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();

                if (newForm.SelectionIsMade == true)
                {
                    // Only the first selected item is used. Its id goes to the model, and its
                    // description goes to both the field and the model.
                    CertiKlantModel selectedItem = newForm.GetSelectedList<CertiKlantModel>().FirstOrDefault();
                    model.kc_cr_id = selectedItem.cr_id;
                    slbCr_oms.Text = selectedItem.cr_oms;
                    model.cr_oms = selectedItem.cr_oms;

                }

            }


        }

    }
}
