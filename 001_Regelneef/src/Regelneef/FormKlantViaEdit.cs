/*
 * Edits one KlantViaModel record through a single required text field. BeforeShow loads the record
 * when MainId is above zero or creates a new one. It wraps that record in an EditController and
 * attaches the save and validation handlers; Ok and Cancel pass on to the base form. Existing
 * records open read-only when the user holds View permission.
 */
using System;
using System.Windows.Forms;
using System.Threading.Tasks;
using RegelneefShared;
using WelveVio;
using SoltaZa;


namespace Regelneef
{
    public class FormKlantViaEdit : FormAppBase2
    {
        private IKlantViaRepo repo;

        private KlantViaModel model;

        private DevExpress.XtraEditors.LabelControl lblKv_oms;
        private OurButton psbOk;
        private OurTextEdit sleKv_oms;
        private OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        public FormKlantViaEdit()
        {
            InitializeComponent();

            this.repo = SoltaZa.AppRoot.Get<IKlantViaRepo>();
            // This is the same key that FormKlantVia's grid registers for, so its list reloads
            // after this form broadcasts.
            this.BroadcastString = "KLANTVIA";
            this.UserPermString = "FORMKLANTVIA";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKlantViaEdit));
            this.psbOk = new OurButton();
            this.psbCancel = new OurButton();
            this.sleKv_oms = new OurTextEdit();
            this.lblKv_oms = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKv_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKv_oms.Properties)).BeginInit();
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
            // sleKv_oms
            // 
            this.sleKv_oms.BindByName = true;
            resources.ApplyResources(this.sleKv_oms, "sleKv_oms");
            this.sleKv_oms.Name = "sleKv_oms";
            this.sleKv_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleKv_oms.Properties.AutoHeight")));
            // 
            // lblKv_oms
            // 
            resources.ApplyResources(this.lblKv_oms, "lblKv_oms");
            this.lblKv_oms.Name = "lblKv_oms";
            // 
            // FormKlantViaEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblKv_oms);
            this.Controls.Add(this.sleKv_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormKlantViaEdit";
            this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKv_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKv_oms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await base.Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Any MainId of zero or less, such as the -1 that FormKlantVia passes for New, means a
            // new record.
            if (base.MainId > 0) this.model = await repo.GetItem(base.MainId); else this.model = new KlantViaModel();
            base.EditController = new EditController(model);

            // The handler reads the model field when the save runs and saves it through the same
            // repo that loaded it.
            base.EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await base.EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
            };
            base.EditController.ValidateAsync += new EditController.CancelEventHandlerAsync(EditControllerValidate);
            if (this.IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.BekendVia);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.BekendVia);
            }
            // Read-only mode applies only to existing records, so new records stay editable
            // whatever the View flag says.
            if (!this.IsAppend)
            {
                if (this.UserPermItem.View)
                {
                    this.DisableControls(this);
                    this.psbOk.Visible = false;
                    this.psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.BekendVia);
                }
            }
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await base.Ok();
        }

        private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool suc = true;

            // Whitespace-only input counts as empty: "  " trims to "" and fails the check.
            if (this.sleKv_oms.Text.Trim() == "")
            {
                suc = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblKv_oms.Text));
                this.sleKv_oms.Focus();
            }
            // A failed check reaches the EditController through the cancelled event. Nothing is
            // awaited, so the task is returned already completed.
            if (suc == false) e.Cancel = true;
            return Task.FromResult<object>(null);
        }
    }
}
