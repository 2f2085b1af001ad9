namespace Regelneef
{
    partial class FormKlantEditMulti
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKlantEditMulti));
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject19 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject20 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject21 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject22 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject23 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject24 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject25 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject26 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject27 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject28 = new DevExpress.Utils.SerializableAppearanceObject();
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblKl_kt_id = new DevExpress.XtraEditors.LabelControl();
            this.cmbKl_kt_id = new WelveVio.OurLookUpEdit();
            this.lblKl_fi_id = new DevExpress.XtraEditors.LabelControl();
            this.cmbKl_fi_id = new WelveVio.OurLookUpEdit();
            this.chbKl_slapendJa = new WelveVio.OurCheckBox();
            this.slbCs_oms = new WelveVio.OurButtonEdit();
            this.lblCs_oms = new DevExpress.XtraEditors.LabelControl();
            this.slbKn_code = new WelveVio.OurButtonEdit();
            this.lblKn_code = new DevExpress.XtraEditors.LabelControl();
            this.slbKf_oms = new WelveVio.OurButtonEdit();
            this.lblKf_oms = new DevExpress.XtraEditors.LabelControl();
            this.slbBr_oms = new WelveVio.OurButtonEdit();
            this.lblBr_oms = new DevExpress.XtraEditors.LabelControl();
            this.slbUs_naamRelBeh = new WelveVio.OurButtonEdit();
            this.lblUs_naamRelBeh = new DevExpress.XtraEditors.LabelControl();
            this.chbCs_oms = new WelveVio.OurCheckBox();
            this.lblKl_slapend = new DevExpress.XtraEditors.LabelControl();
            this.chbUs_naamRelBeh = new WelveVio.OurCheckBox();
            this.chbBr_oms = new WelveVio.OurCheckBox();
            this.chbKf_oms = new WelveVio.OurCheckBox();
            this.chbKn_code = new WelveVio.OurCheckBox();
            this.chbKl_slapendNee = new WelveVio.OurCheckBox();
            this.chbUs_naamComMan = new WelveVio.OurCheckBox();
            this.slbUs_naamComMan = new WelveVio.OurButtonEdit();
            this.lblUs_naamComMan = new DevExpress.XtraEditors.LabelControl();
            this.chbKv_oms = new WelveVio.OurCheckBox();
            this.slbKv_oms = new WelveVio.OurButtonEdit();
            this.lblKv_oms = new DevExpress.XtraEditors.LabelControl();
            this.lblReccount = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKl_kt_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKl_kt_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKl_fi_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKl_fi_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKl_slapendJa.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCs_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCs_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKn_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKn_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKf_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKf_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBr_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBr_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUs_naamRelBeh)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUs_naamRelBeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCs_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUs_naamRelBeh.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbBr_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKf_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKn_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKl_slapendNee.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUs_naamComMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUs_naamComMan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUs_naamComMan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKv_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKv_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKv_oms.Properties)).BeginInit();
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
            // lblKl_kt_id
            // 
            resources.ApplyResources(this.lblKl_kt_id, "lblKl_kt_id");
            this.lblKl_kt_id.Name = "lblKl_kt_id";
            // 
            // cmbKl_kt_id
            // 
            resources.ApplyResources(this.cmbKl_kt_id, "cmbKl_kt_id");
            this.cmbKl_kt_id.Name = "cmbKl_kt_id";
            this.cmbKl_kt_id.OurReadOnly = false;
            this.cmbKl_kt_id.PopupWidthSameAsControlWidth = true;
            this.cmbKl_kt_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbKl_kt_id.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbKl_kt_id.Properties.Buttons1"))))});
            this.cmbKl_kt_id.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("cmbKl_kt_id.Properties.Columns"), resources.GetString("cmbKl_kt_id.Properties.Columns1"))});
            this.cmbKl_kt_id.Properties.DropDownRows = 3;
            this.cmbKl_kt_id.Properties.NullText = resources.GetString("cmbKl_kt_id.Properties.NullText");
            this.cmbKl_kt_id.Properties.NullValuePrompt = resources.GetString("cmbKl_kt_id.Properties.NullValuePrompt");
            this.cmbKl_kt_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbKl_kt_id.Properties.PopupWidth = 100;
            this.cmbKl_kt_id.Properties.ShowHeader = false;
            this.cmbKl_kt_id.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbKl_kt_id_ButtonClick);
            this.cmbKl_kt_id.EditValueChanged += new System.EventHandler(this.cmbKl_kt_id_EditValueChanged);
            // 
            // lblKl_fi_id
            // 
            resources.ApplyResources(this.lblKl_fi_id, "lblKl_fi_id");
            this.lblKl_fi_id.Name = "lblKl_fi_id";
            // 
            // cmbKl_fi_id
            // 
            resources.ApplyResources(this.cmbKl_fi_id, "cmbKl_fi_id");
            this.cmbKl_fi_id.Name = "cmbKl_fi_id";
            this.cmbKl_fi_id.OurReadOnly = false;
            this.cmbKl_fi_id.PopupWidthSameAsControlWidth = true;
            this.cmbKl_fi_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbKl_fi_id.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbKl_fi_id.Properties.Buttons1"))))});
            this.cmbKl_fi_id.Properties.NullText = resources.GetString("cmbKl_fi_id.Properties.NullText");
            this.cmbKl_fi_id.Properties.NullValuePrompt = resources.GetString("cmbKl_fi_id.Properties.NullValuePrompt");
            this.cmbKl_fi_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbKl_fi_id.Properties.PopupWidth = 100;
            this.cmbKl_fi_id.Properties.ShowHeader = false;
            this.cmbKl_fi_id.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.cmbKl_fi_id_ButtonClick);
            this.cmbKl_fi_id.EditValueChanged += new System.EventHandler(this.cmbKl_fi_id_EditValueChanged);
            // 
            // chbKl_slapendJa
            // 
            this.chbKl_slapendJa.BindByName = true;
            resources.ApplyResources(this.chbKl_slapendJa, "chbKl_slapendJa");
            this.chbKl_slapendJa.Name = "chbKl_slapendJa";
            this.chbKl_slapendJa.Properties.Caption = resources.GetString("chbKl_slapendJa.Properties.Caption");
            this.chbKl_slapendJa.CheckedChanged += new System.EventHandler(this.chbKl_slapendJa_CheckedChanged);
            // 
            // slbCs_oms
            // 
            this.slbCs_oms.BindByName = true;
            this.slbCs_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbCs_oms, "slbCs_oms");
            this.slbCs_oms.Name = "slbCs_oms";
            this.slbCs_oms.OurReadOnly = true;
            this.slbCs_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbCs_oms.Properties.AutoHeight")));
            editorButtonImageOptions1.EnableTransparency = false;
            this.slbCs_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbCs_oms.Properties.Buttons"))), resources.GetString("slbCs_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbCs_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbCs_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbCs_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbCs_oms.Properties.Buttons5"))), editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, resources.GetString("slbCs_oms.Properties.Buttons6"), resources.GetObject("slbCs_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbCs_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbCs_oms.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbCs_oms.Properties.Buttons10"))))});
            this.slbCs_oms.Properties.Mask.EditMask = resources.GetString("slbCs_oms.Properties.Mask.EditMask");
            this.slbCs_oms.Properties.NullValuePrompt = resources.GetString("slbCs_oms.Properties.NullValuePrompt");
            this.slbCs_oms.Properties.ReadOnly = true;
            this.slbCs_oms.SelectedId = -1;
            this.slbCs_oms.SelectedIdList = "";
            this.slbCs_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbCs_oms_ButtonClick);
            // 
            // lblCs_oms
            // 
            resources.ApplyResources(this.lblCs_oms, "lblCs_oms");
            this.lblCs_oms.Name = "lblCs_oms";
            // 
            // slbKn_code
            // 
            this.slbKn_code.BindByName = true;
            this.slbKn_code.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbKn_code, "slbKn_code");
            this.slbKn_code.Name = "slbKn_code";
            this.slbKn_code.OurReadOnly = true;
            this.slbKn_code.Properties.AutoHeight = ((bool)(resources.GetObject("slbKn_code.Properties.AutoHeight")));
            editorButtonImageOptions2.EnableTransparency = false;
            this.slbKn_code.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbKn_code.Properties.Buttons"))), resources.GetString("slbKn_code.Properties.Buttons1"), ((int)(resources.GetObject("slbKn_code.Properties.Buttons2"))), ((bool)(resources.GetObject("slbKn_code.Properties.Buttons3"))), ((bool)(resources.GetObject("slbKn_code.Properties.Buttons4"))), ((bool)(resources.GetObject("slbKn_code.Properties.Buttons5"))), editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, resources.GetString("slbKn_code.Properties.Buttons6"), resources.GetObject("slbKn_code.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbKn_code.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbKn_code.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbKn_code.Properties.Buttons10"))))});
            this.slbKn_code.Properties.Mask.EditMask = resources.GetString("slbKn_code.Properties.Mask.EditMask");
            this.slbKn_code.Properties.NullValuePrompt = resources.GetString("slbKn_code.Properties.NullValuePrompt");
            this.slbKn_code.Properties.ReadOnly = true;
            this.slbKn_code.SelectedId = -1;
            this.slbKn_code.SelectedIdList = "";
            this.slbKn_code.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbKn_code_ButtonClick);
            // 
            // lblKn_code
            // 
            resources.ApplyResources(this.lblKn_code, "lblKn_code");
            this.lblKn_code.Name = "lblKn_code";
            // 
            // slbKf_oms
            // 
            this.slbKf_oms.BindByName = true;
            this.slbKf_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbKf_oms, "slbKf_oms");
            this.slbKf_oms.Name = "slbKf_oms";
            this.slbKf_oms.OurReadOnly = true;
            this.slbKf_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbKf_oms.Properties.AutoHeight")));
            editorButtonImageOptions3.EnableTransparency = false;
            this.slbKf_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbKf_oms.Properties.Buttons"))), resources.GetString("slbKf_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbKf_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbKf_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbKf_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbKf_oms.Properties.Buttons5"))), editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject9, serializableAppearanceObject10, serializableAppearanceObject11, serializableAppearanceObject12, resources.GetString("slbKf_oms.Properties.Buttons6"), resources.GetObject("slbKf_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbKf_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbKf_oms.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbKf_oms.Properties.Buttons10"))))});
            this.slbKf_oms.Properties.Mask.EditMask = resources.GetString("slbKf_oms.Properties.Mask.EditMask");
            this.slbKf_oms.Properties.NullValuePrompt = resources.GetString("slbKf_oms.Properties.NullValuePrompt");
            this.slbKf_oms.Properties.ReadOnly = true;
            this.slbKf_oms.SelectedId = -1;
            this.slbKf_oms.SelectedIdList = "";
            this.slbKf_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbKf_oms_ButtonClick);
            // 
            // lblKf_oms
            // 
            resources.ApplyResources(this.lblKf_oms, "lblKf_oms");
            this.lblKf_oms.Name = "lblKf_oms";
            // 
            // slbBr_oms
            // 
            this.slbBr_oms.BindByName = true;
            this.slbBr_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbBr_oms, "slbBr_oms");
            this.slbBr_oms.Name = "slbBr_oms";
            this.slbBr_oms.OurReadOnly = true;
            this.slbBr_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbBr_oms.Properties.AutoHeight")));
            editorButtonImageOptions4.EnableTransparency = false;
            this.slbBr_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbBr_oms.Properties.Buttons"))), resources.GetString("slbBr_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbBr_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbBr_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbBr_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbBr_oms.Properties.Buttons5"))), editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject13, serializableAppearanceObject14, serializableAppearanceObject15, serializableAppearanceObject16, resources.GetString("slbBr_oms.Properties.Buttons6"), resources.GetObject("slbBr_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbBr_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbBr_oms.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbBr_oms.Properties.Buttons10"))))});
            this.slbBr_oms.Properties.Mask.EditMask = resources.GetString("slbBr_oms.Properties.Mask.EditMask");
            this.slbBr_oms.Properties.NullValuePrompt = resources.GetString("slbBr_oms.Properties.NullValuePrompt");
            this.slbBr_oms.Properties.ReadOnly = true;
            this.slbBr_oms.SelectedId = -1;
            this.slbBr_oms.SelectedIdList = "";
            this.slbBr_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbBr_oms_ButtonClick);
            // 
            // lblBr_oms
            // 
            resources.ApplyResources(this.lblBr_oms, "lblBr_oms");
            this.lblBr_oms.Name = "lblBr_oms";
            // 
            // slbUs_naamRelBeh
            // 
            this.slbUs_naamRelBeh.BindByName = true;
            this.slbUs_naamRelBeh.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbUs_naamRelBeh, "slbUs_naamRelBeh");
            this.slbUs_naamRelBeh.Name = "slbUs_naamRelBeh";
            this.slbUs_naamRelBeh.OurReadOnly = true;
            this.slbUs_naamRelBeh.Properties.AutoHeight = ((bool)(resources.GetObject("slbUs_naamRelBeh.Properties.AutoHeight")));
            editorButtonImageOptions5.EnableTransparency = false;
            this.slbUs_naamRelBeh.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbUs_naamRelBeh.Properties.Buttons"))), resources.GetString("slbUs_naamRelBeh.Properties.Buttons1"), ((int)(resources.GetObject("slbUs_naamRelBeh.Properties.Buttons2"))), ((bool)(resources.GetObject("slbUs_naamRelBeh.Properties.Buttons3"))), ((bool)(resources.GetObject("slbUs_naamRelBeh.Properties.Buttons4"))), ((bool)(resources.GetObject("slbUs_naamRelBeh.Properties.Buttons5"))), editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject17, serializableAppearanceObject18, serializableAppearanceObject19, serializableAppearanceObject20, resources.GetString("slbUs_naamRelBeh.Properties.Buttons6"), resources.GetObject("slbUs_naamRelBeh.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbUs_naamRelBeh.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbUs_naamRelBeh.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbUs_naamRelBeh.Properties.Buttons10"))))});
            this.slbUs_naamRelBeh.Properties.Mask.EditMask = resources.GetString("slbUs_naamRelBeh.Properties.Mask.EditMask");
            this.slbUs_naamRelBeh.Properties.NullValuePrompt = resources.GetString("slbUs_naamRelBeh.Properties.NullValuePrompt");
            this.slbUs_naamRelBeh.Properties.ReadOnly = true;
            this.slbUs_naamRelBeh.SelectedId = -1;
            this.slbUs_naamRelBeh.SelectedIdList = "";
            this.slbUs_naamRelBeh.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbUs_naamRelBeh_ButtonClick);
            // 
            // lblUs_naamRelBeh
            // 
            resources.ApplyResources(this.lblUs_naamRelBeh, "lblUs_naamRelBeh");
            this.lblUs_naamRelBeh.Name = "lblUs_naamRelBeh";
            // 
            // chbCs_oms
            // 
            this.chbCs_oms.BindByName = true;
            resources.ApplyResources(this.chbCs_oms, "chbCs_oms");
            this.chbCs_oms.Name = "chbCs_oms";
            this.chbCs_oms.Properties.Caption = resources.GetString("chbCs_oms.Properties.Caption");
            this.chbCs_oms.CheckedChanged += new System.EventHandler(this.chbCs_oms_CheckedChanged);
            // 
            // lblKl_slapend
            // 
            resources.ApplyResources(this.lblKl_slapend, "lblKl_slapend");
            this.lblKl_slapend.Name = "lblKl_slapend";
            // 
            // chbUs_naamRelBeh
            // 
            this.chbUs_naamRelBeh.BindByName = true;
            resources.ApplyResources(this.chbUs_naamRelBeh, "chbUs_naamRelBeh");
            this.chbUs_naamRelBeh.Name = "chbUs_naamRelBeh";
            this.chbUs_naamRelBeh.Properties.Caption = resources.GetString("chbUs_naamRelBeh.Properties.Caption");
            this.chbUs_naamRelBeh.CheckedChanged += new System.EventHandler(this.chbUs_naamRelBeh_CheckedChanged);
            // 
            // chbBr_oms
            // 
            this.chbBr_oms.BindByName = true;
            resources.ApplyResources(this.chbBr_oms, "chbBr_oms");
            this.chbBr_oms.Name = "chbBr_oms";
            this.chbBr_oms.Properties.Caption = resources.GetString("chbBr_oms.Properties.Caption");
            this.chbBr_oms.CheckedChanged += new System.EventHandler(this.chbBr_oms_CheckedChanged);
            // 
            // chbKf_oms
            // 
            this.chbKf_oms.BindByName = true;
            resources.ApplyResources(this.chbKf_oms, "chbKf_oms");
            this.chbKf_oms.Name = "chbKf_oms";
            this.chbKf_oms.Properties.Caption = resources.GetString("chbKf_oms.Properties.Caption");
            this.chbKf_oms.CheckedChanged += new System.EventHandler(this.chbKf_oms_CheckedChanged);
            // 
            // chbKn_code
            // 
            this.chbKn_code.BindByName = true;
            resources.ApplyResources(this.chbKn_code, "chbKn_code");
            this.chbKn_code.Name = "chbKn_code";
            this.chbKn_code.Properties.Caption = resources.GetString("chbKn_code.Properties.Caption");
            this.chbKn_code.CheckedChanged += new System.EventHandler(this.chbKn_code_CheckedChanged);
            // 
            // chbKl_slapendNee
            // 
            this.chbKl_slapendNee.BindByName = true;
            resources.ApplyResources(this.chbKl_slapendNee, "chbKl_slapendNee");
            this.chbKl_slapendNee.Name = "chbKl_slapendNee";
            this.chbKl_slapendNee.Properties.Caption = resources.GetString("chbKl_slapendNee.Properties.Caption");
            this.chbKl_slapendNee.CheckedChanged += new System.EventHandler(this.chbKl_slapendNee_CheckedChanged);
            // 
            // chbUs_naamComMan
            // 
            this.chbUs_naamComMan.BindByName = true;
            resources.ApplyResources(this.chbUs_naamComMan, "chbUs_naamComMan");
            this.chbUs_naamComMan.Name = "chbUs_naamComMan";
            this.chbUs_naamComMan.Properties.Caption = resources.GetString("chbUs_naamComMan.Properties.Caption");
            this.chbUs_naamComMan.CheckedChanged += new System.EventHandler(this.chbUs_naamComMan_CheckedChanged);
            // 
            // slbUs_naamComMan
            // 
            this.slbUs_naamComMan.BindByName = true;
            this.slbUs_naamComMan.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbUs_naamComMan, "slbUs_naamComMan");
            this.slbUs_naamComMan.Name = "slbUs_naamComMan";
            this.slbUs_naamComMan.OurReadOnly = true;
            this.slbUs_naamComMan.Properties.AutoHeight = ((bool)(resources.GetObject("slbUs_naamComMan.Properties.AutoHeight")));
            editorButtonImageOptions6.EnableTransparency = false;
            this.slbUs_naamComMan.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbUs_naamComMan.Properties.Buttons"))), resources.GetString("slbUs_naamComMan.Properties.Buttons1"), ((int)(resources.GetObject("slbUs_naamComMan.Properties.Buttons2"))), ((bool)(resources.GetObject("slbUs_naamComMan.Properties.Buttons3"))), ((bool)(resources.GetObject("slbUs_naamComMan.Properties.Buttons4"))), ((bool)(resources.GetObject("slbUs_naamComMan.Properties.Buttons5"))), editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject21, serializableAppearanceObject22, serializableAppearanceObject23, serializableAppearanceObject24, resources.GetString("slbUs_naamComMan.Properties.Buttons6"), resources.GetObject("slbUs_naamComMan.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbUs_naamComMan.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbUs_naamComMan.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbUs_naamComMan.Properties.Buttons10"))))});
            this.slbUs_naamComMan.Properties.Mask.EditMask = resources.GetString("slbUs_naamComMan.Properties.Mask.EditMask");
            this.slbUs_naamComMan.Properties.NullValuePrompt = resources.GetString("slbUs_naamComMan.Properties.NullValuePrompt");
            this.slbUs_naamComMan.Properties.ReadOnly = true;
            this.slbUs_naamComMan.SelectedId = -1;
            this.slbUs_naamComMan.SelectedIdList = "";
            this.slbUs_naamComMan.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbUs_naamComMan_ButtonClick);
            // 
            // lblUs_naamComMan
            // 
            resources.ApplyResources(this.lblUs_naamComMan, "lblUs_naamComMan");
            this.lblUs_naamComMan.Name = "lblUs_naamComMan";
            // 
            // chbKv_oms
            // 
            this.chbKv_oms.BindByName = true;
            resources.ApplyResources(this.chbKv_oms, "chbKv_oms");
            this.chbKv_oms.Name = "chbKv_oms";
            this.chbKv_oms.Properties.Caption = resources.GetString("chbKv_oms.Properties.Caption");
            this.chbKv_oms.CheckedChanged += new System.EventHandler(this.chbKv_oms_CheckedChanged);
            // 
            // slbKv_oms
            // 
            this.slbKv_oms.BindByName = true;
            this.slbKv_oms.InlineDeleteKeyEnabled = true;
            resources.ApplyResources(this.slbKv_oms, "slbKv_oms");
            this.slbKv_oms.Name = "slbKv_oms";
            this.slbKv_oms.OurReadOnly = true;
            this.slbKv_oms.Properties.AutoHeight = ((bool)(resources.GetObject("slbKv_oms.Properties.AutoHeight")));
            editorButtonImageOptions7.EnableTransparency = false;
            this.slbKv_oms.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbKv_oms.Properties.Buttons"))), resources.GetString("slbKv_oms.Properties.Buttons1"), ((int)(resources.GetObject("slbKv_oms.Properties.Buttons2"))), ((bool)(resources.GetObject("slbKv_oms.Properties.Buttons3"))), ((bool)(resources.GetObject("slbKv_oms.Properties.Buttons4"))), ((bool)(resources.GetObject("slbKv_oms.Properties.Buttons5"))), editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.F4), serializableAppearanceObject25, serializableAppearanceObject26, serializableAppearanceObject27, serializableAppearanceObject28, resources.GetString("slbKv_oms.Properties.Buttons6"), resources.GetObject("slbKv_oms.Properties.Buttons7"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("slbKv_oms.Properties.Buttons8"))), ((DevExpress.Utils.ToolTipAnchor)(resources.GetObject("slbKv_oms.Properties.Buttons9")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("slbKv_oms.Properties.Buttons10"))))});
            this.slbKv_oms.Properties.Mask.EditMask = resources.GetString("slbKv_oms.Properties.Mask.EditMask");
            this.slbKv_oms.Properties.NullValuePrompt = resources.GetString("slbKv_oms.Properties.NullValuePrompt");
            this.slbKv_oms.Properties.ReadOnly = true;
            this.slbKv_oms.SelectedId = -1;
            this.slbKv_oms.SelectedIdList = "";
            this.slbKv_oms.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.slbKv_oms_ButtonClickAsync);
            // 
            // lblKv_oms
            // 
            resources.ApplyResources(this.lblKv_oms, "lblKv_oms");
            this.lblKv_oms.Name = "lblKv_oms";
            // 
            // lblReccount
            // 
            this.lblReccount.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblReccount.Appearance.Font")));
            this.lblReccount.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblReccount, "lblReccount");
            this.lblReccount.Name = "lblReccount";
            // 
            // FormKlantEditMulti
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chbKv_oms);
            this.Controls.Add(this.slbKv_oms);
            this.Controls.Add(this.lblKv_oms);
            this.Controls.Add(this.chbUs_naamComMan);
            this.Controls.Add(this.slbUs_naamComMan);
            this.Controls.Add(this.lblUs_naamComMan);
            this.Controls.Add(this.chbKl_slapendNee);
            this.Controls.Add(this.lblReccount);
            this.Controls.Add(this.chbKn_code);
            this.Controls.Add(this.chbKf_oms);
            this.Controls.Add(this.chbBr_oms);
            this.Controls.Add(this.chbUs_naamRelBeh);
            this.Controls.Add(this.lblKl_slapend);
            this.Controls.Add(this.chbCs_oms);
            this.Controls.Add(this.slbCs_oms);
            this.Controls.Add(this.lblCs_oms);
            this.Controls.Add(this.slbKn_code);
            this.Controls.Add(this.lblKn_code);
            this.Controls.Add(this.slbKf_oms);
            this.Controls.Add(this.lblKf_oms);
            this.Controls.Add(this.slbBr_oms);
            this.Controls.Add(this.lblBr_oms);
            this.Controls.Add(this.slbUs_naamRelBeh);
            this.Controls.Add(this.lblUs_naamRelBeh);
            this.Controls.Add(this.lblKl_kt_id);
            this.Controls.Add(this.cmbKl_kt_id);
            this.Controls.Add(this.lblKl_fi_id);
            this.Controls.Add(this.cmbKl_fi_id);
            this.Controls.Add(this.chbKl_slapendJa);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormKlantEditMulti";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            this.OurAfterShow += new WelveVio.FormBase2.OurAfterShowEventHandler(this.FormKlantEditMulti_OurAfterShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKl_kt_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKl_kt_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKl_fi_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbKl_fi_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKl_slapendJa.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCs_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbCs_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKn_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKn_code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKf_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKf_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBr_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbBr_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUs_naamRelBeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUs_naamRelBeh)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbCs_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUs_naamRelBeh.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbBr_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKf_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKn_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKl_slapendNee.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbUs_naamComMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUs_naamComMan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbUs_naamComMan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbKv_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKv_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slbKv_oms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblKl_kt_id;
        private WelveVio.OurLookUpEdit cmbKl_kt_id;
        private DevExpress.XtraEditors.LabelControl lblKl_fi_id;
        private WelveVio.OurLookUpEdit cmbKl_fi_id;
        private WelveVio.OurCheckBox chbKl_slapendJa;
        private WelveVio.OurButtonEdit slbCs_oms;
        private DevExpress.XtraEditors.LabelControl lblCs_oms;
        private WelveVio.OurButtonEdit slbKn_code;
        private DevExpress.XtraEditors.LabelControl lblKn_code;
        private WelveVio.OurButtonEdit slbKf_oms;
        private DevExpress.XtraEditors.LabelControl lblKf_oms;
        private WelveVio.OurButtonEdit slbBr_oms;
        private DevExpress.XtraEditors.LabelControl lblBr_oms;
        private WelveVio.OurButtonEdit slbUs_naamRelBeh;
        private DevExpress.XtraEditors.LabelControl lblUs_naamRelBeh;
        private WelveVio.OurCheckBox chbCs_oms;
        private DevExpress.XtraEditors.LabelControl lblKl_slapend;
        private WelveVio.OurCheckBox chbUs_naamRelBeh;
        private WelveVio.OurCheckBox chbBr_oms;
        private WelveVio.OurCheckBox chbKf_oms;
        private WelveVio.OurCheckBox chbKn_code;
        private WelveVio.OurCheckBox chbKl_slapendNee;
        private WelveVio.OurCheckBox chbUs_naamComMan;
        private WelveVio.OurButtonEdit slbUs_naamComMan;
        private DevExpress.XtraEditors.LabelControl lblUs_naamComMan;
        private WelveVio.OurCheckBox chbKv_oms;
        private WelveVio.OurButtonEdit slbKv_oms;
        private DevExpress.XtraEditors.LabelControl lblKv_oms;
        private DevExpress.XtraEditors.LabelControl lblReccount;
        private WelveVio.OurButton psbCancel;
    }
}
