/*
 * Edits a web-form record with a description, a URL and a linked export profile. BeforeShow loads
 * the record by MainId, or creates a new one, then wraps it in an EditController and attaches the
 * async save and validate handlers. The OK and Cancel buttons go through the base Ok and Cancel
 * methods. Validation requires all three fields and reports only the first empty one. The profile
 * is chosen in a modal FormUzkExportProfile, whose selection is written into both the model and
 * the button edit. Save inserts or updates depending on whether the controller treats the model as
 * new.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors.Controls;
using RegelneefShared;
using WelveVio;
using SoltaZa;

namespace Regelneef
{
    public class FormWebFormEdit : FormAppBase2
    {
        private IDiversenRepo repo;
        /// <summary>
        /// Assigned only in BeforeShow, so the save handler and the profile picker rely on
        /// BeforeShow having run first.
        /// </summary>
        private WebFormModel model;

        private DevExpress.XtraEditors.LabelControl lblWf_oms;
        private OurButton psbOk;
        private OurTextEdit sleWf_oms;
        private DevExpress.XtraEditors.LabelControl lblWf_url;
        private OurTextEdit sleWf_url;
        private DevExpress.XtraEditors.LabelControl lblUp_oms;
        private OurButtonEdit slbUp_oms;
        private OurButton psbCancel;
        private IContainer components = null;

        public FormWebFormEdit()
        {
            InitializeComponent();
            repo = AppRoot.Get<IDiversenRepo>();
            this.BroadcastString = "WEBFORM";
            this.UserPermString = "FORMFILIAAL";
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWebFormEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleWf_oms = new WelveVio.OurTextEdit();
            this.lblWf_oms = new DevExpress.XtraEditors.LabelControl();
            this.lblWf_url = new DevExpress.XtraEditors.LabelControl();
            this.sleWf_url = new WelveVio.OurTextEdit();
            this.lblUp_oms = new DevExpress.XtraEditors.LabelControl();
            this.slbUp_oms = new WelveVio.OurButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWf_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWf_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWf_url.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWf_url)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUp_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUp_oms)).BeginInit();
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
            // sleWf_oms
            // 
            this.sleWf_oms.BindByName = true;
            resources.ApplyResources(this.sleWf_oms, "sleWf_oms");
            this.sleWf_oms.Name = "sleWf_oms";
            this.sleWf_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleWf_oms.Properties.AutoHeight")));
            this.sleWf_oms.Properties.MaskSettings.Set("mask", null);
            this.sleWf_oms.Properties.NullValuePrompt = resources.GetString("sleWf_oms.Properties.NullValuePrompt");
            // 
            // lblWf_oms
            // 
            resources.ApplyResources(this.lblWf_oms, "lblWf_oms");
            this.lblWf_oms.Name = "lblWf_oms";
            // 
            // lblWf_url
            // 
            resources.ApplyResources(this.lblWf_url, "lblWf_url");
            this.lblWf_url.Name = "lblWf_url";
            // 
            // sleWf_url
            // 
            this.sleWf_url.BindByName = true;
            resources.ApplyResources(this.sleWf_url, "sleWf_url");
            this.sleWf_url.Name = "sleWf_url";
            this.sleWf_url.Properties.AutoHeight = ((bool)(resources.GetObject("sleWf_url.Properties.AutoHeight")));
            this.sleWf_url.Properties.MaskSettings.Set("mask", null);
            this.sleWf_url.Properties.NullValuePrompt = resources.GetString("sleWf_url.Properties.NullValuePrompt");
            // 
            // lblUp_oms
            // 
            resources.ApplyResources(this.lblUp_oms, "lblUp_oms");
            this.lblUp_oms.Name = "lblUp_oms";
            // 
            // slbUp_oms
            // 
            this.slbUp_oms.BindByName = true;
            this.slbUp_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbUp_oms, "slbUp_oms");
            this.slbUp_oms.Name = "slbUp_oms";
            this.slbUp_oms.OurReadOnly = true;
            this.slbUp_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbUp_oms.Properties.AutoHeight")));
            editorButtonImageOptions1.EnableTransparency = false;
            this.slbUp_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbUp_oms.Properties.Buttons"))), resources.GetString("slbUp_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbUp_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbUp_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbUp_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbUp_oms.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbUp_oms.Properties.Buttons6"), resources.GetObject("slbUp_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbUp_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbUp_oms.Properties.Buttons9"))))});
            this.slbUp_oms.Properties.ReadOnly = true;
            this.slbUp_oms.Properties.ShowNullValuePrompt = ((DevExpress.XtraEditors.ShowNullValuePromptOptions)(((DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorFocused | DevExpress.XtraEditors.ShowNullValuePromptOptions.EditorReadOnly) 
            | DevExpress.XtraEditors.ShowNullValuePromptOptions.NullValue)));
            this.slbUp_oms.SelectedId = -1;
            this.slbUp_oms.SelectedIdList = "";
            this.slbUp_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbUp_oms_ButtonClick);
            // 
            // FormWebFormEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.slbUp_oms);
            this.Controls.Add(this.lblUp_oms);
            this.Controls.Add(this.lblWf_url);
            this.Controls.Add(this.sleWf_url);
            this.Controls.Add(this.lblWf_oms);
            this.Controls.Add(this.sleWf_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormWebFormEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWf_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWf_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWf_url.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleWf_url)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUp_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUp_oms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await this.Cancel();
        }

        private async System.Threading.Tasks.Task BeforeShow(object sender, EventArgs e)
        {
            // Any MainId of 0 or less, such as -1 from a "new" caller, gives an empty WebFormModel
            // instead of a lookup.
            if (this.MainId > 0)
                model = await repo.GetWebFormItem(this.MainId);
            else
                model = new WebFormModel();

            // The controller is built only after the model exists, and the handlers are attached
            // to this controller instance.
            this.EditController = new EditController(model);

            this.EditController.SaveAsync += EditControllerSave;
            this.EditController.ValidateAsync += EditControllerValidate;

            if (this.EditController.IsNew)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Webformulier);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Webformulier);
            }

            // The read-only layout applies only when the form is not appending and the user has
            // view rights. In that case all controls are disabled, OK is hidden and Cancel becomes
            // Close.
            if (!this.IsAppend)
            {
                if (this.UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Webformulier);
                }
            }
        }

        private async System.Threading.Tasks.Task EditControllerSave(object sender, EditController.OperationEventArgs e)
        {
            var succeeded = false;
            var controller = sender as SoltaZa.EditController;
            // The insert returns a number, and anything above -1 counts as success: 0 or 57
            // succeed, -1 fails. The update returns a bool directly.
            if (controller.IsNew)
                succeeded = (await repo.InsertWebForm(model)) > -1;
            else
                succeeded = await repo.UpdateWebForm(model);
            e.OperationSucceeded = succeeded;
        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await this.Ok();
        }

        private System.Threading.Tasks.Task EditControllerValidate(object sender, CancelEventArgs e)
        {
            var isOk = true;

            // Because this is an else-if chain, only the first empty field is reported and
            // focused. If both description and URL are empty, only the description is reported.
            if (sleWf_oms.Text.IsNullOrWhiteSpace())
            {
                isOk = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblWf_oms.Text));
                sleWf_oms.Focus();
            }
            else if (isOk && sleWf_url.Text.IsNullOrWhiteSpace())
            {
                isOk = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblWf_url.Text));
                sleWf_url.Focus();
            }
            else if (isOk && slbUp_oms.Text.IsNullOrWhiteSpace())
            {
                isOk = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblUp_oms.Text));
                slbUp_oms.Focus();
            }

            // Setting Cancel tells the controller that validation failed. The check runs
            // synchronously, so an already completed task is returned.
            if (!isOk)
                e.Cancel = true;
            return System.Threading.Tasks.Task.FromResult<object>(null);
        }

        private async void slbUp_oms_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Only a button of kind Close opens the picker. Other button kinds are ignored here.
            if (e.Button.Kind == ButtonPredefines.Close)
            {
                var newForm = new FormUzkExportProfile();
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, this.CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                // Showing the picker as modal and awaiting Show means SelectionIsMade is read only
                // after the picker has closed.
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    // Only the first selected profile is used. Its up_oms also goes into
                    // slbUp_oms.Text, which is the field the validation checks.
                    var selectedList = newForm.GetSelectedList<UzkExportProfileModel>();
                    UzkExportProfileModel selectedItem = selectedList.FirstOrDefault();
                    model.wf_up_id = selectedItem.up_id;
                    slbUp_oms.Text = selectedItem.up_oms;
                    model.up_oms = selectedItem.up_oms;
                }
            }
        }
    }
}
