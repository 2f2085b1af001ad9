/*
 * Edit dialog for one PlaatsingEvalModel record with a single required text field. Before the form
 * shows, BeforeShow loads the record by MainId or creates a new one. It then hands the record to
 * an EditController whose save delegates to the repository and whose validation rejects blank
 * text. It also sets the caption for append, edit or view-only mode.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;

using RegelneefShared;
using WelveVio;
using SoltaZa;


namespace Regelneef
{
    public class FormPlaatsingEvalEdit : FormAppBase2
    {

        /// <summary>
        /// Resolved once in the constructor, then used both to load in BeforeShow and by the save
        /// handler.
        /// </summary>
        IPlaatsingEvalRepo repo; 
        /// <summary>
        /// Assigned in BeforeShow and shared by the EditController and the save lambda, so it is
        /// null until the form is about to show.
        /// </summary>
        PlaatsingEvalModel model;

        public FormPlaatsingEvalEdit()
        {
            InitializeComponent();

            this.repo = AppRoot.Get<IPlaatsingEvalRepo>();

            BroadcastString = "PLAATSINGEVAL";
            UserPermString = "FORMPLAATSINGEVAL";

        }

        LabelControl lblPv_oms;
        OurButton psbOk;
        OurTextEdit slePv_oms;
        OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPlaatsingEvalEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.slePv_oms = new WelveVio.OurTextEdit();
            this.lblPv_oms = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePv_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePv_oms.Properties)).BeginInit();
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
            // slePv_oms
            // 
            this.slePv_oms.BindByName = true;
            resources.ApplyResources(this.slePv_oms, "slePv_oms");
            this.slePv_oms.Name = "slePv_oms";
            this.slePv_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slePv_oms.Properties.AutoHeight")));
            // 
            // lblPv_oms
            // 
            resources.ApplyResources(this.lblPv_oms, "lblPv_oms");
            this.lblPv_oms.Name = "lblPv_oms";
            // 
            // FormPlaatsingEvalEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblPv_oms);
            this.Controls.Add(this.slePv_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormPlaatsingEvalEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePv_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePv_oms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }


        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // A MainId of zero or less means a new record, so nothing is fetched.
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new PlaatsingEvalModel();

            this.EditController = new EditController(model);
            this.EditController.SaveAsync += async (object saveSender, EditController.OperationEventArgs saveEvents) =>
            {
                await this.EditController.GenericSaveToRepoAsync<PlaatsingEvalModel, IPlaatsingEvalRepo>(model, repo, saveEvents);
            };
            this.EditController.ValidateAsync += EditControllerValidate;

            if (IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Evaluatietekst); 
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Evaluatietekst); 
            }

            // For an existing record with View permission, this replaces the edit caption set just
            // above with a read-only one, hides Ok and relabels Cancel.
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);

                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;

                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Evaluatietekst); 
                }
            }

        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            var foo = await AppClass.Instance.AppLists.GetPlaatsingEvalList();
            // The list is emptied before Ok is awaited, whatever Ok then does.
            foo.Clear();
            await Ok();
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            bool ok = true;

            // Whitespace counts as empty: "   " trims to "" and fails.
            if (slePv_oms.Text.Trim() == "")
            {
                ok = false;
                WelveVio.OF.InfoBox(this.Text, FieldRequiredMsg(lblPv_oms.Text));
                slePv_oms.Focus();
            }

            // Setting Cancel tells the caller to stop the operation; the returned task is always
            // already completed.
            if (!ok)
                e.Cancel = true;

            return Task.FromResult<object>(null);
        }


    }
}
