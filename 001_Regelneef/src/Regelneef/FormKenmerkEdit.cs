/*
 * Creates or edits one kenmerk record. BeforeShow loads it by MainId or starts a new model, then
 * hands it to an EditController whose save and validate events this form handles. A save writes
 * through GenericSaveToRepoAsync after EditControllerValidate accepts the input. View-only users
 * get an existing record read-only, with only a close button.
 */
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace Regelneef
{
    public partial class FormKenmerkEdit : FormAppBase2
    {
        IKenmerkRepo repo;
        KenmerkModel model;

        public FormKenmerkEdit()
        {
            this.InitializeComponent();
            this.repo = AppRoot.Get<IKenmerkRepo>();
            // This is the string FormKenmerk registers for refresh messages.
            this.BroadcastString = "KENMERK";
            this.UserPermString = "FORMKENMERK";

         
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await this.Cancel();
        }

        private async System.Threading.Tasks.Task BeforeShow(Object sender, EventArgs e)
        {
            if (this.MainId > 0)
                this.model  = await this.repo.GetItem(this.MainId);
            else
                this.model = new KenmerkModel();

          
            this.EditController = new SoltaZa.EditController(this.model);
            this.EditController.SaveAsync += async delegate(Object saveSender, SoltaZa.EditController.OperationEventArgs saveEvents)
            {
                 await this.EditController.GenericSaveToRepoAsync<KenmerkModel,  IKenmerkRepo>((KenmerkModel)this.model, this.repo, saveEvents);
            };
            this.EditController.ValidateAsync += this.EditControllerValidate;

            if (this.IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Kenmerk);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Kenmerk);
            }

            if (!this.IsAppend)
            {
                // Only existing records become read-only; in append mode the form stays editable.
                if (this.UserPermItem.View)
                    //geen edit rechten dus controls uit
                {
                    this.DisableControls(this);
                    this.psbOk.Visible = false;
                    this.psbCancel.Text =  SoltaZa.SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZa.SoltaZaStrings.Kenmerk);
                }
            }

        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
         await this.Ok();
        }

        private async System.Threading.Tasks.Task EditControllerValidate(Object sender, CancelEventArgs  e)
        {
            bool isValid = true;

            // Each later check runs only while isValid holds, so at most one message appears and
            // focus goes to the first failing field.
            if (this.sleKm_oms.Text.Trim() == "")
            {
                isValid = false;
                OF.InfoBox(this.Text, this.FieldRequiredMsg(lblKm_oms.Text));
                sleKm_oms.Focus();
            }

           
            if (isValid && this.sleKm_code.Text.Trim() == "")
            {
                isValid = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(this.lblKm_code.Text));
                this.sleKm_code.Focus();
            }

            // The character check applies only to new records. It rejects the code when
            // OnlySimpleCharsAndDigits returns anything other than the unchanged code.
            if (isValid && this.IsAppend)
            {
                // only for toevoegen ....
                if (this.model.km_code != this.model.km_code.OnlySimpleCharsAndDigits())
                {
                    isValid = false; // niet alle toegestane tekens komen terug, dus ongeldige tekens
                    OF.InfoBox(this.Text, RegelneefStrings.FormCertiEdit_CodeBevatOngeldigeTekens);
                    this.sleKm_code.Focus();
                }
            }
            if (isValid)
            {
                // The record's own km_id is excluded, so an existing record saved with its
                // unchanged code passes. The string comparison is exact.
                bool codeAlGebruikt = (await this.repo.GetList()).Exists(m => m.km_code == this.model.km_code && m.km_id != this.model.km_id);
                if (codeAlGebruikt)
                {
                    isValid = false;
                    OF.InfoBox(this.Text, RegelneefStrings.FormKenmerkEdit_CodeAlGebruiktDoorgaan);
                    this.sleKm_code.Focus();
                }
            }

            // Failure is reported through the CancelEventArgs that the controller passed in.
            if (!isValid)
                e.Cancel = true;
        }

        private void sleKm_code_KeyPress(object sender, KeyPressEventArgs e)
        {
            // alleen cijfers, letters en _
            
            int A = System.Convert.ToInt32(e.KeyChar);

       
            // ASCII 48–57, 65–90, 97–122 and 95 are digits, upper and lower letters, and
            // underscore. Control keys such as backspace pass, so editing still works. A '-' (45)
            // is swallowed with a beep.
            if (char.IsControl(e.KeyChar) || (A >= 48 && A <= 57) || (A >= 65 && A <= 90) || (A >= 97 && A <= 122) || (A == 95))
            {
            }
            else
            {
                e.Handled = true;
                OF.Beep();
            }
        }
    }
}
