namespace Regelneef
{
    partial class FormAanvraagUzkStapEdit
    {
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAanvraagUzkStapEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            psbOk = new WelveVio.OurButton();
            psbCancel = new WelveVio.OurButton();
            lblUs_datum = new DevExpress.XtraEditors.LabelControl();
            sleUs_datum = new WelveVio.OurDateEdit();
            sleUs_naam = new WelveVio.OurTextEdit();
            label5 = new DevExpress.XtraEditors.LabelControl();
            sleUs_opm = new WelveVio.OurTextEdit();
            label1 = new DevExpress.XtraEditors.LabelControl();
            slbVs_oms = new WelveVio.OurButtonEdit();
            lblVs_oms = new DevExpress.XtraEditors.LabelControl();
            sleUzknaam = new WelveVio.OurTextEdit();
            label4 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)psbOk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_datum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_datum.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_datum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_naam).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_naam.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_opm).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_opm.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slbVs_oms).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slbVs_oms.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUzknaam).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUzknaam.Properties).BeginInit();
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
            // lblUs_datum
            // 
            resources.ApplyResources(lblUs_datum, "lblUs_datum");
            lblUs_datum.Name = "lblUs_datum";
            // 
            // sleUs_datum
            // 
            sleUs_datum.BindByName = true;
            resources.ApplyResources(sleUs_datum, "sleUs_datum");
            sleUs_datum.Name = "sleUs_datum";
            sleUs_datum.OurReadOnly = false;
            sleUs_datum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("sleUs_datum.Properties.Buttons")) });
            sleUs_datum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            sleUs_datum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            sleUs_datum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleUs_datum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            sleUs_datum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleUs_datum.Properties.Mask.EditMask = resources.GetString("sleUs_datum.Properties.Mask.EditMask");
            sleUs_datum.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleUs_datum.Properties.Mask.MaskType");
            sleUs_datum.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            sleUs_datum.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            sleUs_datum.Properties.ShowWeekNumbers = true;
            // 
            // sleUs_naam
            // 
            sleUs_naam.BindByName = true;
            resources.ApplyResources(sleUs_naam, "sleUs_naam");
            sleUs_naam.Name = "sleUs_naam";
            sleUs_naam.Properties.AutoHeight = (bool)resources.GetObject("sleUs_naam.Properties.AutoHeight");
            sleUs_naam.Properties.ReadOnly = true;
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // sleUs_opm
            // 
            sleUs_opm.BindByName = true;
            resources.ApplyResources(sleUs_opm, "sleUs_opm");
            sleUs_opm.Name = "sleUs_opm";
            sleUs_opm.Properties.AutoHeight = (bool)resources.GetObject("sleUs_opm.Properties.AutoHeight");
            // 
            // label1
            // 
            resources.ApplyResources(label1, "label1");
            label1.Name = "label1";
            // 
            // slbVs_oms
            // 
            slbVs_oms.BindByName = true;
            slbVs_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(slbVs_oms, "slbVs_oms");
            slbVs_oms.Name = "slbVs_oms";
            slbVs_oms.OurReadOnly = true;
            slbVs_oms.Properties.AutoHeight = (bool)resources.GetObject("slbVs_oms.Properties.AutoHeight");
            editorButtonImageOptions1.EnableTransparency = false;
            slbVs_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbVs_oms.Properties.Buttons"), resources.GetString("slbVs_oms.Properties.Buttons1"), (int)resources.GetObject("slbVs_oms.Properties.Buttons2"), (bool)resources.GetObject("slbVs_oms.Properties.Buttons3"), (bool)resources.GetObject("slbVs_oms.Properties.Buttons4"), (bool)resources.GetObject("slbVs_oms.Properties.Buttons5"), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbVs_oms.Properties.Buttons6"), resources.GetObject("slbVs_oms.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbVs_oms.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbVs_oms.Properties.Buttons9")) });
            slbVs_oms.Properties.ReadOnly = true;
            slbVs_oms.SelectedId = -1;
            slbVs_oms.SelectedIdList = "";
            slbVs_oms.ButtonClick += slbVs_oms_ButtonClick;
            // 
            // lblVs_oms
            // 
            resources.ApplyResources(lblVs_oms, "lblVs_oms");
            lblVs_oms.Name = "lblVs_oms";
            // 
            // sleUzknaam
            // 
            sleUzknaam.BindByName = true;
            resources.ApplyResources(sleUzknaam, "sleUzknaam");
            sleUzknaam.Name = "sleUzknaam";
            sleUzknaam.Properties.AutoHeight = (bool)resources.GetObject("sleUzknaam.Properties.AutoHeight");
            sleUzknaam.Properties.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // FormAanvraagUzkStapEdit
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(sleUzknaam);
            Controls.Add(sleUs_opm);
            Controls.Add(sleUs_naam);
            Controls.Add(label4);
            Controls.Add(slbVs_oms);
            Controls.Add(lblVs_oms);
            Controls.Add(label1);
            Controls.Add(label5);
            Controls.Add(sleUs_datum);
            Controls.Add(lblUs_datum);
            Controls.Add(psbCancel);
            Controls.Add(psbOk);
            Name = "FormAanvraagUzkStapEdit";
            OurBeforeShow += BeforeShow;
            ((System.ComponentModel.ISupportInitialize)psbOk).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_datum.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_datum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_datum).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_naam.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_naam).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_opm.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_opm).EndInit();
            ((System.ComponentModel.ISupportInitialize)slbVs_oms.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)slbVs_oms).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUzknaam.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUzknaam).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblUs_datum;
        private WelveVio.OurTextEdit sleUs_naam;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl lblVs_oms;
        private DevExpress.XtraEditors.LabelControl label4;
        private WelveVio.OurDateEdit sleUs_datum;
        private WelveVio.OurTextEdit sleUs_opm;
        private WelveVio.OurButtonEdit slbVs_oms;
        private WelveVio.OurTextEdit sleUzknaam;
        private WelveVio.OurButton psbCancel;
    }
}
