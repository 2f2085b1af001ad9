namespace Regelneef
{
    partial class FormAutoSchadeEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAutoSchadeEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblAs_schadeDatum = new DevExpress.XtraEditors.LabelControl();
            this.lblKs_oms = new DevExpress.XtraEditors.LabelControl();
            this.lblAs_schadeOms = new DevExpress.XtraEditors.LabelControl();
            this.sleAs_schadeDatum = new WelveVio.OurDateEdit();
            this.sleAs_schadeOms = new WelveVio.OurTextEdit();
            this.slbUk_naaminit = new WelveVio.OurButtonEdit();
            this.sleAs_schadeAan = new WelveVio.OurTextEdit();
            this.lblAs_schadeAan = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sleAs_reparatieDatum = new WelveVio.OurDateEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.sleAs_verhaalbaar = new WelveVio.OurCheckBox();
            this.psbDocLink_Cert = new CtrlDocLinkButton();
            this.psbFindDriver = new WelveVio.OurButton();
            this.lblKenteken = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_schadeDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_schadeDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_schadeDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_schadeOms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_schadeOms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUk_naaminit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUk_naaminit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_schadeAan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_schadeAan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_reparatieDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_reparatieDatum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_reparatieDatum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_verhaalbaar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFindDriver)).BeginInit();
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
            // lblAs_schadeDatum
            // 
            resources.ApplyResources(this.lblAs_schadeDatum, "lblAs_schadeDatum");
            this.lblAs_schadeDatum.Name = "lblAs_schadeDatum";
            // 
            // lblKs_oms
            // 
            resources.ApplyResources(this.lblKs_oms, "lblKs_oms");
            this.lblKs_oms.Name = "lblKs_oms";
            // 
            // lblAs_schadeOms
            // 
            resources.ApplyResources(this.lblAs_schadeOms, "lblAs_schadeOms");
            this.lblAs_schadeOms.Name = "lblAs_schadeOms";
            // 
            // sleAs_schadeDatum
            // 
            this.sleAs_schadeDatum.BindByName = true;
            resources.ApplyResources(this.sleAs_schadeDatum, "sleAs_schadeDatum");
            this.sleAs_schadeDatum.Name = "sleAs_schadeDatum";
            this.sleAs_schadeDatum.OurReadOnly = false;
            this.sleAs_schadeDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleAs_schadeDatum.Properties.Buttons"))))});
            this.sleAs_schadeDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAs_schadeDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleAs_schadeDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAs_schadeDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleAs_schadeDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAs_schadeDatum.Properties.Mask.EditMask = resources.GetString("sleAs_schadeDatum.Properties.Mask.EditMask");
            this.sleAs_schadeDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAs_schadeDatum.Properties.Mask.MaskType")));
            this.sleAs_schadeDatum.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.sleAs_schadeDatum.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.sleAs_schadeDatum.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.sleAs_schadeDatum.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleAs_schadeDatum.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleAs_schadeDatum.Properties.ShowWeekNumbers = true;
            // 
            // sleAs_schadeOms
            // 
            this.sleAs_schadeOms.BindByName = true;
            resources.ApplyResources(this.sleAs_schadeOms, "sleAs_schadeOms");
            this.sleAs_schadeOms.Name = "sleAs_schadeOms";
            this.sleAs_schadeOms.Properties.AutoHeight = ((bool)(resources.GetObject("sleAs_schadeOms.Properties.AutoHeight")));
            // 
            // slbUk_naaminit
            // 
            this.slbUk_naaminit.BindByName = true;
            this.slbUk_naaminit.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbUk_naaminit, "slbUk_naaminit");
            this.slbUk_naaminit.Name = "slbUk_naaminit";
            this.slbUk_naaminit.OurReadOnly = true;
            this.slbUk_naaminit.Properties.AutoHeight = ((bool)(resources.GetObject("slbUk_naaminit.Properties.AutoHeight")));
            editorButtonImageOptions1.EnableTransparency = false;
            this.slbUk_naaminit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbUk_naaminit.Properties.Buttons"))), resources.GetString("slbUk_naaminit.Properties.Buttons1"), ((int)(resources.GetObject("slbUk_naaminit.Properties.Buttons2"))), ((bool)(resources.GetObject("slbUk_naaminit.Properties.Buttons3"))), ((bool)(resources.GetObject("slbUk_naaminit.Properties.Buttons4"))), ((bool)(resources.GetObject("slbUk_naaminit.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbUk_naaminit.Properties.Buttons6"), resources.GetObject("slbUk_naaminit.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbUk_naaminit.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbUk_naaminit.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbUk_naaminit.Properties.Buttons10"))))});
            this.slbUk_naaminit.Properties.ReadOnly = true;
            this.slbUk_naaminit.SelectedId = -1;
            this.slbUk_naaminit.SelectedIdList = "";
            this.slbUk_naaminit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbUk_naaminit_ButtonClick);
            // 
            // sleAs_schadeAan
            // 
            this.sleAs_schadeAan.BindByName = true;
            resources.ApplyResources(this.sleAs_schadeAan, "sleAs_schadeAan");
            this.sleAs_schadeAan.Name = "sleAs_schadeAan";
            this.sleAs_schadeAan.Properties.AutoHeight = ((bool)(resources.GetObject("sleAs_schadeAan.Properties.AutoHeight")));
            // 
            // lblAs_schadeAan
            // 
            resources.ApplyResources(this.lblAs_schadeAan, "lblAs_schadeAan");
            this.lblAs_schadeAan.Name = "lblAs_schadeAan";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // sleAs_reparatieDatum
            // 
            this.sleAs_reparatieDatum.BindByName = true;
            resources.ApplyResources(this.sleAs_reparatieDatum, "sleAs_reparatieDatum");
            this.sleAs_reparatieDatum.Name = "sleAs_reparatieDatum";
            this.sleAs_reparatieDatum.OurReadOnly = false;
            this.sleAs_reparatieDatum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleAs_reparatieDatum.Properties.Buttons"))))});
            this.sleAs_reparatieDatum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAs_reparatieDatum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleAs_reparatieDatum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAs_reparatieDatum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleAs_reparatieDatum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAs_reparatieDatum.Properties.Mask.EditMask = resources.GetString("sleAs_reparatieDatum.Properties.Mask.EditMask");
            this.sleAs_reparatieDatum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAs_reparatieDatum.Properties.Mask.MaskType")));
            this.sleAs_reparatieDatum.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            this.sleAs_reparatieDatum.Properties.MaskSettings.Set("useAdvancingCaret", true);
            this.sleAs_reparatieDatum.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            this.sleAs_reparatieDatum.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleAs_reparatieDatum.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleAs_reparatieDatum.Properties.ShowWeekNumbers = true;
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Name = "labelControl3";
            // 
            // sleAs_verhaalbaar
            // 
            this.sleAs_verhaalbaar.BindByName = true;
            resources.ApplyResources(this.sleAs_verhaalbaar, "sleAs_verhaalbaar");
            this.sleAs_verhaalbaar.Name = "sleAs_verhaalbaar";
            this.sleAs_verhaalbaar.Properties.Caption = resources.GetString("sleAs_verhaalbaar.Properties.Caption");
            // 
            // psbDocLink_Cert
            // 
            this.psbDocLink_Cert.LazyRootByUzkId = 0;
            resources.ApplyResources(this.psbDocLink_Cert, "psbDocLink_Cert");
            this.psbDocLink_Cert.Name = "psbDocLink_Cert";
            // 
            // psbFindDriver
            // 
            resources.ApplyResources(this.psbFindDriver, "psbFindDriver");
            this.psbFindDriver.Name = "psbFindDriver";
            this.psbFindDriver.Click += new System.EventHandler(this.psbFindDriver_Click);
            // 
            // lblKenteken
            // 
            this.lblKenteken.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("lblKenteken.Appearance.FontStyleDelta")));
            this.lblKenteken.Appearance.Options.UseFont = true;
            this.lblKenteken.Appearance.Options.UseTextOptions = true;
            this.lblKenteken.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            resources.ApplyResources(this.lblKenteken, "lblKenteken");
            this.lblKenteken.Name = "lblKenteken";
            // 
            // FormAutoSchadeEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblKenteken);
            this.Controls.Add(this.psbFindDriver);
            this.Controls.Add(this.psbDocLink_Cert);
            this.Controls.Add(this.sleAs_verhaalbaar);
            this.Controls.Add(this.sleAs_reparatieDatum);
            this.Controls.Add(this.labelControl3);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.sleAs_schadeAan);
            this.Controls.Add(this.lblAs_schadeAan);
            this.Controls.Add(this.slbUk_naaminit);
            this.Controls.Add(this.sleAs_schadeOms);
            this.Controls.Add(this.sleAs_schadeDatum);
            this.Controls.Add(this.lblAs_schadeOms);
            this.Controls.Add(this.lblKs_oms);
            this.Controls.Add(this.lblAs_schadeDatum);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormAutoSchadeEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_schadeDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_schadeDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_schadeDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_schadeOms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_schadeOms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUk_naaminit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUk_naaminit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_schadeAan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_schadeAan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_reparatieDatum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_reparatieDatum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_reparatieDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAs_verhaalbaar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbFindDriver)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblAs_schadeDatum;
        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblKs_oms;
        private DevExpress.XtraEditors.LabelControl lblAs_schadeOms;
        private WelveVio.OurDateEdit sleAs_schadeDatum;
        private WelveVio.OurTextEdit sleAs_schadeOms;
        private WelveVio.OurButtonEdit slbUk_naaminit;
        private WelveVio.OurTextEdit sleAs_schadeAan;
        private DevExpress.XtraEditors.LabelControl lblAs_schadeAan;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private WelveVio.OurDateEdit sleAs_reparatieDatum;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private WelveVio.OurCheckBox sleAs_verhaalbaar;
        private CtrlDocLinkButton psbDocLink_Cert;
        private WelveVio.OurButton psbFindDriver;
        private DevExpress.XtraEditors.LabelControl lblKenteken;
        private WelveVio.OurButton psbCancel;
    }
}
