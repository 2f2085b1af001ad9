/*
 * Edits one request status: a required description, an active flag and a foreground colour stored
 * as an ARGB integer. When the form is shown, it loads the record for a positive MainId or starts
 * a new model. It then wraps the model in an EditController and subscribes the validate and save
 * handlers. The OK and Cancel buttons go through the base form's Ok and Cancel. The colour button
 * writes straight into the shared model. An existing record opened with view permission is shown
 * with disabled controls, no OK button and a close caption.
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
    public class FormAanvraagStatusEdit : FormAppBase2
    {
        private IContainer components = null;

        private IAanvraagStatusRepo repo;

        /// <summary>
        /// This is assigned in BeforeShow and shared by the save handler and the colour button,
        /// which changes it before any save.
        /// </summary>
        private AanvraagStatusModel model;

        private LabelControl lblAs_oms;

        private OurButton psbOk;

        private OurTextEdit sleAs_oms;

        private LabelControl label2;

        private OurCheckBox chbAs_actief;

        private LabelControl label3;

        private OurButton psbForeColor;

        private LabelControl lblForeColor;

        private OurButton psbCancel;

        public FormAanvraagStatusEdit() {
            this.InitializeComponent();

            repo = AppRoot.Get<IAanvraagStatusRepo>();

            this.BroadcastString = "AANVRAAGSTATUS";
            this.UserPermString = "FORMAANVRAAGSTATUS";
        }

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAanvraagStatusEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleAs_oms = new WelveVio.OurTextEdit();
            this.lblAs_oms = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.chbAs_actief = new WelveVio.OurCheckBox();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.psbForeColor = new WelveVio.OurButton();
            this.lblForeColor = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAs_actief.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbForeColor)).BeginInit();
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
            // sleAs_oms
            // 
            this.sleAs_oms.BindByName = true;
            resources.ApplyResources(this.sleAs_oms, "sleAs_oms");
            this.sleAs_oms.Name = "sleAs_oms";
            this.sleAs_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleAs_oms.Properties.AutoHeight")));
            // 
            // lblAs_oms
            // 
            resources.ApplyResources(this.lblAs_oms, "lblAs_oms");
            this.lblAs_oms.Name = "lblAs_oms";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // chbAs_actief
            // 
            this.chbAs_actief.BindByName = true;
            resources.ApplyResources(this.chbAs_actief, "chbAs_actief");
            this.chbAs_actief.Name = "chbAs_actief";
            this.chbAs_actief.Properties.Caption = resources.GetString("chbAs_actief.Properties.Caption");
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // psbForeColor
            // 
            this.psbForeColor.Appearance.Options.UseTextOptions = true;
            this.psbForeColor.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            resources.ApplyResources(this.psbForeColor, "psbForeColor");
            this.psbForeColor.Name = "psbForeColor";
            this.psbForeColor.Click += new System.EventHandler(this.psbForeColor_Click);
            // 
            // lblForeColor
            // 
            this.lblForeColor.Appearance.BackColor = System.Drawing.Color.White;
            this.lblForeColor.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.lblForeColor, "lblForeColor");
            this.lblForeColor.Name = "lblForeColor";
            // 
            // FormAanvraagStatusEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbForeColor);
            this.Controls.Add(this.lblForeColor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chbAs_actief);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblAs_oms);
            this.Controls.Add(this.sleAs_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormAanvraagStatusEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAs_actief.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbForeColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private async void psbCancel_Click(object sender, EventArgs e) {
            await this.Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // Zero or a negative id, such as the -1 the list form passes for new, creates an empty
            // model instead of reading from the repository.
            if (this.MainId > 0)
                model = await repo.GetItem(this.MainId);
            else
                model = new AanvraagStatusModel();

            // The controller wraps the same model instance that the colour button edits, so colour
            // changes reach the save.
            this.EditController = new EditController(model);

            EditController.SaveAsync += EditController_Save; ;

            EditController.ValidateAsync += EditControllerValidate;

            if (this.IsAppend) {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Aanvraagstatus);
            }
            else {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Aanvraagstatus);
                // The stored integer is turned back into a colour, for example -16777216 gives
                // opaque black (0xFF000000). New records keep the label's designer colour.
                this.lblForeColor.ForeColor = System.Drawing.Color.FromArgb(model.as_forecolor);
            }

            if (!this.IsAppend) {
                // View permission on an existing record makes the form read-only. Appending is
                // never restricted this way.
                if (this.UserPermItem.View) {
                    this.DisableControls(this);
                    this.psbOk.Visible = false;
                    this.psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Aanvraagstatus);
                }
            }
        }

        private async void psbOk_Click(object sender, EventArgs e) {
            await this.Ok();
        }

        private async Task EditController_Save(object sender, EditController.OperationEventArgs e) {
            await this.EditController.GenericSaveToRepoAsync<AanvraagStatusModel, IAanvraagStatusRepo>(model, this.repo, e);
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e) {
            bool result = true;

            // The text is trimmed, so a description of only spaces counts as empty, gets the
            // required-field message and puts focus back on the box.
            if (sleAs_oms.Text.Trim() == "") {
                result = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(this.lblAs_oms.Text));
                sleAs_oms.Focus();
            }

            if (!result)
                e.Cancel = true;

            // No asynchronous work happens here, so a completed task is returned.
            return Task.FromResult<object>(null);
        }

        private void psbForeColor_Click(object sender, EventArgs e) {
            var cd = new ColorDialog();
            cd.AllowFullOpen = false;
            cd.SolidColorOnly = true;
            cd.Color = this.lblForeColor.ForeColor;
            if (cd.ShowDialog() == DialogResult.OK) {
                this.lblForeColor.ForeColor = cd.Color;
                // ToArgb keeps the alpha channel, so BeforeShow's FromArgb gives back the same
                // colour.
                this.model.as_forecolor = this.lblForeColor.ForeColor.ToArgb();
            }
        }
    }
}
