/*
 * Shows an edit form for one record held in an InschrijfRedenModel, with a description field and a
 * checkbox. The constructor resolves the repository. BeforeShow then loads the record by MainId or
 * creates a new one. It also wires an EditController whose save handler writes the model through
 * that repository and whose validation requires a non-blank description, and sets the title and
 * controls from append mode and view permission. The OK and Cancel buttons hand off to the base
 * form's Ok and Cancel.
 */
using DevExpress.XtraEditors.DXErrorProvider;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormInschrijfRedenEdit : FormAppBase2
    {
        private IInschrijfRedenRepo repo;
        private InschrijfRedenModel model;
        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblIr_oms;
        private WelveVio.OurTextEdit sleIr_oms;
        private WelveVio.OurCheckBox chbIr_slapend;
        private WelveVio.OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        public FormInschrijfRedenEdit()
            : base()
        {
            InitializeComponent();
            repo = AppRoot.Get<IInschrijfRedenRepo>();
            this.BroadcastString = "INSCHRIJFREDEN";
            this.UserPermString = "INSCHRIJFREDEN";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormInschrijfRedenEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblIr_oms = new DevExpress.XtraEditors.LabelControl();
            this.sleIr_oms = new WelveVio.OurTextEdit();
            this.chbIr_slapend = new WelveVio.OurCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIr_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIr_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIr_slapend.Properties)).BeginInit();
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
            // lblIr_oms
            // 
            resources.ApplyResources(this.lblIr_oms, "lblIr_oms");
            this.lblIr_oms.Name = "lblIr_oms";
            // 
            // sleIr_oms
            // 
            this.sleIr_oms.BindByName = true;
            resources.ApplyResources(this.sleIr_oms, "sleIr_oms");
            this.sleIr_oms.Name = "sleIr_oms";
            ((DevExpress.XtraEditors.Repository.RepositoryItem)(this.sleIr_oms.Properties)).AutoHeight = ((bool)(resources.GetObject("sleIr_oms.Properties.AutoHeight")));
            // 
            // chbIr_slapend
            // 
            this.chbIr_slapend.BindByName = true;
            resources.ApplyResources(this.chbIr_slapend, "chbIr_slapend");
            this.chbIr_slapend.Name = "chbIr_slapend";
            this.chbIr_slapend.Properties.Caption = resources.GetString("chbIr_slapend.Properties.Caption");
            // 
            // FormInschrijfRedenEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chbIr_slapend);
            this.Controls.Add(this.sleIr_oms);
            this.Controls.Add(this.lblIr_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormInschrijfRedenEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIr_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleIr_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbIr_slapend.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await this.Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // A MainId of zero or below, for example -1, yields a fresh empty model instead of a
            // repository lookup.
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new InschrijfRedenModel();
            
            // The controller is rebuilt here around the model just obtained, so its save and
            // validate handlers are attached only once BeforeShow has run.
            this.EditController = new EditController(model);
            this.EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await this.EditController.GenericSaveToRepoAsync<InschrijfRedenModel, IInschrijfRedenRepo>(model, repo, saveEvents);
            };
            this.EditController.ValidateAsync += EditControllerValidate;
            if (IsAppend == true)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Inschrijfreden);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Inschrijfreden);
            }
            if (IsAppend == false)
            {
                // An existing record opened with view permission becomes read-only: every control
                // is disabled, OK is hidden, Cancel is relabelled as a close button, and the title
                // set above is replaced.
                if (UserPermItem.View == true)
                {
                    this.DisableControls(this);
                    this.psbOk.Visible = false;
                    this.psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Inschrijfreden);
                }
            }

        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await this.Ok();
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool result = true;

            // Whitespace-only input counts as empty; the message names the field by its label
            // text, and focus goes back to the field so the user can correct it.
            if (result == true && sleIr_oms.Text.Trim() == "")
            {
                result = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblIr_oms.Text));
                sleIr_oms.Focus();
            }

            if (result == false)
            {
                // Setting Cancel is how the EditController learns that the input failed; the
                // method itself completes synchronously and returns an already finished task.
                e.Cancel = true;
            }
            return Task.FromResult<object>(null);
        }

    }
}
