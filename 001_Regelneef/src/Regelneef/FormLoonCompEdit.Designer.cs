using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.Utils;
using DevExpress.XtraBars;
using System;
using System.Linq;
using System.Windows.Forms;
using RegelneefShared;
using SoltaZa;
using WelveVio;

namespace Regelneef
{
    partial class FormLoonCompEdit
    {
        private RegelneefShared.ILoonCompRepo repo;
        private LoonCompModel model;

        private OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblLc_oms;
        private OurTextEdit sleLc_oms;
        private OurTextEdit sleLc_code;
        private DevExpress.XtraEditors.LabelControl lblLc_code;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraEditors.LabelControl lblLp_oms;
        private OurTextEditNum sleLc_loonbedrag;
        private OurTextEditNum sleLc_factbedrag;
        private LabelControl label6;
        private OurTextEdit sleLc_eenheidoms;
        private OurButtonEdit slbLp_oms;
        private OurCheckBox chbLc_slapend;
        private OurButton psbCancel;


        /// <summary>
        /// Vereiste ontwerpervariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Vereiste methode voor ontwerpondersteuning.
        /// Wijzig de inhoud van deze methode niet met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLoonCompEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblLc_oms = new DevExpress.XtraEditors.LabelControl();
            this.sleLc_oms = new WelveVio.OurTextEdit();
            this.sleLc_code = new WelveVio.OurTextEdit();
            this.lblLc_code = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.lblLp_oms = new DevExpress.XtraEditors.LabelControl();
            this.sleLc_loonbedrag = new WelveVio.OurTextEditNum();
            this.sleLc_factbedrag = new WelveVio.OurTextEditNum();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.sleLc_eenheidoms = new WelveVio.OurTextEdit();
            this.slbLp_oms = new WelveVio.OurButtonEdit();
            this.chbLc_slapend = new WelveVio.OurCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_loonbedrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_loonbedrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_factbedrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_factbedrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_eenheidoms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_eenheidoms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbLp_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbLp_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbLc_slapend.Properties)).BeginInit();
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
            // lblLc_oms
            // 
            resources.ApplyResources(this.lblLc_oms, "lblLc_oms");
            this.lblLc_oms.Name = "lblLc_oms";
            // 
            // sleLc_oms
            // 
            this.sleLc_oms.BindByName = true;
            resources.ApplyResources(this.sleLc_oms, "sleLc_oms");
            this.sleLc_oms.Name = "sleLc_oms";
            this.sleLc_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleLc_oms.Properties.AutoHeight")));
            // 
            // sleLc_code
            // 
            this.sleLc_code.BindByName = true;
            resources.ApplyResources(this.sleLc_code, "sleLc_code");
            this.sleLc_code.Name = "sleLc_code";
            this.sleLc_code.Properties.AutoHeight = ((bool)(resources.GetObject("sleLc_code.Properties.AutoHeight")));
            // 
            // lblLc_code
            // 
            resources.ApplyResources(this.lblLc_code, "lblLc_code");
            this.lblLc_code.Name = "lblLc_code";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // lblLp_oms
            // 
            resources.ApplyResources(this.lblLp_oms, "lblLp_oms");
            this.lblLp_oms.Name = "lblLp_oms";
            // 
            // sleLc_loonbedrag
            // 
            this.sleLc_loonbedrag.BindByName = true;
            resources.ApplyResources(this.sleLc_loonbedrag, "sleLc_loonbedrag");
            this.sleLc_loonbedrag.EmptyIsNull = false;
            this.sleLc_loonbedrag.Name = "sleLc_loonbedrag";
            this.sleLc_loonbedrag.Properties.AutoHeight = ((bool)(resources.GetObject("sleLc_loonbedrag.Properties.AutoHeight")));
            this.sleLc_loonbedrag.Properties.Mask.EditMask = resources.GetString("sleLc_loonbedrag.Properties.Mask.EditMask");
            this.sleLc_loonbedrag.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleLc_loonbedrag.Properties.Mask.MaskType")));
            this.sleLc_loonbedrag.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleLc_loonbedrag.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleLc_loonbedrag.ZeroIsNull = false;
            // 
            // sleLc_factbedrag
            // 
            this.sleLc_factbedrag.BindByName = true;
            resources.ApplyResources(this.sleLc_factbedrag, "sleLc_factbedrag");
            this.sleLc_factbedrag.EmptyIsNull = false;
            this.sleLc_factbedrag.Name = "sleLc_factbedrag";
            this.sleLc_factbedrag.Properties.AutoHeight = ((bool)(resources.GetObject("sleLc_factbedrag.Properties.AutoHeight")));
            this.sleLc_factbedrag.Properties.Mask.EditMask = resources.GetString("sleLc_factbedrag.Properties.Mask.EditMask");
            this.sleLc_factbedrag.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleLc_factbedrag.Properties.Mask.MaskType")));
            this.sleLc_factbedrag.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleLc_factbedrag.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleLc_factbedrag.ZeroIsNull = false;
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // sleLc_eenheidoms
            // 
            this.sleLc_eenheidoms.BindByName = true;
            resources.ApplyResources(this.sleLc_eenheidoms, "sleLc_eenheidoms");
            this.sleLc_eenheidoms.Name = "sleLc_eenheidoms";
            this.sleLc_eenheidoms.Properties.AutoHeight = ((bool)(resources.GetObject("sleLc_eenheidoms.Properties.AutoHeight")));
            // 
            // slbLp_oms
            // 
            this.slbLp_oms.BindByName = true;
            resources.ApplyResources(this.slbLp_oms, "slbLp_oms");
            this.slbLp_oms.InlineDeleteKeyEnabled = true;
            this.slbLp_oms.Name = "slbLp_oms";
            this.slbLp_oms.OurReadOnly = true;
            this.slbLp_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbLp_oms.Properties.AutoHeight")));
            editorButtonImageOptions1.EnableTransparency = false;
            this.slbLp_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbLp_oms.Properties.Buttons"))), resources.GetString("slbLp_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbLp_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbLp_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbLp_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbLp_oms.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject3, serializableAppearanceObject4, serializableAppearanceObject5, serializableAppearanceObject6, resources.GetString("slbLp_oms.Properties.Buttons6"), resources.GetObject("slbLp_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbLp_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbLp_oms.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbLp_oms.Properties.Buttons10"))))});
            this.slbLp_oms.Properties.ReadOnly = true;
            this.slbLp_oms.SelectedId = -1;
            this.slbLp_oms.SelectedIdList = "";
            this.slbLp_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbLp_oms_ButtonClick);
            // 
            // chbLc_slapend
            // 
            this.chbLc_slapend.BindByName = true;
            resources.ApplyResources(this.chbLc_slapend, "chbLc_slapend");
            this.chbLc_slapend.Name = "chbLc_slapend";
            this.chbLc_slapend.Properties.Caption = resources.GetString("chbLc_slapend.Properties.Caption");
            // 
            // FormLoonCompEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chbLc_slapend);
            this.Controls.Add(this.slbLp_oms);
            this.Controls.Add(this.sleLc_eenheidoms);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.sleLc_factbedrag);
            this.Controls.Add(this.sleLc_loonbedrag);
            this.Controls.Add(this.lblLp_oms);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.sleLc_code);
            this.Controls.Add(this.lblLc_code);
            this.Controls.Add(this.sleLc_oms);
            this.Controls.Add(this.lblLc_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormLoonCompEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            this.OurAfterShow += new WelveVio.FormBase2.OurAfterShowEventHandler(this.FormLoonCompEdit_OurAfterShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_loonbedrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_loonbedrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_factbedrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_factbedrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_eenheidoms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLc_eenheidoms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbLp_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbLp_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbLc_slapend.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private async void psbCancel_Click(object sender, EventArgs e)
        {
            await Cancel();
        }

        private async System.Threading.Tasks.Task BeforeShow(object sender, EventArgs e)
        {

            // Get the requested item
            if (MainId > 0)
                model = await repo.GetItem(MainId);
            else
                model = new LoonCompModel();

            // Now create an ECO and give it the model
            EditController = new SoltaZa.EditController(model);

            // Give the ECO the SaveAsync handler
            EditController.SaveAsync += async (saveSender, saveEvents) =>
            {
                await EditController.GenericSaveToRepoAsync<LoonCompModel, ILoonCompRepo>(model, repo, saveEvents);
            };

            // Validate
            EditController.ValidateAsync += EditControllerValidate;

            if (IsAppend)
            {
                this.Text = StringFactory.Invoeren(SoltaZaStrings.Looncomponent);
            }
            else
            {
                this.Text = StringFactory.Wijzigen(SoltaZaStrings.Looncomponent);
            }

            if (!IsAppend)
            {
                if (UserPermItem.View)
                {
                    DisableControls(this);
                    psbOk.Visible = false;
                    psbCancel.Text = SoltaZaStrings.Sluiten;
                    this.Text = StringFactory.Raadplegen(SoltaZaStrings.Looncomponent);
                }
            }

        }

        private async void psbOk_Click(object sender, EventArgs e)
        {
            await Ok();
        }

        /// <summary>
        /// invoke validations and error/warning handling
        /// </summary>
        private System.Threading.Tasks.Task EditControllerValidate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            bool validated = true;

            if (validated && this.sleLc_oms.Text.Trim() == "")
            {
                validated = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblLc_oms.Text));
                this.sleLc_oms.Focus();
            }

            if (validated && this.sleLc_code.Text.Trim() == "")
            {
                validated = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblLc_code.Text));
                this.sleLc_code.Focus();
            }

            if (validated && this.slbLp_oms.Text.Trim() == "")
            {
                validated = false;
                OF.InfoBox(this.Text, FieldRequiredMsg(lblLp_oms.Text));
                this.slbLp_oms.Focus();
            }

            if (!validated) e.Cancel = true;

            return System.Threading.Tasks.Task.FromResult(default(object));

        }


        private async void slbLp_oms_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (e.Button.Kind == DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis)
            {
                FormLoonCompPer newForm = new FormLoonCompPer();

                newForm.EnableSelection(false);
                newForm.SetTarget(AppClass.Instance.FormAppShellInstance, CurrentScreen);
                newForm.Center();
                newForm.IsModal = true;
                await newForm.Show();
                if (newForm.SelectionIsMade)
                {
                    var model = newForm.GetSelectedList<LoonCompPerModel>().FirstOrDefault();

                    if (model != null)
                    {
                        this.model.lc_lp_id = model.lp_id;
                        this.slbLp_oms.Text = model.lp_oms;
                        this.model.lp_oms = model.lp_oms;
                        CheckEenheidOms();
                    }
                    CheckEenheidOms();
                }
            }

        }

        private void CheckEenheidOms()
        {
            if (this.slbLp_oms.Text.ToUpper() == "EENHEID")
            {
                this.sleLc_eenheidoms.Enabled = true;
                if (this.slbLp_oms.Focused)
                    System.Windows.Forms.SendKeys.Send("{Tab}");
            }
            else
            {
                this.sleLc_eenheidoms.Enabled = false;
                if (this.slbLp_oms.Text.Length > 0)
                {
                    this.sleLc_eenheidoms.Text = "";
                    this.model.lc_eenheidoms = "";
                }
            }
        }

        private void FormLoonCompEdit_OurAfterShow(object sender, EventArgs e)
        {
            CheckEenheidOms();
        }
    }
}
