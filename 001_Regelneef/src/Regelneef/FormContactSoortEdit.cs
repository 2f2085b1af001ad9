/*
 * Edits a single contact kind, or creates one when MainId is not positive. BeforeShow loads or
 * creates the model and hands it to an EditController. It wires the controller's save step to the
 * repository and its validation step to the description check. The permission flags switch an
 * existing record to a read-only view. BroadcastString uses the same CONTACTSOORT key that the
 * overview grid listens for.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using WelveVio;
using RegelneefShared;
using SoltaZa;
using System.Threading.Tasks;

namespace Regelneef
{
    public class FormContactSoortEdit : FormAppBase2
    {
        private IContactSoortRepo repo;
        private ContactSoortModel model;
        private DevExpress.XtraEditors.LabelControl lblCs_oms;
        private WelveVio.OurButton psbOk;
        private WelveVio.OurTextEdit sleCs_oms;
        private WelveVio.OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Example: MainId 7 loads record 7; MainId -1 from the New button falls through to an
            // empty model.
            if (MainId > 0)
                model = await repo.GetItem(MainId);

            else
                model = new ContactSoortModel();

            this.EditController = new EditController(model);

            // Saving goes through the generic repository save; the lambda captures the model field
            // as it was assigned above.
            EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
            };
            EditController.ValidateAsync += EditControllerValidate;

            if (IsAppend)
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Contactsoort);
            else
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Contactsoort);

            if (!IsAppend)
            {
                // View-only permission on an existing record: controls are disabled, OK is hidden,
                // and Cancel becomes Close.
                if (UserPermItem.View)
                {
                    this.DisableControls(this);
                    psbOk.Visible = false;

                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Contactsoort);
                }
            }
        }

        public FormContactSoortEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<IContactSoortRepo>();

            BroadcastString = "CONTACTSOORT";
            this.UserPermString = "FORMCONTACTSOORT";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormContactSoortEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleCs_oms = new WelveVio.OurTextEdit();
            this.lblCs_oms = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCs_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCs_oms.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // sleCs_oms
            // 
            this.sleCs_oms.BindByName = true;
            resources.ApplyResources(this.sleCs_oms, "sleCs_oms");
            this.sleCs_oms.Name = "sleCs_oms";
            this.sleCs_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleCs_oms.Properties.AutoHeight")));
            // 
            // lblCs_oms
            // 
            resources.ApplyResources(this.lblCs_oms, "lblCs_oms");
            this.lblCs_oms.Name = "lblCs_oms";
            // 
            // FormContactSoortEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblCs_oms);
            this.Controls.Add(this.sleCs_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormContactSoortEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCs_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCs_oms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            (await AppClass.Instance.AppLists.GetContactSoortList()).Clear();
            await Ok();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool validate = true;

            // Whitespace-only input counts as empty, so "   " is rejected.
            if (sleCs_oms.Text.Trim() == "")
            {
                validate = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblCs_oms.Text));
                sleCs_oms.Focus();
            }

            // Setting Cancel reports the failed validation back to the EditController.
            if (!validate) e.Cancel = true;
            return Task.CompletedTask;
        }
    }
}
