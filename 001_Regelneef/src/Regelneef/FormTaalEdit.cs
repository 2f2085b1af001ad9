/*
 * Edits a single TaalModel, whose only field on screen is the description in sleTa_oms. BeforeShow
 * loads the record for a positive MainId or starts a blank one, wraps it in an EditController and
 * attaches the save and validate handlers. The OK and Cancel buttons pass control to the base
 * form's Ok and Cancel. BroadcastString "TAAL" is the key that FormTaal's grid listens for.
 */
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public class FormTaalEdit : FormAppBase2
    {
        private ITaalRepo repo;
        private TaalModel model;
        private DevExpress.XtraEditors.LabelControl lblTa_oms;
        private WelveVio.OurButton psbOk;
        private WelveVio.OurTextEdit sleTa_oms;
        private WelveVio.OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        public FormTaalEdit()
        {
            InitializeComponent();

            repo = AppRoot.Get<ITaalRepo>();
            BroadcastString = "TAAL";
            UserPermString = "FORMTAAL";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormTaalEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleTa_oms = new WelveVio.OurTextEdit();
            this.lblTa_oms = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTa_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTa_oms.Properties)).BeginInit();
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
            // sleTa_oms
            // 
            this.sleTa_oms.BindByName = true;
            resources.ApplyResources(this.sleTa_oms, "sleTa_oms");
            this.sleTa_oms.Name = "sleTa_oms";
            this.sleTa_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleTa_oms.Properties.AutoHeight")));
            // 
            // lblTa_oms
            // 
            resources.ApplyResources(this.lblTa_oms, "lblTa_oms");
            this.lblTa_oms.Name = "lblTa_oms";
            // 
            // FormTaalEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblTa_oms);
            this.Controls.Add(this.sleTa_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormTaalEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTa_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTa_oms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private async void psbCancel_Click(object sender, System.EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, System.EventArgs e)
        {
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new TaalModel();

            EditController = new EditController(model as ObservableObject);
            // The handler is attached here, after model is set, so the lambda saves the same
            // instance that was given to the controller.
            EditController.SaveAsync += new EditController.SaveEventHandlerAsync(async (object saveSender, EditController.OperationEventArgs saveEvents) =>
            {
                await EditController.GenericSaveToRepoAsync(model, repo, saveEvents);
            });
            EditController.ValidateAsync += EditControllerValidate;

            if (IsAppend)
            {
                Text = StringFactory.Invoeren(SoltaZaStrings.Taal);
            }
            else
            {
                Text = StringFactory.Wijzigen(SoltaZaStrings.Taal);
            }

            // An existing record opened with view-only rights gets all controls disabled, no OK
            // button, a close caption on Cancel and a consulting title, which replaces the title
            // set just above.
            if (IsAppend == false)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.Taal);
                }
            }
        }

        private async void psbOk_Click(object sender, System.EventArgs e)
        {
            await Ok();
        }

        private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool valid = true;

            // A blank or whitespace-only description fails validation. The user is told which
            // field is required, focus moves to that field, and setting e.Cancel reports the
            // failure to the caller.
            if (sleTa_oms.Text.Trim() == "")
            {
                valid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblTa_oms.Text));
                sleTa_oms.Focus();
            }

            if (valid == false)
                e.Cancel = true;

            return Task.FromResult((object)null);
        }
    }
}
