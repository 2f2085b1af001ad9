/*
 * Shows one KlantNiveauModel for adding, changing or read-only viewing, with its code field and
 * the chbKn_slapend checkbox bound by name. BeforeShow loads the record or starts a new one, then
 * gives it to an EditController. That controller's save handler writes the model through
 * IKlantNiveauRepo, and its validate handler rejects an empty code. The OK and cancel buttons call
 * the base form's Ok and Cancel.
 */
using DevExpress.XtraEditors;
using System;
using RegelneefShared;
using SoltaZa;
using System.Windows.Forms;
using WelveVio;
using System.Threading.Tasks;
using DevExpress.XtraEditors.DXErrorProvider;

namespace Regelneef
{
    public class FormKlantNiveauEdit : FormAppBase2
    {
        private IKlantNiveauRepo repo;
        private KlantNiveauModel model;
        private LabelControl lblKn_code;
        private OurButton psbOk;
        private OurTextEdit sleKn_code;
        private OurCheckBox chbKn_slapend;
        private OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        public FormKlantNiveauEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<IKlantNiveauRepo>();
            // Matches the key that FormKlantNiveau's grid registers for refresh messages.
            BroadcastString = "KLANTNIVEAU";
            UserPermString = "FORMKLANTNIVEAU";
        }

        #region Windows Form Designer generated code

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKlantNiveauEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleKn_code = new WelveVio.OurTextEdit();
            this.lblKn_code = new DevExpress.XtraEditors.LabelControl();
            this.chbKn_slapend = new WelveVio.OurCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKn_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKn_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKn_slapend.Properties)).BeginInit();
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
            // sleKn_code
            // 
            this.sleKn_code.BindByName = true;
            resources.ApplyResources(this.sleKn_code, "sleKn_code");
            this.sleKn_code.Name = "sleKn_code";
            this.sleKn_code.Properties.AutoHeight = ((bool)(resources.GetObject("sleKn_code.Properties.AutoHeight")));
            // 
            // lblKn_code
            // 
            resources.ApplyResources(this.lblKn_code, "lblKn_code");
            this.lblKn_code.Name = "lblKn_code";
            // 
            // chbKn_slapend
            // 
            this.chbKn_slapend.BindByName = true;
            resources.ApplyResources(this.chbKn_slapend, "chbKn_slapend");
            this.chbKn_slapend.Name = "chbKn_slapend";
            this.chbKn_slapend.Properties.Caption = resources.GetString("chbKn_slapend.Properties.Caption");
            // 
            // FormKlantNiveauEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chbKn_slapend);
            this.Controls.Add(this.lblKn_code);
            this.Controls.Add(this.sleKn_code);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormKlantNiveauEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKn_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKn_code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKn_slapend.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        #region Event handlers
        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // A MainId of 0 or below, such as the -1 set by FormKlantNiveau's new button, yields
            // an empty model instead of a repository read.
            if (this.MainId > 0)
                model = await repo.GetItem(this.MainId);
            else
                model = new KlantNiveauModel();

            // Both handlers are attached only after the model is known, since the save lambda
            // closes over that model.
            EditController = new EditController(model);
            EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
            };

            EditController.ValidateAsync += EditControllerValidate;

            if (this.IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Klantniveau);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Klantniveau);
            }

            // Read-only mode applies only to an existing record with the View right. It disables
            // every control, hides OK, and overrides the title set just above.
            if (!this.IsAppend)
            {
                if (this.UserPermItem.View)
                {
                    base.DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Klantniveau);
                }
            }
        }


        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }
        #endregion

        #region Private methods
        /// <summary>
        /// Returns an already completed task because the check runs synchronously.
        /// </summary>
        private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool isValid = true;


            // Trim makes a code of only spaces, such as "   ", count as empty; the user gets a
            // message and focus moves to the code field.
            if (sleKn_code.Text.Trim() == "")
            {
                isValid = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblKn_code.Text));
                sleKn_code.Focus();
            }

            // Cancel is set only on failure and left untouched when the code is valid.
            if (!isValid)
                e.Cancel = true;

            return Task.FromResult<object>(null);
        }
        #endregion
    }
}
