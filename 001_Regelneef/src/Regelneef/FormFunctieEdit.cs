/*
 * Edits one function record. BeforeShow loads the record from the repository when MainId is
 * positive, or starts an empty model otherwise. It then wraps the model in an EditController,
 * whose save hook writes the model back through the same repo and whose validate hook checks the
 * required fields. The read-only group field is set by picking a group in a FormFunctieGroep
 * opened from its ellipsis button, which writes the chosen id and description into the shared
 * model. With view-only permission the form becomes a read-only consult screen.
 */
using DevExpress.XtraEditors;
using SoltaZa;
using System;
using System.Collections.Generic;
using System.Text;
using RegelneefShared;
using System.Threading.Tasks;
using System.Windows.Forms;
using WelveVio;

namespace Regelneef
{
    public class FormFunctieEdit : FormAppBase2
    {
        private DevExpress.XtraEditors.LabelControl lblFu_Oms;
        private DevExpress.XtraEditors.LabelControl lblFu_Code;
        private OurButton psbOk;
        private OurTextEdit sleFu_Oms;
        private OurTextEdit sleFu_Code;
        private DevExpress.XtraEditors.LabelControl lblFu_ReadCode;
        private OurTextEdit sleFu_ReadCode;
        private OurButtonEdit slbFg_oms;
        private DevExpress.XtraEditors.LabelControl lblFg_oms;
        private OurCheckBox chbFu_slapend;
        private OurButton psbCancel;

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Taken from AppRoot once per form; BeforeShow loads through it and the save hook writes
        /// through it.
        /// </summary>
        private IFunctieRepo repo;
        /// <summary>
        /// Shared by the EditController, the save hook and the group picker; it stays null until
        /// BeforeShow has run.
        /// </summary>
        private FunctieModel model;

