/*
 * Edits one availability record with a single required description field. BeforeShow loads the
 * record for a positive MainId or creates an empty model, then attaches an EditController. That
 * controller saves through GenericSaveToRepoAsync and validates through EditControllerValidate.
 * BroadcastString reuses the BESCHIKBAAR key that the list form registers its grid for.
 */
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;

namespace Regelneef
{

    public class FormBeschikbaarEdit : FormAppBase2
    {
        private IBeschikbaarRepo repo;
        private BeschikbaarModel model;

        private OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblBb_oms;
        private WelveVio.OurTextEdit sleBb_oms;
        private OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        public FormBeschikbaarEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<IBeschikbaarRepo>();
            this.UserPermString  = "FORMBESCHIKBAAR";
            this.BroadcastString = "BESCHIKBAAR";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBeschikbaarEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblBb_oms = new DevExpress.XtraEditors.LabelControl();
            this.sleBb_oms = new WelveVio.OurTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBb_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBb_oms.Properties)).BeginInit();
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
            // lblBb_oms
            // 
            resources.ApplyResources(this.lblBb_oms, "lblBb_oms");
            this.lblBb_oms.Name = "lblBb_oms";
            // 
            // sleBb_oms
            // 
            this.sleBb_oms.BindByName = true;
            resources.ApplyResources(this.sleBb_oms, "sleBb_oms");
            this.sleBb_oms.Name = "sleBb_oms";
            this.sleBb_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleBb_oms.Properties.AutoHeight")));
            this.sleBb_oms.Properties.Mask.EditMask = resources.GetString("sleBb_oms.Properties.Mask.EditMask");
            this.sleBb_oms.Properties.NullValuePrompt = resources.GetString("sleBb_oms.Properties.NullValuePrompt");
            // 
            // FormBeschikbaarEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.sleBb_oms);
            this.Controls.Add(this.lblBb_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormBeschikbaarEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBb_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBb_oms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // FormBeschikbaar passes -1 for a new record and bb_id otherwise, so a MainId of 7
            // loads item 7, while -1 or 0 yields a blank model.
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new BeschikbaarModel();

            this.EditController = new EditController(model);

            // The lambda captures model, so a save writes the same instance that was loaded or
            // created above.
            this.EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await this.EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
            };

            this.EditController.ValidateAsync += this.EditControllerValidate;

            if (EditController.IsNew)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Beschikbaarheid);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Beschikbaarheid);
            }

            // When IsAppend is false, a user with View permission gets disabled controls, no OK
            // button, a Sluiten caption on Cancel and a Raadplegen title.
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    base.DisableControls(this);
                    this.psbOk.Visible = false;
                    this.psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Beschikbaarheid);
                }
            }
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            // Empties the shared list that AppLists returns before base.Ok runs the save.
            var beschikbaarList = await AppClass.Instance.AppLists.GetBeschikbaarList();
            beschikbaarList.Clear();
            await base.Ok();
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool result = true;

            // Whitespace-only text counts as empty. The message names the label's text, focus
            // moves to the field, and e.Cancel stops the save.
            if (result && this.sleBb_oms.Text.Trim() == "")
            {
                result = false;
                OF.InfoBox(this.Text, base.FieldRequiredMsg(this.lblBb_oms.Text));
                this.sleBb_oms.Focus();
            }

            if (!result)
                e.Cancel = true;

            // The check is synchronous, so a completed task satisfies the async event signature.
            return Task.FromResult<object>(null);
        }
    }
}
