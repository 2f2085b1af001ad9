namespace Regelneef
{
    partial class FormUzkPlaatsingLooncompMultiEdit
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
            if (disposing && (components != null))
            {
                components.Dispose();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkPlaatsingLooncompMultiEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            this.psbStart = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.lblPlaatsingCount = new DevExpress.XtraEditors.LabelControl();
            this.lblUren = new DevExpress.XtraEditors.LabelControl();
            this.lblAddInfo = new DevExpress.XtraEditors.LabelControl();
            this.rdbAdd = new WelveVio.OurCheckBox();
            this.rdbDelete = new WelveVio.OurCheckBox();
            this.lblDeleteInfo = new DevExpress.XtraEditors.LabelControl();
            this.psbLooncompSelect = new WelveVio.OurButton();
            this.lblLooncomponent = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.sleEenheidOms = new WelveVio.OurTextEdit();
            this.slbLooncompPer = new WelveVio.OurButtonEdit();
            this.sleAantalAuto = new WelveVio.OurTextEditNum();
            this.sleLoonBedrag = new WelveVio.OurTextEditNum();
            this.sleFactBedrag = new WelveVio.OurTextEditNum();
            ((System.ComponentModel.ISupportInitialize)(this.psbStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbAdd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbDelete.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbLooncompSelect)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEenheidOms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEenheidOms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbLooncompPer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbLooncompPer.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAantalAuto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAantalAuto.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLoonBedrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLoonBedrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFactBedrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFactBedrag.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // psbStart
            // 
            resources.ApplyResources(this.psbStart, "psbStart");
            this.psbStart.Name = "psbStart";
            this.psbStart.Click += new System.EventHandler(this.psbStart_Click);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // lblPlaatsingCount
            // 
            this.lblPlaatsingCount.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblPlaatsingCount.Appearance.Font")));
            this.lblPlaatsingCount.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblPlaatsingCount, "lblPlaatsingCount");
            this.lblPlaatsingCount.Name = "lblPlaatsingCount";
            // 
            // lblUren
            // 
            resources.ApplyResources(this.lblUren, "lblUren");
            this.lblUren.Name = "lblUren";
            // 
            // lblAddInfo
            // 
            resources.ApplyResources(this.lblAddInfo, "lblAddInfo");
            this.lblAddInfo.Name = "lblAddInfo";
            // 
            // rdbAdd
            // 
            this.rdbAdd.BindByName = false;
            resources.ApplyResources(this.rdbAdd, "rdbAdd");
            this.rdbAdd.Name = "rdbAdd";
            this.rdbAdd.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdbAdd.Properties.Appearance.Font")));
            this.rdbAdd.Properties.Appearance.Options.UseFont = true;
            this.rdbAdd.Properties.Caption = resources.GetString("rdbAdd.Properties.Caption");
            this.rdbAdd.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(((DevExpress.XtraEditors.Controls.CheckStyles.Style3D | DevExpress.XtraEditors.Controls.CheckStyles.Html) 
            | DevExpress.XtraEditors.Controls.CheckStyles.XP)));
            this.rdbAdd.Properties.RadioGroupIndex = 2;
            this.rdbAdd.TabStop = false;
            this.rdbAdd.CheckedChanged += new System.EventHandler(this.rdbAdd_CheckedChanged);
            // 
            // rdbDelete
            // 
            this.rdbDelete.BindByName = false;
            resources.ApplyResources(this.rdbDelete, "rdbDelete");
            this.rdbDelete.Name = "rdbDelete";
            this.rdbDelete.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdbDelete.Properties.Appearance.Font")));
            this.rdbDelete.Properties.Appearance.Options.UseFont = true;
            this.rdbDelete.Properties.Caption = resources.GetString("rdbDelete.Properties.Caption");
            this.rdbDelete.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(((DevExpress.XtraEditors.Controls.CheckStyles.Style3D | DevExpress.XtraEditors.Controls.CheckStyles.Html) 
            | DevExpress.XtraEditors.Controls.CheckStyles.XP)));
            this.rdbDelete.Properties.RadioGroupIndex = 2;
            this.rdbDelete.TabStop = false;
            this.rdbDelete.CheckedChanged += new System.EventHandler(this.rdbDelete_CheckedChanged);
            // 
            // lblDeleteInfo
            // 
            resources.ApplyResources(this.lblDeleteInfo, "lblDeleteInfo");
            this.lblDeleteInfo.Name = "lblDeleteInfo";
            // 
            // psbLooncompSelect
            // 
            resources.ApplyResources(this.psbLooncompSelect, "psbLooncompSelect");
            this.psbLooncompSelect.Name = "psbLooncompSelect";
            this.psbLooncompSelect.Click += new System.EventHandler(this.psbLooncompSelect_ClickAsync);
            // 
            // lblLooncomponent
            // 
            this.lblLooncomponent.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblLooncomponent.Appearance.Font")));
            this.lblLooncomponent.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblLooncomponent, "lblLooncomponent");
            this.lblLooncomponent.Name = "lblLooncomponent";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // sleEenheidOms
            // 
            this.sleEenheidOms.BindByName = true;
            resources.ApplyResources(this.sleEenheidOms, "sleEenheidOms");
            this.sleEenheidOms.Name = "sleEenheidOms";
            this.sleEenheidOms.Properties.AutoHeight = ((bool)(resources.GetObject("sleEenheidOms.Properties.AutoHeight")));
            this.sleEenheidOms.Properties.MaxLength = 6;
            // 
            // slbLooncompPer
            // 
            this.slbLooncompPer.BindByName = true;
            this.slbLooncompPer.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbLooncompPer, "slbLooncompPer");
            this.slbLooncompPer.Name = "slbLooncompPer";
            this.slbLooncompPer.OurReadOnly = true;
            this.slbLooncompPer.Properties.AutoHeight = ((bool)(resources.GetObject("slbLooncompPer.Properties.AutoHeight")));
            editorButtonImageOptions2.EnableTransparency = false;
            this.slbLooncompPer.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbLooncompPer.Properties.Buttons"))), resources.GetString("slbLooncompPer.Properties.Buttons1"), ((int)(resources.GetObject("slbLooncompPer.Properties.Buttons2"))), ((bool)(resources.GetObject("slbLooncompPer.Properties.Buttons3"))), ((bool)(resources.GetObject("slbLooncompPer.Properties.Buttons4"))), ((bool)(resources.GetObject("slbLooncompPer.Properties.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("slbLooncompPer.Properties.Buttons6"), resources.GetObject("slbLooncompPer.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbLooncompPer.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbLooncompPer.Properties.Buttons9"))))});
            this.slbLooncompPer.Properties.ReadOnly = true;
            this.slbLooncompPer.SelectedId = -1;
            this.slbLooncompPer.SelectedIdList = "";
            this.slbLooncompPer.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbLooncompPer_ButtonClick);
            // 
            // sleAantalAuto
            // 
            this.sleAantalAuto.BindByName = true;
            resources.ApplyResources(this.sleAantalAuto, "sleAantalAuto");
            this.sleAantalAuto.EmptyIsNull = false;
            this.sleAantalAuto.Name = "sleAantalAuto";
            this.sleAantalAuto.Properties.AutoHeight = ((bool)(resources.GetObject("sleAantalAuto.Properties.AutoHeight")));
            this.sleAantalAuto.Properties.Mask.EditMask = resources.GetString("sleAantalAuto.Properties.Mask.EditMask");
            this.sleAantalAuto.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAantalAuto.Properties.Mask.MaskType")));
            this.sleAantalAuto.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleAantalAuto.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleAantalAuto.ZeroIsNull = false;
            // 
            // sleLoonBedrag
            // 
            this.sleLoonBedrag.BindByName = true;
            resources.ApplyResources(this.sleLoonBedrag, "sleLoonBedrag");
            this.sleLoonBedrag.EmptyIsNull = false;
            this.sleLoonBedrag.Name = "sleLoonBedrag";
            this.sleLoonBedrag.Properties.AutoHeight = ((bool)(resources.GetObject("sleLoonBedrag.Properties.AutoHeight")));
            this.sleLoonBedrag.Properties.Mask.EditMask = resources.GetString("sleLoonBedrag.Properties.Mask.EditMask");
            this.sleLoonBedrag.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleLoonBedrag.Properties.Mask.MaskType")));
            this.sleLoonBedrag.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleLoonBedrag.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleLoonBedrag.ZeroIsNull = false;
            // 
            // sleFactBedrag
            // 
            this.sleFactBedrag.BindByName = true;
            resources.ApplyResources(this.sleFactBedrag, "sleFactBedrag");
            this.sleFactBedrag.EmptyIsNull = false;
            this.sleFactBedrag.Name = "sleFactBedrag";
            this.sleFactBedrag.Properties.AutoHeight = ((bool)(resources.GetObject("sleFactBedrag.Properties.AutoHeight")));
            this.sleFactBedrag.Properties.Mask.EditMask = resources.GetString("sleFactBedrag.Properties.Mask.EditMask");
            this.sleFactBedrag.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleFactBedrag.Properties.Mask.MaskType")));
            this.sleFactBedrag.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleFactBedrag.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleFactBedrag.ZeroIsNull = false;
            // 
            // FormUzkPlaatsingLooncompMultiEdit
            // 
            this.AcceptButton = this.psbStart;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.sleFactBedrag);
            this.Controls.Add(this.sleLoonBedrag);
            this.Controls.Add(this.sleAantalAuto);
            this.Controls.Add(this.slbLooncompPer);
            this.Controls.Add(this.sleEenheidOms);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.lblLooncomponent);
            this.Controls.Add(this.psbLooncompSelect);
            this.Controls.Add(this.lblDeleteInfo);
            this.Controls.Add(this.rdbDelete);
            this.Controls.Add(this.rdbAdd);
            this.Controls.Add(this.lblAddInfo);
            this.Controls.Add(this.lblUren);
            this.Controls.Add(this.lblPlaatsingCount);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbStart);
            this.Name = "FormUzkPlaatsingLooncompMultiEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbAdd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbDelete.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbLooncompSelect)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEenheidOms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleEenheidOms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbLooncompPer.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbLooncompPer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAantalAuto.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAantalAuto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLoonBedrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLoonBedrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFactBedrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFactBedrag)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WelveVio.OurButton psbStart;
        private WelveVio.OurButton psbClose;
        private DevExpress.XtraEditors.LabelControl lblPlaatsingCount;
        private DevExpress.XtraEditors.LabelControl lblUren;
        private DevExpress.XtraEditors.LabelControl lblAddInfo;
        private WelveVio.OurCheckBox rdbAdd;
        private WelveVio.OurCheckBox rdbDelete;
        private DevExpress.XtraEditors.LabelControl lblDeleteInfo;
        private WelveVio.OurButton psbLooncompSelect;
        private DevExpress.XtraEditors.LabelControl lblLooncomponent;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private WelveVio.OurTextEdit sleEenheidOms;
        private WelveVio.OurButtonEdit slbLooncompPer;
        private WelveVio.OurTextEditNum sleAantalAuto;
        private WelveVio.OurTextEditNum sleLoonBedrag;
        private WelveVio.OurTextEditNum sleFactBedrag;
    }
}
