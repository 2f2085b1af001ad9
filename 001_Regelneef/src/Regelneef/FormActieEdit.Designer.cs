namespace Regelneef
{
    partial class FormActieEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormActieEdit));
            psbOk = new WelveVio.OurButton();
            psbCancel = new WelveVio.OurButton();
            lblAc_datum = new DevExpress.XtraEditors.LabelControl();
            label5 = new DevExpress.XtraEditors.LabelControl();
            lblAc_memo = new DevExpress.XtraEditors.LabelControl();
            lblUs_naamActie = new DevExpress.XtraEditors.LabelControl();
            lblAc_gereed = new DevExpress.XtraEditors.LabelControl();
            lblRemindmins = new DevExpress.XtraEditors.LabelControl();
            lblMultiSelectHint = new DevExpress.XtraEditors.LabelControl();
            psbHelp = new WelveVio.OurButton();
            lblAc_ct_id = new DevExpress.XtraEditors.LabelControl();
            psbDetail = new WelveVio.OurButton();
            cmbAc_ct_id = new WelveVio.OurLookUpEdit();
            sleAc_datum = new WelveVio.OurDateEdit();
            sleUs_naam = new WelveVio.OurTextEdit();
            chbAc_gereed = new WelveVio.OurCheckBox();
            sleAc_memo = new WelveVio.OurMemoEdit();
            slbUs_naamActie = new WelveVio.OurButtonEdit();
            cmbAc_remindmins = new WelveVio.OurLookUpEdit();
            chbIndividual = new WelveVio.OurCheckBox();
            lblTypeImage = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            psbRefInfo = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)psbOk).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbCancel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbHelp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbDetail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbAc_ct_id).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbAc_ct_id.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAc_datum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAc_datum.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAc_datum.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_naam).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_naam.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chbAc_gereed.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAc_memo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)sleAc_memo.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slbUs_naamActie).BeginInit();
            ((System.ComponentModel.ISupportInitialize)slbUs_naamActie.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbAc_remindmins).BeginInit();
            ((System.ComponentModel.ISupportInitialize)cmbAc_remindmins.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chbIndividual.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)psbRefInfo).BeginInit();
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
            // lblAc_datum
            // 
            resources.ApplyResources(lblAc_datum, "lblAc_datum");
            lblAc_datum.Name = "lblAc_datum";
            // 
            // label5
            // 
            resources.ApplyResources(label5, "label5");
            label5.Name = "label5";
            // 
            // lblAc_memo
            // 
            resources.ApplyResources(lblAc_memo, "lblAc_memo");
            lblAc_memo.Name = "lblAc_memo";
            // 
            // lblUs_naamActie
            // 
            resources.ApplyResources(lblUs_naamActie, "lblUs_naamActie");
            lblUs_naamActie.Name = "lblUs_naamActie";
            // 
            // lblAc_gereed
            // 
            resources.ApplyResources(lblAc_gereed, "lblAc_gereed");
            lblAc_gereed.Name = "lblAc_gereed";
            // 
            // lblRemindmins
            // 
            resources.ApplyResources(lblRemindmins, "lblRemindmins");
            lblRemindmins.Name = "lblRemindmins";
            // 
            // lblMultiSelectHint
            // 
            resources.ApplyResources(lblMultiSelectHint, "lblMultiSelectHint");
            lblMultiSelectHint.Name = "lblMultiSelectHint";
            // 
            // psbHelp
            // 
            resources.ApplyResources(psbHelp, "psbHelp");
            psbHelp.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("psbHelp.ImageOptions.SvgImage");
            psbHelp.ImageOptions.SvgImageColorizationMode = DevExpress.Utils.SvgImageColorizationMode.Full;
            psbHelp.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            psbHelp.Name = "psbHelp";
            psbHelp.Click += psbHelp_Click;
            // 
            // lblAc_ct_id
            // 
            resources.ApplyResources(lblAc_ct_id, "lblAc_ct_id");
            lblAc_ct_id.Name = "lblAc_ct_id";
            // 
            // psbDetail
            // 
            psbDetail.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            psbDetail.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(psbDetail, "psbDetail");
            psbDetail.Name = "psbDetail";
            psbDetail.Click += psbDetail_Click;
            // 
            // cmbAc_ct_id
            // 
            resources.ApplyResources(cmbAc_ct_id, "cmbAc_ct_id");
            cmbAc_ct_id.Name = "cmbAc_ct_id";
            cmbAc_ct_id.OurReadOnly = false;
            cmbAc_ct_id.PopupWidthSameAsControlWidth = true;
            cmbAc_ct_id.Properties.Appearance.Font = (System.Drawing.Font)resources.GetObject("cmbAc_ct_id.Properties.Appearance.Font");
            cmbAc_ct_id.Properties.Appearance.Options.UseFont = true;
            cmbAc_ct_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbAc_ct_id.Properties.Buttons")) });
            cmbAc_ct_id.Properties.DropDownRows = 4;
            cmbAc_ct_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            cmbAc_ct_id.Properties.PopupWidth = 100;
            cmbAc_ct_id.Properties.ShowHeader = false;
            cmbAc_ct_id.Properties.SortColumnIndex = -1;
            // 
            // sleAc_datum
            // 
            sleAc_datum.BindByName = true;
            resources.ApplyResources(sleAc_datum, "sleAc_datum");
            sleAc_datum.Name = "sleAc_datum";
            sleAc_datum.OurReadOnly = false;
            sleAc_datum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("sleAc_datum.Properties.Buttons")) });
            sleAc_datum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            sleAc_datum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            sleAc_datum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleAc_datum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            sleAc_datum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            sleAc_datum.Properties.MaskSettings.Set("MaskManagerType", typeof(DevExpress.Data.Mask.DateTimeMaskManager));
            sleAc_datum.Properties.MaskSettings.Set("useAdvancingCaret", true);
            sleAc_datum.Properties.MaskSettings.Set("mask", "dd-MM-yyyy");
            sleAc_datum.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            sleAc_datum.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            sleAc_datum.Properties.ShowWeekNumbers = true;
            // 
            // sleUs_naam
            // 
            sleUs_naam.BindByName = true;
            resources.ApplyResources(sleUs_naam, "sleUs_naam");
            sleUs_naam.Name = "sleUs_naam";
            sleUs_naam.Properties.AutoHeight = (bool)resources.GetObject("sleUs_naam.Properties.AutoHeight");
            sleUs_naam.Properties.ReadOnly = true;
            // 
            // chbAc_gereed
            // 
            resources.ApplyResources(chbAc_gereed, "chbAc_gereed");
            chbAc_gereed.BindByName = true;
            chbAc_gereed.Name = "chbAc_gereed";
            chbAc_gereed.Properties.Caption = resources.GetString("chbAc_gereed.Properties.Caption");
            // 
            // sleAc_memo
            // 
            resources.ApplyResources(sleAc_memo, "sleAc_memo");
            sleAc_memo.BindByName = true;
            sleAc_memo.Name = "sleAc_memo";
            // 
            // slbUs_naamActie
            // 
            resources.ApplyResources(slbUs_naamActie, "slbUs_naamActie");
            slbUs_naamActie.BindByName = true;
            slbUs_naamActie.InlineDeleteKeyEnabled = true;
            slbUs_naamActie.Name = "slbUs_naamActie";
            slbUs_naamActie.OurReadOnly = true;
            slbUs_naamActie.Properties.AutoHeight = (bool)resources.GetObject("slbUs_naamActie.Properties.AutoHeight");
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject appearance1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject appearance4 = new DevExpress.Utils.SerializableAppearanceObject();
            editorButtonImageOptions1.EnableTransparency = false;
            slbUs_naamActie.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("slbUs_naamActie.Properties.Buttons"), resources.GetString("slbUs_naamActie.Properties.Buttons1"), (int)resources.GetObject("slbUs_naamActie.Properties.Buttons2"), (bool)resources.GetObject("slbUs_naamActie.Properties.Buttons3"), (bool)resources.GetObject("slbUs_naamActie.Properties.Buttons4"), (bool)resources.GetObject("slbUs_naamActie.Properties.Buttons5"), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), appearance1, appearance2, appearance3, appearance4, resources.GetString("slbUs_naamActie.Properties.Buttons6"), resources.GetObject("slbUs_naamActie.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)resources.GetObject("slbUs_naamActie.Properties.Buttons8"), (DevExpress.Utils.ToolTipAnchor)resources.GetObject("slbUs_naamActie.Properties.Buttons9")) });
            slbUs_naamActie.Properties.ReadOnly = true;
            slbUs_naamActie.SelectedId = -1;
            slbUs_naamActie.SelectedIdList = "";
            slbUs_naamActie.ButtonClick += slbUs_naamActie_ButtonClick;
            // 
            // cmbAc_remindmins
            // 
            resources.ApplyResources(cmbAc_remindmins, "cmbAc_remindmins");
            cmbAc_remindmins.Name = "cmbAc_remindmins";
            cmbAc_remindmins.OurReadOnly = false;
            cmbAc_remindmins.PopupWidthSameAsControlWidth = true;
            cmbAc_remindmins.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("cmbAc_remindmins.Properties.Buttons")) });
            cmbAc_remindmins.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cmbAc_remindmins.Properties.Columns"), resources.GetString("cmbAc_remindmins.Properties.Columns1")) });
            cmbAc_remindmins.Properties.DropDownRows = 9;
            cmbAc_remindmins.Properties.NullText = resources.GetString("cmbAc_remindmins.Properties.NullText");
            cmbAc_remindmins.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            cmbAc_remindmins.Properties.PopupSizeable = false;
            cmbAc_remindmins.Properties.PopupWidth = 100;
            cmbAc_remindmins.Properties.ShowFooter = false;
            cmbAc_remindmins.Properties.ShowHeader = false;
            // 
            // chbIndividual
            // 
            resources.ApplyResources(chbIndividual, "chbIndividual");
            chbIndividual.BindByName = false;
            chbIndividual.Name = "chbIndividual";
            chbIndividual.Properties.Caption = resources.GetString("chbIndividual.Properties.Caption");
            // 
            // lblTypeImage
            // 
            resources.ApplyResources(lblTypeImage, "lblTypeImage");
            lblTypeImage.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            lblTypeImage.ImageOptions.Alignment = System.Drawing.ContentAlignment.MiddleLeft;
            lblTypeImage.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            lblTypeImage.Name = "lblTypeImage";
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // psbRefInfo
            // 
            psbRefInfo.Appearance.FontStyleDelta = (System.Drawing.FontStyle)resources.GetObject("psbRefInfo.Appearance.FontStyleDelta");
            psbRefInfo.Appearance.Options.UseFont = true;
            psbRefInfo.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            psbRefInfo.ImageOptions.SvgImageSize = new System.Drawing.Size(16, 16);
            resources.ApplyResources(psbRefInfo, "psbRefInfo");
            psbRefInfo.Name = "psbRefInfo";
            psbRefInfo.Click += psbRefInfo_Click;
            // 
            // FormActieEdit
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(psbRefInfo);
            Controls.Add(labelControl1);
            Controls.Add(lblTypeImage);
            Controls.Add(psbDetail);
            Controls.Add(cmbAc_ct_id);
            Controls.Add(lblAc_ct_id);
            Controls.Add(psbHelp);
            Controls.Add(chbIndividual);
            Controls.Add(lblMultiSelectHint);
            Controls.Add(lblRemindmins);
            Controls.Add(cmbAc_remindmins);
            Controls.Add(lblAc_gereed);
            Controls.Add(slbUs_naamActie);
            Controls.Add(lblUs_naamActie);
            Controls.Add(lblAc_memo);
            Controls.Add(sleAc_memo);
            Controls.Add(sleUs_naam);
            Controls.Add(chbAc_gereed);
            Controls.Add(label5);
            Controls.Add(sleAc_datum);
            Controls.Add(lblAc_datum);
            Controls.Add(psbCancel);
            Controls.Add(psbOk);
            HelpTopic = "Acties_Invoeren.htm";
            Name = "FormActieEdit";
            OurAfterShow += FormActieEdit_OurAfterShow;
            OurBeforeShow += BeforeShow;
            ((System.ComponentModel.ISupportInitialize)psbOk).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbCancel).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbHelp).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbDetail).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbAc_ct_id.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbAc_ct_id).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleAc_datum.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleAc_datum.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleAc_datum).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_naam.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleUs_naam).EndInit();
            ((System.ComponentModel.ISupportInitialize)chbAc_gereed.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleAc_memo.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)sleAc_memo).EndInit();
            ((System.ComponentModel.ISupportInitialize)slbUs_naamActie.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)slbUs_naamActie).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbAc_remindmins.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)cmbAc_remindmins).EndInit();
            ((System.ComponentModel.ISupportInitialize)chbIndividual.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)psbRefInfo).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblAc_datum;
        private WelveVio.OurTextEdit sleUs_naam;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl lblAc_memo;
        private DevExpress.XtraEditors.LabelControl lblUs_naamActie;
        private WelveVio.OurButtonEdit slbUs_naamActie;
        private WelveVio.OurDateEdit sleAc_datum;
        private WelveVio.OurCheckBox chbAc_gereed;
        private WelveVio.OurMemoEdit sleAc_memo;
        private DevExpress.XtraEditors.LabelControl lblAc_gereed;
        private DevExpress.XtraEditors.LabelControl lblRemindmins;
        private WelveVio.OurLookUpEdit cmbAc_remindmins;
        private DevExpress.XtraEditors.LabelControl lblMultiSelectHint;
        private WelveVio.OurCheckBox chbIndividual;
        private WelveVio.OurButton psbHelp;
        private DevExpress.XtraEditors.LabelControl lblAc_ct_id;
        private WelveVio.OurLookUpEdit cmbAc_ct_id;
        private WelveVio.OurButton psbDetail;
        private DevExpress.XtraEditors.LabelControl lblTypeImage;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private WelveVio.OurButton psbRefInfo;
        private WelveVio.OurButton psbCancel;
    }
} // namespace
