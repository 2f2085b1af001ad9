namespace Regelneef
{
    partial class FormUzkAutoEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkAutoEdit));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            psbOk = new WelveVio.OurButton();
            psbCancel = new WelveVio.OurButton();
            lblUt_start = new DevExpress.XtraEditors.LabelControl();
            lblUt_eind = new DevExpress.XtraEditors.LabelControl();
            lblAu_kenteken = new DevExpress.XtraEditors.LabelControl();
            label5 = new DevExpress.XtraEditors.LabelControl();
            lblUt_kmstart = new DevExpress.XtraEditors.LabelControl();
            lblUt_kmeind = new DevExpress.XtraEditors.LabelControl();
            chbUt_contract = new WelveVio.OurCheckBox();
            lblUt_personen = new DevExpress.XtraEditors.LabelControl();
            sleUt_personen = new WelveVio.OurSpinEdit();
            slbAu_kenteken = new WelveVio.OurButtonEdit();
            sleUt_tarief = new WelveVio.OurTextEditNum();
            lblUt_tarief = new DevExpress.XtraEditors.LabelControl();
            sleUt_start = new WelveVio.OurDateEdit();
            cmbUt_at_id = new WelveVio.OurLookUpEdit();
            sleUt_kmstart = new WelveVio.OurTextEditNum();
            sleUt_kmeind = new WelveVio.OurTextEditNum();
            sleUt_eind = new WelveVio.OurDateEdit();
            lnkAutoEdit = new DevExpress.XtraEditors.HyperlinkLabelControl();
            lnkPlanlijst = new DevExpress.XtraEditors.HyperlinkLabelControl();
            lblUzknaam = new DevExpress.XtraEditors.LabelControl();
            sleUzknaam = new WelveVio.OurTextEdit();
            psbUt_eindPlus = new WelveVio.OurButton();
            sleUt_opmerk = new WelveVio.OurTextEdit();
            lblUt_opmerk = new DevExpress.XtraEditors.LabelControl();
            psbUserLog = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)psbOk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chbUt_contract.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_personen).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_personen.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slbAu_kenteken).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slbAu_kenteken.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_tarief).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_tarief.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_start).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_start.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_start.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_eind).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_eind.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_eind.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbUt_at_id).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbUt_at_id.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_kmstart).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_kmstart.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_kmeind).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_kmeind.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUzknaam).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUzknaam.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbUt_eindPlus).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_opmerk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_opmerk.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbUserLog).BeginInit();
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
            // lblUt_start
            // 
            resources.ApplyResources(lblUt_start, "lblUt_start");
            lblUt_start.Name = "lblUt_start";
            // 
            // lblUt_eind
            // 
            resources.ApplyResources(lblUt_eind, "lblUt_eind");
            lblUt_eind.Name = "lblUt_eind";
            // 
            // lblAu_kenteken
            // 
            resources.ApplyResources(lblAu_kenteken, "lblAu_kenteken");
            lblAu_kenteken.Name = "lblAu_kenteken";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // lblUt_kmstart
            // 
            resources.ApplyResources(lblUt_kmstart, "lblUt_kmstart");
            lblUt_kmstart.Name = "lblUt_kmstart";
            // 
            // lblUt_kmeind
            // 
            resources.ApplyResources(lblUt_kmeind, "lblUt_kmeind");
            lblUt_kmeind.Name = "lblUt_kmeind";
            // 
            // chbUt_contract
            // 
            chbUt_contract.BindByName = true;
            // 
            // chbUt_contract.Properties
            // 
            resources.ApplyResources(chbUt_contract.Properties, "chbUt_contract.Properties");
            resources.ApplyResources(chbUt_contract, "chbUt_contract");
            chbUt_contract.Name = "chbUt_contract";
            // 
            // lblUt_personen
            // 
            resources.ApplyResources(lblUt_personen, "lblUt_personen");
            lblUt_personen.Name = "lblUt_personen";
            // 
            // sleUt_personen
            // 
            sleUt_personen.BindByName = true;
            // 
            // sleUt_personen.Properties
            // 
            resources.ApplyResources(sleUt_personen.Properties, "sleUt_personen.Properties");
            sleUt_personen.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            sleUt_personen.Properties.IsFloatValue = false;
            sleUt_personen.Properties.Mask.EditMask = resources.GetString("sleUt_personen.Properties.Mask.EditMask");
            resources.ApplyResources(sleUt_personen, "sleUt_personen");
            sleUt_personen.Name = "sleUt_personen";
            // 
            // slbAu_kenteken
            // 
            slbAu_kenteken.BindByName = true;
            slbAu_kenteken.InlineDeleteKeyEnabled = true;
            // 
            // slbAu_kenteken.Properties
            // 
            resources.ApplyResources(slbAu_kenteken.Properties, "slbAu_kenteken.Properties");
            editorButtonImageOptions1.EnableTransparency = false;
            slbAu_kenteken.OurReadOnly = true;
            slbAu_kenteken.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbAu_kenteken.Properties.Buttons"), resources.GetString("slbAu_kenteken.Properties.Buttons1"), (int)resources.GetObject("slbAu_kenteken.Properties.Buttons2"), (bool)resources.GetObject("slbAu_kenteken.Properties.Buttons3"), (bool)resources.GetObject("slbAu_kenteken.Properties.Buttons4"), (bool)resources.GetObject("slbAu_kenteken.Properties.Buttons5"), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbAu_kenteken.Properties.Buttons6"), resources.GetObject("slbAu_kenteken.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbAu_kenteken.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbAu_kenteken.Properties.Buttons9")) });
            slbAu_kenteken.Properties.ReadOnly = true;
            resources.ApplyResources(slbAu_kenteken, "slbAu_kenteken");
            slbAu_kenteken.Name = "slbAu_kenteken";
            slbAu_kenteken.SelectedId = -1;
            slbAu_kenteken.SelectedIdList = "";
            slbAu_kenteken.ButtonClick += slbAu_kenteken_ButtonClick;
            // 
            // sleUt_tarief
            // 
            sleUt_tarief.BindByName = true;
            // 
            // sleUt_tarief.Properties
            // 
            resources.ApplyResources(sleUt_tarief.Properties, "sleUt_tarief.Properties");
            sleUt_tarief.EmptyIsNull = false;
            sleUt_tarief.Properties.Mask.EditMask = resources.GetString("sleUt_tarief.Properties.Mask.EditMask");
            sleUt_tarief.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleUt_tarief.Properties.Mask.MaskType");
            sleUt_tarief.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("sleUt_tarief.Properties.Mask.UseMaskAsDisplayFormat");
            resources.ApplyResources(sleUt_tarief, "sleUt_tarief");
            sleUt_tarief.Name = "sleUt_tarief";
            sleUt_tarief.ZeroIsNull = false;
            // 
            // lblUt_tarief
            // 
            resources.ApplyResources(lblUt_tarief, "lblUt_tarief");
            lblUt_tarief.Name = "lblUt_tarief";
            // 
            // sleUt_start
            // 
            sleUt_start.BindByName = true;
            // 
            // sleUt_start.Properties
            // 
            resources.ApplyResources(sleUt_start.Properties, "sleUt_start.Properties");
            sleUt_start.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("sleUt_start.Properties.Buttons")) });
            sleUt_start.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            sleUt_start.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            sleUt_start.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleUt_start.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            sleUt_start.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleUt_start.Properties.Mask.EditMask = resources.GetString("sleUt_start.Properties.Mask.EditMask");
            sleUt_start.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleUt_start.Properties.Mask.MaskType");
            sleUt_start.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("sleUt_start.Properties.Mask.UseMaskAsDisplayFormat");
            sleUt_start.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            sleUt_start.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            sleUt_start.Properties.ShowWeekNumbers = true;
            resources.ApplyResources(sleUt_start, "sleUt_start");
            sleUt_start.Name = "sleUt_start";
            sleUt_start.OurReadOnly = false;
            // 
            // cmbUt_at_id
            // 
            resources.ApplyResources(cmbUt_at_id, "cmbUt_at_id");
            cmbUt_at_id.Name = "cmbUt_at_id";
            cmbUt_at_id.OurReadOnly = false;
            cmbUt_at_id.PopupWidthSameAsControlWidth = true;
            // 
            // cmbUt_at_id.Properties
            // 
            cmbUt_at_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbUt_at_id.Properties.Buttons")) });
            cmbUt_at_id.Properties.NullText = resources.GetString("cmbUt_at_id.Properties.NullText");
            cmbUt_at_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            cmbUt_at_id.Properties.PopupWidth = 100;
            cmbUt_at_id.Properties.ShowHeader = false;
            // 
            // sleUt_kmstart
            // 
            sleUt_kmstart.BindByName = true;
            // 
            // sleUt_kmstart.Properties
            // 
            resources.ApplyResources(sleUt_kmstart.Properties, "sleUt_kmstart.Properties");
            sleUt_kmstart.EmptyIsNull = false;
            sleUt_kmstart.Properties.Mask.EditMask = resources.GetString("sleUt_kmstart.Properties.Mask.EditMask");
            sleUt_kmstart.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleUt_kmstart.Properties.Mask.MaskType");
            sleUt_kmstart.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("sleUt_kmstart.Properties.Mask.UseMaskAsDisplayFormat");
            resources.ApplyResources(sleUt_kmstart, "sleUt_kmstart");
            sleUt_kmstart.Name = "sleUt_kmstart";
            sleUt_kmstart.ZeroIsNull = false;
            // 
            // sleUt_kmeind
            // 
            sleUt_kmeind.BindByName = true;
            // 
            // sleUt_kmeind.Properties
            // 
            resources.ApplyResources(sleUt_kmeind.Properties, "sleUt_kmeind.Properties");
            sleUt_kmeind.EmptyIsNull = false;
            sleUt_kmeind.Properties.Mask.EditMask = resources.GetString("sleUt_kmeind.Properties.Mask.EditMask");
            sleUt_kmeind.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleUt_kmeind.Properties.Mask.MaskType");
            sleUt_kmeind.Properties.Mask.UseMaskAsDisplayFormat = (bool)resources.GetObject("sleUt_kmeind.Properties.Mask.UseMaskAsDisplayFormat");
            resources.ApplyResources(sleUt_kmeind, "sleUt_kmeind");
            sleUt_kmeind.Name = "sleUt_kmeind";
            sleUt_kmeind.ZeroIsNull = false;
            // 
            // sleUt_eind
            // 
            sleUt_eind.BindByName = true;
            // 
            // sleUt_eind.Properties
            // 
            resources.ApplyResources(sleUt_eind.Properties, "sleUt_eind.Properties");
            sleUt_eind.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("sleUt_eind.Properties.Buttons")) });
            sleUt_eind.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            sleUt_eind.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            sleUt_eind.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleUt_eind.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            sleUt_eind.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleUt_eind.Properties.Mask.EditMask = resources.GetString("sleUt_eind.Properties.Mask.EditMask");
            sleUt_eind.Properties.Mask.MaskType = (DevExpress.XtraEditors.Mask.MaskType)resources.GetObject("sleUt_eind.Properties.Mask.MaskType");
            sleUt_eind.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            sleUt_eind.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            sleUt_eind.Properties.ShowWeekNumbers = true;
            resources.ApplyResources(sleUt_eind, "sleUt_eind");
            sleUt_eind.Name = "sleUt_eind";
            sleUt_eind.OurReadOnly = false;
            // 
            // lnkAutoEdit
            // 
            resources.ApplyResources(lnkAutoEdit, "lnkAutoEdit");
            lnkAutoEdit.Name = "lnkAutoEdit";
            lnkAutoEdit.TabStop = true;
            lnkAutoEdit.Click += lnkAutoEdit_LinkClicked;
            // 
            // lnkPlanlijst
            // 
            resources.ApplyResources(lnkPlanlijst, "lnkPlanlijst");
            lnkPlanlijst.Name = "lnkPlanlijst";
            lnkPlanlijst.TabStop = true;
            lnkPlanlijst.Click += lnkPlanlijst_LinkClicked;
            // 
            // lblUzknaam
            // 
            resources.ApplyResources(lblUzknaam, "lblUzknaam");
            lblUzknaam.Name = "lblUzknaam";
            // 
            // sleUzknaam
            // 
            sleUzknaam.BindByName = true;
            // 
            // sleUzknaam.Properties
            // 
            resources.ApplyResources(sleUzknaam.Properties, "sleUzknaam.Properties");
            sleUzknaam.Properties.ReadOnly = true;
            resources.ApplyResources(sleUzknaam, "sleUzknaam");
            sleUzknaam.Name = "sleUzknaam";
            // 
            // psbUt_eindPlus
            // 
            resources.ApplyResources(psbUt_eindPlus, "psbUt_eindPlus");
            psbUt_eindPlus.Name = "psbUt_eindPlus";
            psbUt_eindPlus.Click += psbUt_eindPlus_Click;
            // 
            // sleUt_opmerk
            // 
            sleUt_opmerk.BindByName = true;
            // 
            // sleUt_opmerk.Properties
            // 
            resources.ApplyResources(sleUt_opmerk.Properties, "sleUt_opmerk.Properties");
            resources.ApplyResources(sleUt_opmerk, "sleUt_opmerk");
            sleUt_opmerk.Name = "sleUt_opmerk";
            // 
            // lblUt_opmerk
            // 
            resources.ApplyResources(lblUt_opmerk, "lblUt_opmerk");
            lblUt_opmerk.Name = "lblUt_opmerk";
            // 
            // psbUserLog
            // 
            resources.ApplyResources(psbUserLog, "psbUserLog");
            psbUserLog.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbUserLog.ImageOptions.SvgImage");
            psbUserLog.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            psbUserLog.Name = "psbUserLog";
            psbUserLog.Click += psbUserLog_Click;
            // 
            // FormUzkAutoEdit
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(psbUserLog);
            Controls.Add(sleUt_opmerk);
            Controls.Add(lblUt_opmerk);
            Controls.Add(psbUt_eindPlus);
            Controls.Add(sleUzknaam);
            Controls.Add(lblUzknaam);
            Controls.Add(lnkPlanlijst);
            Controls.Add(lnkAutoEdit);
            Controls.Add(sleUt_kmeind);
            Controls.Add(sleUt_kmstart);
            Controls.Add(cmbUt_at_id);
            Controls.Add(sleUt_eind);
            Controls.Add(sleUt_start);
            Controls.Add(psbCancel);
            Controls.Add(psbOk);
            Controls.Add(sleUt_tarief);
            Controls.Add(lblUt_tarief);
            Controls.Add(slbAu_kenteken);
            Controls.Add(sleUt_personen);
            Controls.Add(lblUt_personen);
            Controls.Add(chbUt_contract);
            Controls.Add(lblUt_kmeind);
            Controls.Add(lblUt_kmstart);
            Controls.Add(label5);
            Controls.Add(lblAu_kenteken);
            Controls.Add(lblUt_eind);
            Controls.Add(lblUt_start);
            Name = "FormUzkAutoEdit";
            OurBeforeShow += BeforeShow;
            ((System.ComponentModel.ISupportInitialize)psbOk).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)chbUt_contract.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_personen.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_personen).EndInit();
            ((System.ComponentModel.ISupportInitialize)slbAu_kenteken.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)slbAu_kenteken).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_tarief.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_tarief).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_start.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_start.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_start).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_eind.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_eind.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_eind).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbUt_at_id.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbUt_at_id).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_kmstart).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_kmstart.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_kmeind.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_kmeind).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUzknaam.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUzknaam).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbUt_eindPlus).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_opmerk.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUt_opmerk).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbUserLog).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblUt_start;
        private DevExpress.XtraEditors.LabelControl lblUt_eind;
        private DevExpress.XtraEditors.LabelControl lblAu_kenteken;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl lblUt_kmstart;
        private DevExpress.XtraEditors.LabelControl lblUt_kmeind;
        private WelveVio.OurCheckBox chbUt_contract;
        private DevExpress.XtraEditors.LabelControl lblUt_personen;
        private WelveVio.OurSpinEdit sleUt_personen;
        private WelveVio.OurButtonEdit slbAu_kenteken;
        private WelveVio.OurTextEditNum sleUt_tarief;
        private DevExpress.XtraEditors.LabelControl lblUt_tarief;
        private WelveVio.OurDateEdit sleUt_start;
        private WelveVio.OurLookUpEdit cmbUt_at_id;
        private WelveVio.OurTextEditNum sleUt_kmstart;
        private WelveVio.OurTextEditNum sleUt_kmeind;
        private WelveVio.OurDateEdit sleUt_eind;
        private WelveVio.OurButton psbCancel;
        private DevExpress.XtraEditors.HyperlinkLabelControl lnkAutoEdit;
        private DevExpress.XtraEditors.HyperlinkLabelControl lnkPlanlijst;
        private DevExpress.XtraEditors.LabelControl lblUzknaam;
        private WelveVio.OurTextEdit sleUzknaam;
        private WelveVio.OurButton psbUt_eindPlus;
        private WelveVio.OurTextEdit sleUt_opmerk;
        private DevExpress.XtraEditors.LabelControl lblUt_opmerk;
        private WelveVio.OurButton psbUserLog;
    }
}