        public FormFunctieEdit()
        {
            InitializeComponent();
            UserPermString = "FORMFUNCTIE";
            repo = AppRoot.Get<IFunctieRepo>();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFunctieEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            psbOk = new OurButton();
            psbCancel = new OurButton();
            sleFu_Oms = new OurTextEdit();
            sleFu_Code = new OurTextEdit();
            lblFu_Oms = new DevExpress.XtraEditors.LabelControl();
            lblFu_Code = new DevExpress.XtraEditors.LabelControl();
            lblFu_ReadCode = new DevExpress.XtraEditors.LabelControl();
            sleFu_ReadCode = new OurTextEdit();
            slbFg_oms = new OurButtonEdit();
            lblFg_oms = new DevExpress.XtraEditors.LabelControl();
            chbFu_slapend = new OurCheckBox();
            ((System.ComponentModel.ISupportInitialize)psbOk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleFu_Oms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleFu_Oms.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleFu_Code).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleFu_Code.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleFu_ReadCode).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleFu_ReadCode.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slbFg_oms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slbFg_oms.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chbFu_slapend.Properties).BeginInit();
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
            // sleFu_Oms
            // 
            sleFu_Oms.BindByName = true;
            resources.ApplyResources(sleFu_Oms, "sleFu_Oms");
            sleFu_Oms.Name = "sleFu_Oms";
            sleFu_Oms.Properties.AutoHeight = (bool)resources.GetObject("sleFu_Oms.Properties.AutoHeight");
            // 
            // sleFu_Code
            // 
            sleFu_Code.BindByName = true;
            resources.ApplyResources(sleFu_Code, "sleFu_Code");
            sleFu_Code.Name = "sleFu_Code";
            sleFu_Code.Properties.AutoHeight = (bool)resources.GetObject("sleFu_Code.Properties.AutoHeight");
            sleFu_Code.Properties.CharacterCasing = CharacterCasing.Upper;
            // 
            // lblFu_Oms
            // 
            resources.ApplyResources(lblFu_Oms, "lblFu_Oms");
            lblFu_Oms.Name = "lblFu_Oms";
            // 
            // lblFu_Code
            // 
            resources.ApplyResources(lblFu_Code, "lblFu_Code");
            lblFu_Code.Name = "lblFu_Code";
            // 
            // lblFu_ReadCode
            // 
            resources.ApplyResources(lblFu_ReadCode, "lblFu_ReadCode");
            lblFu_ReadCode.Name = "lblFu_ReadCode";
            // 
            // sleFu_ReadCode
            // 
            sleFu_ReadCode.BindByName = true;
            resources.ApplyResources(sleFu_ReadCode, "sleFu_ReadCode");
            sleFu_ReadCode.Name = "sleFu_ReadCode";
            sleFu_ReadCode.Properties.AutoHeight = (bool)resources.GetObject("sleFu_ReadCode.Properties.AutoHeight");
            sleFu_ReadCode.Properties.CharacterCasing = CharacterCasing.Upper;
            // 
            // slbFg_oms
            // 
            slbFg_oms.BindByName = true;
            slbFg_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(slbFg_oms, "slbFg_oms");
            slbFg_oms.Name = "slbFg_oms";
            slbFg_oms.OurReadOnly = true;
            slbFg_oms.Properties.AutoHeight = (bool)resources.GetObject("slbFg_oms.Properties.AutoHeight");
            editorButtonImageOptions1.EnableTransparency = false;
            slbFg_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbFg_oms.Properties.Buttons"), resources.GetString("slbFg_oms.Properties.Buttons1"), (int)resources.GetObject("slbFg_oms.Properties.Buttons2"), (bool)resources.GetObject("slbFg_oms.Properties.Buttons3"), (bool)resources.GetObject("slbFg_oms.Properties.Buttons4"), (bool)resources.GetObject("slbFg_oms.Properties.Buttons5"), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbFg_oms.Properties.Buttons6"), resources.GetObject("slbFg_oms.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbFg_oms.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbFg_oms.Properties.Buttons9")) });
            slbFg_oms.Properties.ReadOnly = true;
            slbFg_oms.SelectedId = -1;
            slbFg_oms.SelectedIdList = "";
            slbFg_oms.ButtonClick += slbFg_oms_ButtonClick;
            // 
            // lblFg_oms
            // 
            resources.ApplyResources(lblFg_oms, "lblFg_oms");
            lblFg_oms.Name = "lblFg_oms";
            // 
            // chbFu_slapend
            // 
            chbFu_slapend.BindByName = true;
            resources.ApplyResources(chbFu_slapend, "chbFu_slapend");
            chbFu_slapend.Name = "chbFu_slapend";
            chbFu_slapend.Properties.Caption = resources.GetString("chbFu_slapend.Properties.Caption");
            // 
            // FormFunctieEdit
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(chbFu_slapend);
            Controls.Add(lblFg_oms);
            Controls.Add(slbFg_oms);
            Controls.Add(lblFu_ReadCode);
            Controls.Add(sleFu_ReadCode);
            Controls.Add(sleFu_Code);
            Controls.Add(sleFu_Oms);
            Controls.Add(lblFu_Code);
            Controls.Add(lblFu_Oms);
            Controls.Add(psbCancel);
            Controls.Add(psbOk);
            Name = "FormFunctieEdit";
            OurBeforeShow += BeforeShow;
            ((System.ComponentModel.ISupportInitialize)psbOk).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleFu_Oms.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleFu_Oms).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleFu_Code.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleFu_Code).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleFu_ReadCode.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleFu_ReadCode).EndInit();
            ((System.ComponentModel.ISupportInitialize)slbFg_oms.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)slbFg_oms).EndInit();
            ((System.ComponentModel.ISupportInitialize)chbFu_slapend.Properties).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async Task BeforeShow(object sender, EventArgs e)
        {

            // Zero or a negative MainId is treated as a new record and gives a fresh, empty model
            // instead of a repository lookup.
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new FunctieModel();
            EditController = new EditController(model);
            // The handler captures the form's model and repo fields, so saving writes whatever the
            // picker and the bound editors have put into that same model.
            EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await EditController.GenericSaveToRepoAsync<FunctieModel, IFunctieRepo>(model, repo, saveEvents);
            };

            EditController.ValidateAsync += EditControllerValidate;

            this.BroadcastString = "FUNCTIE";

            // The title is chosen from IsNew first; the permission check below may replace it with
            // the consult title.
            if (EditController.IsNew)
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Functie);
            else
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Functie);

            // Read-only mode applies when the form is not in append mode and the user has View
            // permission: every control is disabled, OK is hidden, and Cancel is relabelled to
            // close.
            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Functie);
                }
            }
        }

        private Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The checks run in order, description first and then group, and the second is skipped
            // once the first fails. Only one message box appears, and focus lands on the first
            // empty field.
            bool passed = true;

            // Because of Trim, text made only of spaces counts as empty.
            if (sleFu_Oms.Text.Trim() == "")
            {
                passed = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblFu_Oms.Text));
                sleFu_Oms.Focus();
            }

            if ((passed) && (slbFg_oms.Text.Trim() == ""))
            {
                passed = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblFg_oms.Text));
                slbFg_oms.Focus();
            }

            // Setting Cancel on the event args is what tells the EditController to stop the save.
            if (!passed)
                e.Cancel = true;


            // The checks are synchronous, so a completed task is returned to fit the async handler
            // signature.
            return Task.FromResult<object>(null);
        }

        private async void slbFg_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the ellipsis button opens the picker; any other button kind does nothing here.
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormFunctieGroep newForm;
                newForm = new FormFunctieGroep();
                newForm.SetTarget((System.Windows.Forms.Form)AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.EnableSelection(false);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                // If the picker closes without a selection, the model keeps its previous group.
                if (newForm.SelectionIsMade)
                {
                    // Only the first selected entry is used; its id and description go into the
                    // model that the save hook writes.
                    FunctieGroepModel selectedItem = newForm.GetSelectedList<FunctieGroepModel>()[0];
                    model.fu_fg_id = selectedItem.fg_id;
                    model.fg_oms = selectedItem.fg_oms;
                }
            }

        }
    }
}
