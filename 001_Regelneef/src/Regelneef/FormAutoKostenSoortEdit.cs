/*
 * Edits a single car cost type. BeforeShow either loads the record for MainId or creates an empty
 * one, then wires an EditController whose save step writes the model through the repository and
 * whose validation requires a description. The title changes for insert, edit or view-only mode.
 * In view-only mode the controls are disabled and only a close button remains. Ok and Cancel pass
 * through to the base form's Ok and Cancel.
 */
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RegelneefShared;
using Regelneef;


namespace Regelneef
{
    public class FormAutoKostenSoortEdit : FormAppBase2
    {
        private IAutoKostenSoortRepo repo;
        /// <summary>
        /// Set in BeforeShow; the save handler reads this field when it runs, not when it is wired.
        /// </summary>
        AutoKostenSoortModel model;
        private LabelControl lblKs_oms;
        private OurButton psbOk;
        private OurButton psbCancel;
        private OurTextEdit sleKs_oms;
        private IContainer components = null;

        public FormAutoKostenSoortEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<IAutoKostenSoortRepo>();
            // Same key the list form registers for refresh messages.
            BroadcastString = "AUTOKOSTENSOORT";

            UserPermString = "FORMAUTOKOSTENSOORT"; // security key
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAutoKostenSoortEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleKs_oms = new WelveVio.OurTextEdit();
            this.lblKs_oms = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKs_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKs_oms)).BeginInit();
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
            // sleKs_oms
            // 
            this.sleKs_oms.BindByName = true;
            resources.ApplyResources(this.sleKs_oms, "sleKs_oms");
            this.sleKs_oms.Name = "sleKs_oms";
            // 
            // lblKs_oms
            // 
            resources.ApplyResources(this.lblKs_oms, "lblKs_oms");
            this.lblKs_oms.Name = "lblKs_oms";
            // 
            // FormAutoKostenSoortEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblKs_oms);
            this.Controls.Add(this.sleKs_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormAutoKostenSoortEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKs_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKs_oms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }
        async Task BeforeShow(object sender, EventArgs e)
        {
            // The list form passes -1 for New, which gives an empty model; a positive id, for
            // example 7, fetches that record.
            if (MainId > 0) model = await repo.GetItem(MainId); else model = new AutoKostenSoortModel();
            EditController = new EditController(model);
            EditController.SaveAsync += new EditController.SaveEventHandlerAsync(async (saveSender, saveEvents) => { await EditController.GenericSaveToRepoAsync<AutoKostenSoortModel, IAutoKostenSoortRepo>(model, repo, saveEvents); });
            EditController.ValidateAsync += EditControllerValidate;

            if (IsAppend)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Autokostensoort);
            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.Autokostensoort);
            }       

            // View-only rights apply only to existing records; an insert stays editable.
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Autokostensoort);
                }
            }
        }
        async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }
        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool valid = true;

            // A description of only spaces trims to "" and counts as missing; the message is shown
            // and focus moves to the field.
            if (sleKs_oms.Text.Trim() == "") { valid = false; WelveVio.OF.InfoBox(Text, FieldRequiredMsg(lblKs_oms.Text)); sleKs_oms.Focus(); }

            if (!valid) { e.Cancel = true; }

            // Validation runs synchronously, so an already completed task is returned; failure is
            // reported only through e.Cancel.
            return Task.FromResult<object>(null);
        }

    }
}
