/*
 * Edit dialog for a single CheckDateTypeModel whose only input is its description. BeforeShow
 * either loads the record for MainId or creates a new one stamped with the table the form was
 * built for. It then wires the EditController's save and validate hooks and switches to read-only
 * for view-only users. The OK and Cancel buttons hand off to the base class's Ok and Cancel. These
 * in turn run EditControllerValidate and EditControllerSave through the controller.
 */
using DevExpress.XtraEditors;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System.ComponentModel;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormCheckDateTypeEdit : FormAppBase2
    {
        ICheckDateRepo repo;
        CheckDateTypeModel model;
        /// <summary>
        /// This is used only for new records, to fill ct_ta_id so the record appears in the
        /// FormCheckDateType list that was filtered by the same value.
        /// </summary>
        Tables table;

        private OurButton psbOk;
        private OurButton psbCancel;
        private LabelControl lblCt_oms;
        private OurTextEdit sleCt_oms; private IContainer components = null;

        public FormCheckDateTypeEdit(Tables table)
        {
            InitializeComponent();
            this.table = table;
            repo = AppRoot.Get<ICheckDateRepo>();
            BroadcastString = "CHECKDATETYPE";
            // It uses the same permission key as FormCheckDateType, so both forms follow one set
            // of rights.
            UserPermString = "FORMCHECKDATETYPE";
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

        private async Task BeforeShow(object sender, System.EventArgs e)
        {
            // A positive id loads the existing record. Zero or below, such as the -1 sent by the
            // list's new button, starts a blank model.
            if (MainId > 0)
                model = await repo.GetCheckDateTypeItem(MainId);
            else
                model = new CheckDateTypeModel();

            // The controller is built on the model only after the model has been loaded or
            // created. The save and validate handlers are attached before the user can press OK.
            EditController = new EditController(model);
            EditController.SaveAsync += EditControllerSave;
            EditController.ValidateAsync += EditControllerValidate;

            if (EditController.IsNew)
            {
                model.ct_ta_id = (int)table;
                Text = StringFactory.Invoeren(SoltaZaStrings.ControledatumSoort);
            }
            else
                Text = StringFactory.Wijzigen(SoltaZaStrings.ControledatumSoort);

            // Read-only mode applies only to existing records (not IsAppend) for users with View
            // rights. It disables all controls, hides OK, and renames Cancel to Sluiten.
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    Text = StringFactory.Raadplegen(SoltaZaStrings.ControledatumSoort);
                }
            }
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCheckDateTypeEdit));
            psbOk = new OurButton();
            psbCancel = new OurButton();
            sleCt_oms = new OurTextEdit();
            lblCt_oms = new LabelControl();
            ((ISupportInitialize)(psbOk)).BeginInit();
            ((ISupportInitialize)(psbCancel)).BeginInit();
            ((ISupportInitialize)(sleCt_oms)).BeginInit();
            ((ISupportInitialize)(sleCt_oms.Properties)).BeginInit();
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
            // sleCt_oms
            // 
            sleCt_oms.BindByName = true;
            resources.ApplyResources(sleCt_oms, "sleCt_oms");
            sleCt_oms.Name = "sleCt_oms";
            sleCt_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleCt_oms.Properties.AutoHeight")));
            sleCt_oms.Properties.Mask.EditMask = resources.GetString("sleCt_oms.Properties.Mask.EditMask");
            sleCt_oms.Properties.NullValuePrompt = resources.GetString("sleCt_oms.Properties.NullValuePrompt");
            // 
            // lblCt_oms
            // 
            resources.ApplyResources(lblCt_oms, "lblCt_oms");
            lblCt_oms.Name = "lblCt_oms";
            // 
            // FormCheckDateTypeEdit
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(lblCt_oms);
            Controls.Add(sleCt_oms);
            Controls.Add(psbCancel);
            Controls.Add(psbOk);
            Name = "FormCheckDateTypeEdit";
            OurBeforeShow += BeforeShow;
            ((ISupportInitialize)(psbOk)).EndInit();
            ((ISupportInitialize)(psbCancel)).EndInit();
            ((ISupportInitialize)(sleCt_oms.Properties)).EndInit();
            ((ISupportInitialize)(sleCt_oms)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        private async void psbCancel_Click(object sender, System.EventArgs e)
        {
            await Cancel();
        }

        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            var succeeded = false;
            EditController controller = sender as EditController;

            if (controller.IsNew)
                succeeded = await repo.InsertCheckDateType(model) > -1;
            else
                succeeded = await repo.UpdateCheckDateType(model);

            e.OperationSucceeded = succeeded;
        }

        private async void psbOk_Click(object sender, System.EventArgs e)
        {
            await Ok();
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            var isValid = true;

            // Whitespace-only input is treated as empty. The user is told which field is required,
            // focus moves to it, and e.Cancel blocks the save.
            if (sleCt_oms.Text.Trim() == "")
            {
                isValid = false;
                OF.InfoBox(Text, FieldRequiredMsg(lblCt_oms.Text));
                sleCt_oms.Focus();
            }

            if (!isValid)
                e.Cancel = true;

            // The check is synchronous, so the handler returns an already completed task to meet
            // the async signature.
            return Task.FromResult<object>(null);
        }
    }
}
