namespace WelveVio
{
    using DevExpress.Utils;
    using DevExpress.Utils.Drawing;
    using DevExpress.XtraEditors.Controls;
    using System.ComponentModel;
    using System.Resources;

    partial class FormLayoutEdit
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
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FormLayoutEdit));
            psbOk = new OurButton();
            psbCancel = new OurButton();
            sleLa_naam = new OurTextEdit();
            lblLa_naam = new DevExpress.XtraEditors.LabelControl();
            cmbLa_lt_id = new OurLookUpEdit();
            lblLa_lt_id = new DevExpress.XtraEditors.LabelControl();
            lblLg_naam = new DevExpress.XtraEditors.LabelControl();
            slbLg_naam = new OurButtonEdit();
            chbLa_singledocument = new OurCheckBox();
            label4 = new DevExpress.XtraEditors.LabelControl();
            psbExcelCellEdit = new OurButton();
            ((System.ComponentModel.ISupportInitialize)(psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleLa_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(sleLa_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbLa_lt_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(cmbLa_lt_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(slbLg_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(slbLg_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(chbLa_singledocument.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(psbExcelCellEdit)).BeginInit();
            base.SuspendLayout();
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
            // sleLa_naam
            // 
            sleLa_naam.BindByName = true;
            resources.ApplyResources(sleLa_naam, "sleLa_naam");
            sleLa_naam.Name = "sleLa_naam";
            sleLa_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleLa_naam.Properties.AutoHeight")));
            // 
            // lblLa_naam
            // 
            resources.ApplyResources(lblLa_naam, "lblLa_naam");
            lblLa_naam.Name = "lblLa_naam";
            // 
            // cmbLa_lt_id
            // 
            resources.ApplyResources(cmbLa_lt_id, "cmbLa_lt_id");
            cmbLa_lt_id.Name = "cmbLa_lt_id";
            cmbLa_lt_id.OurReadOnly = false;
            cmbLa_lt_id.PopupWidthSameAsControlWidth = true;
            cmbLa_lt_id.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("cmbLa_lt_id.Properties.Buttons")) });
            cmbLa_lt_id.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo(resources.GetString("cmbLa_lt_id.Properties.Columns"), resources.GetString("cmbLa_lt_id.Properties.Columns1")) });
            cmbLa_lt_id.Properties.DropDownRows = 3;
            cmbLa_lt_id.Properties.PopupSizeable = false;
            cmbLa_lt_id.Properties.ShowFooter = false;
            cmbLa_lt_id.Properties.ShowHeader = false;
            cmbLa_lt_id.EditValueChanged += cmbLa_lt_id_EditValueChanged;
            // 
            // lblLa_lt_id
            // 
            resources.ApplyResources(lblLa_lt_id, "lblLa_lt_id");
            lblLa_lt_id.Name = "lblLa_lt_id";
            // 
            // lblLg_naam
            // 
            resources.ApplyResources(lblLg_naam, "lblLg_naam");
            lblLg_naam.Name = "lblLg_naam";
            // 
            // slbLg_naam
            // 
            slbLg_naam.BindByName = true;
            slbLg_naam.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(slbLg_naam, "slbLg_naam");
            slbLg_naam.Name = "slbLg_naam";
            slbLg_naam.OurReadOnly = true;
            slbLg_naam.Properties.AutoHeight = ((bool)(resources.GetObject("slbLg_naam.Properties.AutoHeight")));
            EditorButtonImageOptions editorButtonImageOptions2 = new EditorButtonImageOptions();
            SerializableAppearanceObject serializableAppearanceObject1 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject2 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject3 = new SerializableAppearanceObject();
            SerializableAppearanceObject serializableAppearanceObject4 = new SerializableAppearanceObject();
            editorButtonImageOptions2.EnableTransparency = false;
            slbLg_naam.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton((ButtonPredefines)resources.GetObject("slbLg_naam.Properties.Buttons"), resources.GetString("slbLg_naam.Properties.Buttons1"), ((int)(resources.GetObject("slbLg_naam.Properties.Buttons2"))), ((bool)(resources.GetObject("slbLg_naam.Properties.Buttons3"))), ((bool)(resources.GetObject("slbLg_naam.Properties.Buttons4"))), ((bool)(resources.GetObject("slbLg_naam.Properties.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbLg_naam.Properties.Buttons6"), resources.GetObject("slbLg_naam.Properties.Buttons7"), (DevExpress.Utils.SuperToolTip)(resources.GetObject("slbLg_naam.Properties.Buttons8")), (DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbLg_naam.Properties.Buttons9"))), new EditorButton((ButtonPredefines)resources.GetObject("slbLg_naam.Properties.Buttons10")) });
            slbLg_naam.Properties.ReadOnly = true;
            slbLg_naam.SelectedId = -1;
            slbLg_naam.SelectedIdList = "";
            slbLg_naam.ButtonClick += slbLg_naam_ButtonClick;
            // 
            // chbLa_singledocument
            // 
            chbLa_singledocument.BindByName = true;
            resources.ApplyResources(chbLa_singledocument, "chbLa_singledocument");
            chbLa_singledocument.Name = "chbLa_singledocument";
            chbLa_singledocument.Properties.Appearance.Options.UseTextOptions = true;
            chbLa_singledocument.Properties.Appearance.TextOptions.WordWrap = WordWrap.Wrap;
            chbLa_singledocument.Properties.Caption = resources.GetString("chbLa_singledocument.Properties.Caption");
            // 
            // label4
            // 
            resources.ApplyResources(label4, "label4");
            label4.Name = "label4";
            // 
            // psbExcelCellEdit
            // 
            resources.ApplyResources(psbExcelCellEdit, "psbExcelCellEdit");
            psbExcelCellEdit.Name = "psbExcelCellEdit";
            psbExcelCellEdit.Click += psbExcelCellEdit_Click;
            // 
            // FormLayoutEdit
            // 
            resources.ApplyResources(this, "$this");
            Controls.Add(psbExcelCellEdit);
            Controls.Add(label4);
            Controls.Add(chbLa_singledocument);
            Controls.Add(slbLg_naam);
            Controls.Add(lblLg_naam);
            Controls.Add(lblLa_lt_id);
            Controls.Add(cmbLa_lt_id);
            Controls.Add(lblLa_naam);
            Controls.Add(sleLa_naam);
            Controls.Add(psbCancel);
            Controls.Add(psbOk);
            Name = "FormLayoutEdit";
            OurBeforeShow += BeforeShow;
            ((System.ComponentModel.ISupportInitialize)(psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleLa_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(sleLa_naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbLa_lt_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(cmbLa_lt_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(slbLg_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(slbLg_naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(chbLa_singledocument.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(psbExcelCellEdit)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
        #endregion
        private DevExpress.XtraEditors.LabelControl lblLa_naam;
        private OurButton psbOk;
        private OurTextEdit sleLa_naam;
        private OurLookUpEdit cmbLa_lt_id;
        private DevExpress.XtraEditors.LabelControl lblLa_lt_id;
        private OurButton psbCancel;
        private DevExpress.XtraEditors.LabelControl lblLg_naam;
        private OurButtonEdit slbLg_naam;
        private OurCheckBox chbLa_singledocument;
        private OurButton psbExcelCellEdit;
        private DevExpress.XtraEditors.LabelControl label4;
    }
}
