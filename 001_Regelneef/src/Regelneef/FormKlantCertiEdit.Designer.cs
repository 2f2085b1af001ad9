using System.ComponentModel;
using DevExpress.XtraEditors;
using WelveVio;

namespace Regelneef
{
    partial class FormKlantCertiEdit
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKlantCertiEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.psbOk = new OurButton();
            this.psbCancel = new OurButton();
            this.lblCr_oms = new LabelControl();
            this.label3 = new LabelControl();
            this.slbCr_oms = new OurButtonEdit();
            this.sleKc_geldigtot = new OurDateEdit();

            ((ISupportInitialize)this.psbOk).BeginInit();
            ((ISupportInitialize)this.psbCancel).BeginInit();
            ((ISupportInitialize)this.slbCr_oms).BeginInit();
            ((ISupportInitialize)this.slbCr_oms.Properties).BeginInit();
            ((ISupportInitialize)this.sleKc_geldigtot).BeginInit();
            ((ISupportInitialize)this.sleKc_geldigtot.Properties.CalendarTimeProperties).BeginInit();
            ((ISupportInitialize)this.sleKc_geldigtot.Properties).BeginInit();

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
            // lblCr_oms
            // 
            resources.ApplyResources(this.lblCr_oms, "lblCr_oms");
            this.lblCr_oms.Name = "lblCr_oms";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // slbCr_oms
            // 
            this.slbCr_oms.BindByName = true;
            this.slbCr_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbCr_oms, "slbCr_oms");
            this.slbCr_oms.Name = "slbCr_oms";
            this.slbCr_oms.OurReadOnly = true;
            this.slbCr_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbCr_oms.Properties.AutoHeight")));
            editorButtonImageOptions1.EnableTransparency = false;
            this.slbCr_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbCr_oms.Properties.Buttons"))), resources.GetString("slbCr_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbCr_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbCr_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbCr_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbCr_oms.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbCr_oms.Properties.Buttons6"), resources.GetObject("slbCr_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbCr_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbCr_oms.Properties.Buttons9"))))});
            this.slbCr_oms.Properties.ReadOnly = true;
            this.slbCr_oms.SelectedId = -1;
            this.slbCr_oms.SelectedIdList = "";
            this.slbCr_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbCr_oms_ButtonClick);
            // 
            // sleKc_geldigtot
            // 
            this.sleKc_geldigtot.BindByName = true;
            resources.ApplyResources(this.sleKc_geldigtot, "sleKc_geldigtot");
            this.sleKc_geldigtot.Name = "sleKc_geldigtot";
            this.sleKc_geldigtot.OurReadOnly = false;
            this.sleKc_geldigtot.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleKc_geldigtot.Properties.Buttons"))))});
            this.sleKc_geldigtot.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleKc_geldigtot.Properties.CalendarTimeProperties.Buttons"))))});
            this.sleKc_geldigtot.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleKc_geldigtot.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleKc_geldigtot.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleKc_geldigtot.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleKc_geldigtot.Properties.Mask.EditMask = resources.GetString("sleKc_geldigtot.Properties.Mask.EditMask");
            this.sleKc_geldigtot.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleKc_geldigtot.Properties.Mask.MaskType")));
            this.sleKc_geldigtot.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleKc_geldigtot.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleKc_geldigtot.Properties.ShowWeekNumbers = true;
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.sleKc_geldigtot);
            this.Controls.Add(this.slbCr_oms);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblCr_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormKlantCertiEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);

            ((ISupportInitialize)this.psbOk).EndInit();
            ((ISupportInitialize)this.psbCancel).EndInit();
            ((ISupportInitialize)this.slbCr_oms.Properties).EndInit();
            ((ISupportInitialize)this.slbCr_oms).EndInit();
            ((ISupportInitialize)this.sleKc_geldigtot.Properties.CalendarTimeProperties).EndInit();
            ((ISupportInitialize)this.sleKc_geldigtot.Properties).EndInit();
            ((ISupportInitialize)this.sleKc_geldigtot).EndInit();

            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private OurButton psbOk;
        private LabelControl lblCr_oms;
        private LabelControl label3;
        private OurButtonEdit slbCr_oms;
        private OurDateEdit sleKc_geldigtot;
        private OurButton psbCancel;
    }
}
