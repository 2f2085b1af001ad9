/*
 * Edits one EnergieLevModel record: BeforeShow loads it by MainId or creates a new one. It then
 * wraps the record in an EditController whose save handler delegates to GenericSaveToRepoAsync and
 * whose validator requires a name. The OK and Cancel buttons defer to the base class's Ok and
 * Cancel. For an existing record under View permission, the form turns read-only. It shares the
 * "FORMENERGIELEV" permission key with the list form and broadcasts under "ENERGIELEV", the key
 * that list registers for refresh.
 */
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System.ComponentModel;
using System.Threading.Tasks;

namespace Regelneef
{
    public class FormEnergieLevEdit:FormAppBase2
    {
        #region main block
        private IEnergieLevRepo repo;
        private EnergieLevModel model;
        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblEl_naam;
        private WelveVio.OurTextEdit sleEl_naam;
        private WelveVio.OurButton psbCancel;
        private IContainer components = null;

        public FormEnergieLevEdit()
        {
            this.InitializeComponent();
            this.repo = AppRoot.Get<IEnergieLevRepo>();
            // The list form's grid registers for "ENERGIELEV", so this key connects the two forms.
            this.BroadcastString = "ENERGIELEV";

            this.UserPermString = "FORMENERGIELEV";
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null) {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEnergieLevEdit));
            psbOk = new WelveVio.OurButton();
            psbCancel = new WelveVio.OurButton();
            lblEl_naam = new DevExpress.XtraEditors.LabelControl();
            sleEl_naam = new WelveVio.OurTextEdit();
            ((ISupportInitialize)psbOk).BeginInit();
            ((ISupportInitialize)psbCancel).BeginInit();
            ((ISupportInitialize)sleEl_naam).BeginInit();
            ((ISupportInitialize)sleEl_naam.Properties).BeginInit();
            SuspendLayout();
            // 
            // psbOk
            // 
            resources.ApplyResources(psbOk, "psbOk");
            psbOk.Name = "psbOk";
            psbOk.Click += psbOk_Click;
            // 
            // psbCancel
            // 
            resources.ApplyResources(psbCancel, "psbCancel");
            psbCancel.Name = "psbCancel";
            psbCancel.Click += psbCancel_Click;
            // 
            // lblEl_naam
            // 
            resources.ApplyResources(lblEl_naam, "lblEl_naam");
            lblEl_naam.Name = "lblEl_naam";
            // 
            // sleEl_naam
            // 
            sleEl_naam.BindByName = true;
            resources.ApplyResources(sleEl_naam, "sleEl_naam");
            sleEl_naam.Name = "sleEl_naam";
            sleEl_naam.Properties.AutoHeight = (bool)resources.GetObject("sleEl_naam.Properties.AutoHeight");
            // 
            // FormEnergieLevEdit
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(sleEl_naam);
            Controls.Add(lblEl_naam);
            Controls.Add(psbCancel);
            Controls.Add(psbOk);
            Name = "FormEnergieLevEdit";
            OurBeforeShow += BeforeShow;
            ((ISupportInitialize)psbOk).EndInit();
            ((ISupportInitialize)psbCancel).EndInit();
            ((ISupportInitialize)sleEl_naam.Properties).EndInit();
            ((ISupportInitialize)sleEl_naam).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion

        private async void psbCancel_Click(object sender, System.EventArgs e)
        {
            await this.Cancel();
        }

        private async Task BeforeShow(object sender, System.EventArgs e)
        {
            // Only a positive MainId loads from the repository; 0 or the -1 sent by the list's new
            // button both yield a fresh model.
            if (this.MainId > 0)
                this.model = await this.repo.GetItem(this.MainId);
            else
                this.model = new EnergieLevModel();

            // The controller wraps the same model instance the save handler passes to the
            // repository.
            this.EditController = new EditController(this.model);
            this.EditController.SaveAsync += async (object saveSender, EditController.OperationEventArgs saveEvents) =>
            {
                await this.EditController.GenericSaveToRepoAsync<EnergieLevModel, IEnergieLevRepo>(this.model, this.repo, saveEvents);
            };
            this.EditController.ValidateAsync += this.EditControllerValidate;

            if (this.IsAppend)
            {
                this.Text = SoltaZa.StringFactory.Invoeren(SoltaZaStrings.Energieleverancier);
            }
            else
            {
                this.Text = SoltaZa.StringFactory.Wijzigen(SoltaZaStrings.Energieleverancier);
            }
            // View-only mode applies only to existing records: controls are disabled, OK is hidden
            // and Cancel becomes Sluiten.
            if (!this.IsAppend)
            {
                if (this.UserPermItem.View)
                {
                    this.DisableControls(this);
                    this.psbOk.Visible = false;
                    this.psbCancel.Text = SoltaZaStrings.Sluiten;

                    this.Text = SoltaZa.StringFactory.Raadplegen(SoltaZaStrings.Energieleverancier);
                }
            }
        }
        private async void psbOk_Click(object sender, System.EventArgs e)
        {
            await this.Ok();
        }

        /// <summary>
        /// The name is trimmed first, so "  " becomes "" and fails. That shows the required-field
        /// box, focuses the editor and sets e.Cancel. The method awaits nothing and returns a
        /// completed task.
        /// </summary>
        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool result = true;
            if (result && this.sleEl_naam.Text.Trim() == "")
            {
                result = false;
                OF.InfoBox(this.Text, this.FieldRequiredMsg(this.lblEl_naam.Text));
                this.sleEl_naam.Focus();
            }
            if (!result)
                e.Cancel = true;

            return Task.FromResult<object>(null);
        }
    }
}
