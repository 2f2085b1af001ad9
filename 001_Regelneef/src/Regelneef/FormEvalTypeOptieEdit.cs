/*
 * Edits one option record of an evaluation type, held in an EvalTypeOptieModel. Before the form
 * shows, BeforeShow loads the record by MainId, or creates a new one tied to eo_et_id. It then
 * wraps the model in an EditController whose save and validate events are handled here. The OK and
 * Cancel buttons pass control to the base class's Ok and Cancel. The colour button writes the
 * picked colour straight into the same model that the save handler sends to the repository.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Mask;
using DevExpress.XtraGrid.Views.Grid;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Regelneef
{
    public class FormEvalTypeOptieEdit : FormAppBase2
    {
        #region Vars, etc.

        private IEvalRepo repo;
        /// <summary>
        /// Shared by BeforeShow, the save handler and the colour button, so all of them work on the
        /// same instance.
        /// </summary>
        private EvalTypeOptieModel model;
        /// <summary>
        /// Parent id copied into a new model; it is read only when MainId is not positive, so a
        /// caller appending a record must set it before the form is shown.
        /// </summary>
        public int eo_et_id;

        private WelveVio.OurButton psbOk;
        private WelveVio.OurTextEdit sleEo_oms;
        private WelveVio.OurTextEditNum sleEo_order;
        private DevExpress.XtraEditors.LabelControl lblEo_order;
        private DevExpress.XtraEditors.LabelControl lblEo_oms;
        private WelveVio.OurButton psbKleur;
        private DevExpress.XtraEditors.LabelControl lblColor;
        private DevExpress.XtraEditors.LabelControl lblColorCaption;
        private WelveVio.OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        #endregion

        public FormEvalTypeOptieEdit()
        {
            InitializeComponent();
            this.repo = AppRoot.Get<IEvalRepo>();

            // Required for broadcasting datachanges to other users.
            this.BroadcastString = "EVALTYPEOPTIE";

            // Required for authorisation. The indicated string is one 
            //  from AppConstants or AppConstants2.
            this.UserPermString = "FORMEVALTYPE";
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEvalTypeOptieEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleEo_oms = new WelveVio.OurTextEdit();
            this.sleEo_order = new WelveVio.OurTextEditNum();
            this.lblEo_order = new DevExpress.XtraEditors.LabelControl();
            this.lblEo_oms = new DevExpress.XtraEditors.LabelControl();
            this.psbKleur = new WelveVio.OurButton();
            this.lblColor = new DevExpress.XtraEditors.LabelControl();
            this.lblColorCaption = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEo_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEo_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEo_order)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEo_order.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbKleur)).BeginInit();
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
            // sleEo_oms
            // 
            this.sleEo_oms.BindByName = true;
            resources.ApplyResources(this.sleEo_oms, "sleEo_oms");
            this.sleEo_oms.Name = "sleEo_oms";
            this.sleEo_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleEo_oms.Properties.AutoHeight")));
            // 
            // sleEo_order
            // 
            this.sleEo_order.BindByName = true;
            this.sleEo_order.EmptyIsNull = false;
            resources.ApplyResources(this.sleEo_order, "sleEo_order");
            this.sleEo_order.Name = "sleEo_order";
            this.sleEo_order.Properties.AutoHeight = ((bool)(resources.GetObject("sleEo_order.Properties.AutoHeight")));
            this.sleEo_order.Properties.Mask.EditMask = resources.GetString("sleEo_order.Properties.Mask.EditMask");
            this.sleEo_order.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleEo_order.Properties.Mask.MaskType")));
            this.sleEo_order.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleEo_order.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleEo_order.ZeroIsNull = false;
            // 
            // lblEo_order
            // 
            resources.ApplyResources(this.lblEo_order, "lblEo_order");
            this.lblEo_order.Name = "lblEo_order";
            // 
            // lblEo_oms
            // 
            resources.ApplyResources(this.lblEo_oms, "lblEo_oms");
            this.lblEo_oms.Name = "lblEo_oms";
            // 
            // psbKleur
            // 
            this.psbKleur.Appearance.Options.UseTextOptions = true;
            this.psbKleur.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.psbKleur, "psbKleur");
            this.psbKleur.Name = "psbKleur";
            this.psbKleur.Click += new System.EventHandler(this.psbKleur_Click);
            // 
            // lblColor
            // 
            this.lblColor.Appearance.BackColor = System.Drawing.Color.White;
            this.lblColor.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.lblColor, "lblColor");
            this.lblColor.Name = "lblColor";
            // 
            // lblColorCaption
            // 
            resources.ApplyResources(this.lblColorCaption, "lblColorCaption");
            this.lblColorCaption.Name = "lblColorCaption";
            // 
            // FormEvalTypeOptieEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblColorCaption);
            this.Controls.Add(this.psbKleur);
            this.Controls.Add(this.lblColor);
            this.Controls.Add(this.lblEo_oms);
            this.Controls.Add(this.sleEo_oms);
            this.Controls.Add(this.sleEo_order);
            this.Controls.Add(this.lblEo_order);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormEvalTypeOptieEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEo_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEo_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEo_order.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEo_order)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbKleur)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Click handlers must return void, so async void is used to await the base Ok and Cancel
        /// tasks.
        /// </summary>
        private async void psbOk_Click(object sender, EventArgs e) => await base.Ok();
        private async void psbCancel_Click(object sender, EventArgs e) => await base.Cancel();

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Retrieve the item to edit and create a new editController with it.
            if (this.MainId > 0) model = await this.repo.GetEvalTypeOptieItem(this.MainId);
            else
            {
                // A MainId of zero or less means a new record, which gets only its parent id
                // filled in.
                model = new EvalTypeOptieModel();
                model.eo_et_id = eo_et_id;
            }

            // The controller is created on each show, after the model exists, so it always refers
            // to the current model.
            this.EditController = new EditController(model);

            // Set eventHandlers for editController.
            this.EditController.SaveAsync += EditControllerSave;
            this.EditController.ValidateAsync += EditControllerValidate;

            // Depending on the edit mode the form caption is set.
            if (this.IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.GradatieByEvaluatiePunt);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.GradatieByEvaluatiePunt);
                // Only existing records take the label colour from the stored ARGB value; a new
                // record keeps the white label set in InitializeComponent.
                lblColor.BackColor = Color.FromArgb(model.eo_kleur);
            }

            // Redesign form according to userPermissions
            if (UserPermItem.View)
            {
                // With view-only permission the form becomes read-only: OK is hidden, Cancel
                // becomes a close button, and this caption replaces the one set above.
                base.DisableControls(this);
                psbOk.Visible = false;
                psbCancel.Text = SoltaZaStrings.Sluiten;
                this.Text = StringFactory.Raadplegen(SoltaZaStrings.GradatieByEvaluatiePunt);
            }
        }

        // The editcontroller Save event.
        private async Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            // An insert counts as successful when the repository returns a value above -1; an
            // update reports success as a bool.
            bool succeeded = false;
            EditController controller = sender as EditController;

            // Insert or update the record.
            if (controller.IsNew) succeeded = await repo.InsertEvalTypeOptie(model) > -1;
            else succeeded = await repo.UpdateEvalTypeOptie(model);

            // If something went wrong cancel operation.
            e.OperationSucceeded = succeeded;
        }

        // The editcontroller Validate event.
        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            // Checks run in order and stop at the first empty field, so only one message is shown
            // and focus lands on that field.
            bool proceed = true;

            // Required fields must be filled in.
            if (proceed && this.sleEo_oms.Text.Trim() == "")
            {
                proceed = false;
                OF.InfoBox(this.Text, base.FieldRequiredMsg(lblEo_oms.Text));
                this.sleEo_oms.Focus();
            }

            if (proceed && this.sleEo_order.Text.Trim() == "")
            {
                proceed = false;
                OF.InfoBox(this.Text, base.FieldRequiredMsg(lblEo_order.Text));
                this.sleEo_order.Focus();
            }

            // Setting Cancel reports the failed validation back to the controller.
            if (!proceed) e.Cancel = true;
            // The handler does no asynchronous work but must return a Task, so it returns an
            // already completed one.
            return Task.FromResult<object>(null);
        }

        private void psbKleur_Click(object sender, EventArgs e)
        {
            var colorDialog = new ColorDialog();
            colorDialog.AllowFullOpen = false;
            colorDialog.SolidColorOnly = true;
            // The dialog opens on the colour currently shown in the label.
            colorDialog.Color = this.lblColor.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                this.lblColor.BackColor = colorDialog.Color;
                // The colour is stored as a signed ARGB int; for example, opaque red (FF FF 00 00)
                // is stored as -65536.
                this.model.eo_kleur = this.lblColor.BackColor.ToArgb();
            }
        }
    }
}
