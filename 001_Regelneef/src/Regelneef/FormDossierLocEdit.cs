/*
 * Edits a single dossier location: it creates a new one when MainId is not positive, and otherwise
 * loads the existing one from IDossierLocRepo. BeforeShow gets the model and wraps it in an
 * EditController, connecting a save handler that writes the model to the repository and a
 * validation handler. OK and Cancel hand off to the base form's Ok and Cancel. An existing record
 * opened with view-only rights is shown read-only, with no OK button.
 */
using DevExpress.XtraEditors;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormDossierLocEdit : FormAppBase2
    {

        private IDossierLocRepo repo;

        /// <summary>
        /// This is set in BeforeShow and shared by the EditController and the save lambda, so both
        /// always work on the same object.
        /// </summary>
        private DossierLocModel model;

        private LabelControl lblDl_oms;
        private OurButton psbOk;
        private OurTextEdit sleDl_oms;
        private OurCheckBox chbDl_slapend;
        private OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        public FormDossierLocEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<IDossierLocRepo>();

            // This matches the refresh key that FormDossierLoc listens on.
            BroadcastString = "DOSSIERLOC";

            // Rechten
            UserPermString = "FORMDOSSIERLOC";
        }


        /// <summary>
        /// Opruimtaken.
        /// </summary>
        /// <param name="disposing"></param>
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormDossierLocEdit));
            this.psbOk = new OurButton();
            this.psbCancel = new OurButton();
            this.sleDl_oms = new OurTextEdit();
            this.lblDl_oms = new LabelControl();
            this.chbDl_slapend = new OurCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDl_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDl_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDl_slapend.Properties)).BeginInit();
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
            // sleDl_oms
            // 
            this.sleDl_oms.BindByName = true;
            resources.ApplyResources(this.sleDl_oms, "sleDl_oms");
            this.sleDl_oms.Name = "sleDl_oms";
            this.sleDl_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleDl_oms.Properties.AutoHeight")));
            // 
            // lblDl_oms
            // 
            resources.ApplyResources(this.lblDl_oms, "lblDl_oms");
            this.lblDl_oms.Name = "lblDl_oms";
            // 
            // chbDl_slapend
            // 
            this.chbDl_slapend.BindByName = true;
            resources.ApplyResources(this.chbDl_slapend, "chbDl_slapend");
            this.chbDl_slapend.Name = "chbDl_slapend";
            this.chbDl_slapend.Properties.Caption = resources.GetString("chbDl_slapend.Properties.Caption");
            // 
            // FormDossierLocEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chbDl_slapend);
            this.Controls.Add(this.lblDl_oms);
            this.Controls.Add(this.sleDl_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormDossierLocEdit";
            this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDl_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDl_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbDl_slapend.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Domain object ophalen
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new DossierLocModel();

            // EditController initialiseren
            EditController = new EditController(model);
            // The lambda captures the model field, so the object saved is whichever model
            // BeforeShow assigned.
            EditController.SaveAsync += async (s, ee) =>
            {
                await EditController.GenericSaveToRepoAsync(model, repo, ee);
            };
            EditController.ValidateAsync += EditControllerValidate;

            // Titel vorm afhankelijk vaan Insert/update mode
            if (IsAppend)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Dossierlocatie);
            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.Dossierlocatie);
            }

            // Alleen raadplegen: alle controls uitschakelen
            if (IsAppend == false)
            {
                // Only existing records can be read-only; a new record (IsAppend) stays editable
                // even with view-only rights.
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Dossierlocatie);
                }
            }
        }

        /// <summary>
        /// OK button event.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        /// <summary>
        /// Validation
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool isValid = true;

            // 0. Required

            if (sleDl_oms.Text.Trim() == "")
            {
                isValid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblDl_oms.Text));
                sleDl_oms.Focus();
            }

            // Setting Cancel is the only way this handler reports failure to the EditController.
            if (isValid == false)
                e.Cancel = true;

            // The check runs synchronously, so the handler returns a Task that has already
            // completed.
            return Task.FromResult<object>(null);
        }

        /// <summary>
        /// Cancel action.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }
    }
}
