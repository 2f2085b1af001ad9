/*
 * Edits one VoorstelStatusModel. BeforeShow either loads the model by MainId or creates a new one,
 * wraps it in an EditController, and hooks SaveAsync to a generic save through IVoorstelStatusRepo
 * and ValidateAsync to EditControllerValidate. OK and Cancel defer to the base form's Ok and
 * Cancel. The text and check boxes have BindByName set, while the colour button writes
 * model.vs_forecolor directly.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using RegelneefShared;
using WelveVio;
using SoltaZa;
using Regelneef;

namespace Regelneef
{
    public class FormVoorstelStatusEdit : FormAppBase2
    {
        private IVoorstelStatusRepo repo;
        /// <summary>
        /// The model is null until BeforeShow runs. The save handler and psbForeColor_Click both
        /// depend on it being set.
        /// </summary>
        private VoorstelStatusModel model;
        private LabelControl lblVs_oms;
        private OurButton psbOk;
        private OurTextEdit sleVs_oms;
        private OurCheckBox chbVs_actief;
        private LabelControl label2;
        private LabelControl label3;
        private OurCheckBox chbVs_statistiek;
        private OurButton psbForeColor;
        private LabelControl lblForeColor;
        private LabelControl labelControl1;
        private OurButton psbCancel;
        private System.ComponentModel.IContainer components = null;

        public FormVoorstelStatusEdit()
        {
            this.InitializeComponent();
            this.repo = AppRoot.Get<IVoorstelStatusRepo>();
            // This is the string the list form registers for refresh messages.
            this.BroadcastString = "VOORSTELSTATUS";
            base.UserPermString = "FORMVOORSTELSTATUS";
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (this.components != null)
                {
                    this.components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormVoorstelStatusEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleVs_oms = new WelveVio.OurTextEdit();
            this.lblVs_oms = new DevExpress.XtraEditors.LabelControl();
            this.chbVs_actief = new WelveVio.OurCheckBox();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.chbVs_statistiek = new WelveVio.OurCheckBox();
            this.psbForeColor = new WelveVio.OurButton();
            this.lblForeColor = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleVs_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleVs_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbVs_actief.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbVs_statistiek.Properties)).BeginInit();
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
            // sleVs_oms
            // 
            this.sleVs_oms.BindByName = true;
            resources.ApplyResources(this.sleVs_oms, "sleVs_oms");
            this.sleVs_oms.Name = "sleVs_oms";
            this.sleVs_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleVs_oms.Properties.AutoHeight")));
            // 
            // lblVs_oms
            // 
            resources.ApplyResources(this.lblVs_oms, "lblVs_oms");
            this.lblVs_oms.Name = "lblVs_oms";
            // 
            // chbVs_actief
            // 
            this.chbVs_actief.BindByName = true;
            resources.ApplyResources(this.chbVs_actief, "chbVs_actief");
            this.chbVs_actief.Name = "chbVs_actief";
            this.chbVs_actief.Properties.Caption = resources.GetString("chbVs_actief.Properties.Caption");
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // chbVs_statistiek
            // 
            this.chbVs_statistiek.BindByName = true;
            resources.ApplyResources(this.chbVs_statistiek, "chbVs_statistiek");
            this.chbVs_statistiek.Name = "chbVs_statistiek";
            this.chbVs_statistiek.Properties.Caption = resources.GetString("chbVs_statistiek.Properties.Caption");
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
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // FormVoorstelStatusEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbForeColor);
            this.Controls.Add(this.lblForeColor);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.chbVs_statistiek);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.chbVs_actief);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblVs_oms);
            this.Controls.Add(this.sleVs_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormVoorstelStatusEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleVs_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleVs_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbVs_actief.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbVs_statistiek.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbForeColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await base.Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {
            // A positive MainId loads the stored record. Any other value, such as -1 from the list
            // form's New button, gives a new empty model.
            if (base.MainId > 0)
                model = await this.repo.GetItem(base.MainId);
            else
                model = new VoorstelStatusModel();
            // The cast requires the model to derive from ObservableObject. Otherwise it throws
            // InvalidCastException.
            base.EditController = new EditController((ObservableObject)(model));

            // The lambda reads this.model when it runs, so any colour change made before saving is
            // included.
            base.EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await base.EditController.GenericSaveToRepoAsync<VoorstelStatusModel, IVoorstelStatusRepo>(
                    this.model,
                    this.repo,
                    saveEvents);
            };
            base.EditController.ValidateAsync += this.EditControllerValidate;
            if (base.IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Voorstelstatus);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Voorstelstatus);
                // The stored ARGB value is shown only when editing. In append mode the label keeps
                // its designer colour until the user picks one.
                this.lblForeColor.ForeColor = System.Drawing.Color.FromArgb(model.vs_forecolor);
            }

            if (!base.IsAppend)
            {
                // For view-only access the form disables its controls, hides OK, and turns Cancel
                // into a close button.
                if (base.UserPermItem.View)
                {
                    base.DisableControls(this);
                    this.psbOk.Visible = false;
                    this.psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Voorstelstatus);
                }
            }
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await base.Ok();
        }

        private Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            Boolean goOn = true;
            // Whitespace counts as empty: "   " trims to "", which shows the required-field
            // message, focuses the box, and cancels the save.
            if (sleVs_oms.Text.Trim() == "")
            {
                goOn = false;
                OF.InfoBox(this.Text,base.FieldRequiredMsg(this.lblVs_oms.Text));
                this.sleVs_oms.Focus();
            }

            if (goOn == false)
                e.Cancel = true;

            // The check is synchronous, so a completed task is returned.
            return Task.FromResult<object>(null);
        }

        private void psbForeColor_Click(object sender, EventArgs e)
        {
            System.Windows.Forms.ColorDialog dialog = new System.Windows.Forms.ColorDialog();
            dialog.AllowFullOpen = true;
            dialog.SolidColorOnly = false;
            // The dialog starts from the current preview colour. Cancelling it leaves both the
            // label and the model unchanged.
            dialog.Color = this.lblForeColor.ForeColor;
            if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.lblForeColor.ForeColor = dialog.Color;
                // ToArgb packs the colour into the int that the list grid decodes again with
                // Color.FromArgb.
                this.model.vs_forecolor = lblForeColor.ForeColor.ToArgb();
            }
        }
    }
}
