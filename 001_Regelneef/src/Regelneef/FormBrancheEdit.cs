/*
 * Edits or shows a single branche record with one description field, saved to IBrancheRepo through
 * an EditController. BeforeShow loads the record when MainId is positive, or otherwise creates an
 * empty BrancheModel. It then attaches save and validation handlers to a new EditController and
 * sets the title from its IsNew state. The OK and Cancel buttons delegate to the base form's Ok
 * and Cancel. BroadcastString matches the "BRANCHE" key that the list form's grid registers for.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using WelveVio;
using DevExpress.XtraEditors;
using SoltaZa;
using RegelneefShared;

namespace Regelneef
{
    public class FormBrancheEdit : FormAppBase2
    {
        private IBrancheRepo repo;
        private BrancheModel model;

        private LabelControl lblBr_oms;
        private OurButton psbOk;
        private OurTextEdit sleBr_oms;
        private OurButton psbCancel;

        private System.ComponentModel.IContainer components = null;

        public FormBrancheEdit()
        {
            InitializeComponent();

            this.repo = AppRoot.Get<IBrancheRepo>();

            this.UserPermString = "FORMBRANCHE";
            this.BroadcastString = "BRANCHE";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();

            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FormBrancheEdit));
            this.psbOk = new OurButton();
            this.psbCancel = new OurButton();
            this.sleBr_oms = new OurTextEdit();

            this.lblBr_oms = new LabelControl();

            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBr_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBr_oms.Properties)).BeginInit();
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
            // sleBr_oms
            // 
            this.sleBr_oms.BindByName = true;

            resources.ApplyResources(this.sleBr_oms, "sleBr_oms");
            this.sleBr_oms.Name = "sleBr_oms";
            this.sleBr_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleBr_oms.Properties.AutoHeight")));
            this.sleBr_oms.Properties.Mask.EditMask = resources.GetString("sleBr_oms.Properties.Mask.EditMask");
            this.sleBr_oms.Properties.NullValuePrompt = resources.GetString("sleBr_oms.Properties.NullValuePrompt");

            // 
            // lblBr_oms
            // 
            resources.ApplyResources(this.lblBr_oms, "lblBr_oms");
            this.lblBr_oms.Name = "lblBr_oms";

            //
            // FormBrancheEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblBr_oms);
            this.Controls.Add(this.sleBr_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormBrancheEdit";
            this.OurBeforeShow += new FormBase2.OurBeforeShowEventHandler(this.BeforeShow);

            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBr_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBr_oms)).EndInit();

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        async private void psbCancel_Click(object sender, EventArgs e)
        {
            await this.Cancel();
        }

        async private Task BeforeShow(object sender, EventArgs e)
        {

            // Any MainId of zero or below gives a new record. FormBranche passes -1 for New and
            // the row's br_id for Edit.
            if (MainId > 0)
                model = await this.repo.GetItem(this.MainId);
            else
                model = new BrancheModel();


            this.EditController = new EditController(model);
            // The lambda reads the model field assigned just above, so the object it saves is the
            // one loaded or created in this BeforeShow.
            this.EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await this.EditController.GenericSaveToRepoAsync<BrancheModel, IBrancheRepo>(model, repo, saveEvents);
            };

            this.EditController.ValidateAsync += EditControllerValidate;


            if (this.EditController.IsNew)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Branche);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Branche);
            }


            // Read-only mode applies only when IsAppend is false. With View permission the
            // controls are disabled, OK is hidden, Cancel becomes a close button and the title
            // switches to Raadplegen.
            if (!this.IsAppend)
            {

                if (this.UserPermItem.View)
                {
                    this.DisableControls(this);

                    this.psbOk.Visible = false;
                    this.psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Branche);
                }
            }


        }

        async private void psbOk_Click(object sender, EventArgs e)
        {
            await this.Ok();
        }

        private System.Threading.Tasks.Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {

            bool noErrors = true;

            // Trimming makes whitespace-only input such as "   " count as empty, so it blocks the
            // save just like a blank field.
            if (this.sleBr_oms.Text.Trim() == "")
            {
                noErrors = false;
                OF.InfoBox(this.Text, this.FieldRequiredMsg(lblBr_oms.Text));
                this.sleBr_oms.Focus();
            }

            // Failure is reported to the EditController only through e.Cancel. The returned task
            // always completes with null.
            if (!noErrors) e.Cancel = true;

            return Task.FromResult<object>(null);
        }

    }
}
