namespace Regelneef
{
    partial class FormAutoKostenEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAutoKostenEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblAk_datum = new DevExpress.XtraEditors.LabelControl();
            this.lblKs_oms = new DevExpress.XtraEditors.LabelControl();
            this.lblAk_opmerk = new DevExpress.XtraEditors.LabelControl();
            this.lblAk_bedrag = new DevExpress.XtraEditors.LabelControl();
            this.sleAk_datum = new WelveVio.OurDateEdit();
            this.sleAk_bedrag = new WelveVio.OurTextEditNum();
            this.sleAk_opmerk = new WelveVio.OurTextEdit();
            this.slbKs_oms = new WelveVio.OurButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAk_datum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAk_datum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAk_datum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAk_bedrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAk_bedrag.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAk_opmerk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAk_opmerk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKs_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKs_oms.Properties)).BeginInit();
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
            // lblAk_datum
            // 
            resources.ApplyResources(this.lblAk_datum, "lblAk_datum");
            this.lblAk_datum.Name = "lblAk_datum";
            // 
            // lblKs_oms
            // 
            resources.ApplyResources(this.lblKs_oms, "lblKs_oms");
            this.lblKs_oms.Name = "lblKs_oms";
            // 
            // lblAk_opmerk
            // 
            resources.ApplyResources(this.lblAk_opmerk, "lblAk_opmerk");
            this.lblAk_opmerk.Name = "lblAk_opmerk";
            // 
            // lblAk_bedrag
            // 
            resources.ApplyResources(this.lblAk_bedrag, "lblAk_bedrag");
            this.lblAk_bedrag.Name = "lblAk_bedrag";
            // 
            // sleAk_datum
            // 
            this.sleAk_datum.BindByName = true;
            resources.ApplyResources(this.sleAk_datum, "sleAk_datum");
            this.sleAk_datum.Name = "sleAk_datum";
            this.sleAk_datum.OurReadOnly = false;
            this.sleAk_datum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleAk_datum.Properties.Buttons"))))});
            this.sleAk_datum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAk_datum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleAk_datum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAk_datum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleAk_datum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAk_datum.Properties.Mask.EditMask = resources.GetString("sleAk_datum.Properties.Mask.EditMask");
            this.sleAk_datum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAk_datum.Properties.Mask.MaskType")));
            this.sleAk_datum.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleAk_datum.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleAk_datum.Properties.ShowWeekNumbers = true;
            // 
            // sleAk_bedrag
            // 
            this.sleAk_bedrag.BindByName = true;
            resources.ApplyResources(this.sleAk_bedrag, "sleAk_bedrag");
            this.sleAk_bedrag.EmptyIsNull = false;
            this.sleAk_bedrag.Name = "sleAk_bedrag";
            this.sleAk_bedrag.Properties.AutoHeight = ((bool)(resources.GetObject("sleAk_bedrag.Properties.AutoHeight")));
            this.sleAk_bedrag.Properties.Mask.EditMask = resources.GetString("sleAk_bedrag.Properties.Mask.EditMask");
            this.sleAk_bedrag.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAk_bedrag.Properties.Mask.MaskType")));
            this.sleAk_bedrag.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("sleAk_bedrag.Properties.Mask.UseMaskAsDisplayFormat")));
            this.sleAk_bedrag.ZeroIsNull = false;
            // 
            // sleAk_opmerk
            // 
            this.sleAk_opmerk.BindByName = true;
            resources.ApplyResources(this.sleAk_opmerk, "sleAk_opmerk");
            this.sleAk_opmerk.Name = "sleAk_opmerk";
            this.sleAk_opmerk.Properties.AutoHeight = ((bool)(resources.GetObject("sleAk_opmerk.Properties.AutoHeight")));
            // 
            // slbKs_oms
            // 
            this.slbKs_oms.BindByName = true;
            this.slbKs_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbKs_oms, "slbKs_oms");
            this.slbKs_oms.Name = "slbKs_oms";
            this.slbKs_oms.OurReadOnly = true;
            this.slbKs_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbKs_oms.Properties.AutoHeight")));
            editorButtonImageOptions7.EnableTransparency = false;
            this.slbKs_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbKs_oms.Properties.Buttons"))), resources.GetString("slbKs_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbKs_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbKs_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbKs_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbKs_oms.Properties.Buttons5"))), editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, resources.GetString("slbKs_oms.Properties.Buttons6"), ((object)(resources.GetObject("slbKs_oms.Properties.Buttons7"))), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbKs_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbKs_oms.Properties.Buttons9"))))});
            this.slbKs_oms.Properties.ReadOnly = true;
            this.slbKs_oms.SelectedId = -1;
            this.slbKs_oms.SelectedIdList = "";
            this.slbKs_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbKs_oms_ButtonClick);
            // 
            // FormAutoKostenEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.slbKs_oms);
            this.Controls.Add(this.sleAk_opmerk);
            this.Controls.Add(this.sleAk_bedrag);
            this.Controls.Add(this.sleAk_datum);
            this.Controls.Add(this.lblAk_bedrag);
            this.Controls.Add(this.lblAk_opmerk);
            this.Controls.Add(this.lblKs_oms);
            this.Controls.Add(this.lblAk_datum);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormAutoKostenEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAk_datum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAk_datum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAk_datum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAk_bedrag.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAk_bedrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAk_opmerk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAk_opmerk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKs_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKs_oms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblAk_datum;
        private DevExpress.XtraEditors.LabelControl lblKs_oms;
        private DevExpress.XtraEditors.LabelControl lblAk_opmerk;
        private DevExpress.XtraEditors.LabelControl lblAk_bedrag;
        private WelveVio.OurDateEdit sleAk_datum;
        private WelveVio.OurTextEditNum sleAk_bedrag;
        private WelveVio.OurTextEdit sleAk_opmerk;
        private WelveVio.OurButtonEdit slbKs_oms;
        private WelveVio.OurButton psbCancel;
    }
}
