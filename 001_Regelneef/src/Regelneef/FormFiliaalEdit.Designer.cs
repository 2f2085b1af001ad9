namespace Regelneef
{
    partial class FormFiliaalEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFiliaalEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleFi_Naam = new WelveVio.OurTextEdit();
            this.lblFi_Naam = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.sleFi_tel = new WelveVio.OurTextEdit();
            this.sleFi_fax = new WelveVio.OurTextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.cmbFi_af_id = new WelveVio.OurLookUpEdit();
            this.lblFi_af_id = new DevExpress.XtraEditors.LabelControl();
            this.sleFi_adres = new WelveVio.OurTextEdit();
            this.sleFi_postcode = new WelveVio.OurTextEdit();
            this.sleFi_plaats = new WelveVio.OurTextEdit();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.label6 = new DevExpress.XtraEditors.LabelControl();
            this.label7 = new DevExpress.XtraEditors.LabelControl();
            this.sleFi_path = new WelveVio.OurTextEdit();
            this.sleFi_email = new WelveVio.OurTextEdit();
            this.sleFi_kvk = new WelveVio.OurTextEdit();
            this.label8 = new DevExpress.XtraEditors.LabelControl();
            this.label9 = new DevExpress.XtraEditors.LabelControl();
            this.sleFi_code = new WelveVio.OurTextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.lblFi_bu_uid = new DevExpress.XtraEditors.LabelControl();
            this.cmbFi_bu_uid = new WelveVio.OurLookUpEdit();
            this.tabControl = new DevExpress.XtraTab.XtraTabControl();
            this.tabAlg = new DevExpress.XtraTab.XtraTabPage();
            this.tabDocs = new DevExpress.XtraTab.XtraTabPage();
            this.tabFiles = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_Naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_Naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_tel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_tel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_fax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_fax.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFi_af_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFi_af_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_adres)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_adres.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_postcode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_postcode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_plaats)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_plaats.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_path)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_path.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_email)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_email.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_kvk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_kvk.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFi_bu_uid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFi_bu_uid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).BeginInit();
            this.tabControl.SuspendLayout();
            this.tabAlg.SuspendLayout();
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
            // sleFi_Naam
            // 
            this.sleFi_Naam.BindByName = true;
            resources.ApplyResources(this.sleFi_Naam, "sleFi_Naam");
            this.sleFi_Naam.Name = "sleFi_Naam";
            this.sleFi_Naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleFi_Naam.Properties.AutoHeight")));
            // 
            // lblFi_Naam
            // 
            resources.ApplyResources(this.lblFi_Naam, "lblFi_Naam");
            this.lblFi_Naam.Name = "lblFi_Naam";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // sleFi_tel
            // 
            this.sleFi_tel.BindByName = true;
            resources.ApplyResources(this.sleFi_tel, "sleFi_tel");
            this.sleFi_tel.Name = "sleFi_tel";
            this.sleFi_tel.Properties.AutoHeight = ((bool)(resources.GetObject("sleFi_tel.Properties.AutoHeight")));
            // 
            // sleFi_fax
            // 
            this.sleFi_fax.BindByName = true;
            resources.ApplyResources(this.sleFi_fax, "sleFi_fax");
            this.sleFi_fax.Name = "sleFi_fax";
            this.sleFi_fax.Properties.AutoHeight = ((bool)(resources.GetObject("sleFi_fax.Properties.AutoHeight")));
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // cmbFi_af_id
            // 
            resources.ApplyResources(this.cmbFi_af_id, "cmbFi_af_id");
            this.cmbFi_af_id.Name = "cmbFi_af_id";
            this.cmbFi_af_id.OurReadOnly = false;
            this.cmbFi_af_id.PopupWidthSameAsControlWidth = true;
            this.cmbFi_af_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbFi_af_id.Properties.Buttons"))))});
            this.cmbFi_af_id.Properties.NullText = resources.GetString("cmbFi_af_id.Properties.NullText");
            this.cmbFi_af_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbFi_af_id.Properties.PopupWidth = 100;
            this.cmbFi_af_id.Properties.ShowHeader = false;
            // 
            // lblFi_af_id
            // 
            resources.ApplyResources(this.lblFi_af_id, "lblFi_af_id");
            this.lblFi_af_id.Name = "lblFi_af_id";
            // 
            // sleFi_adres
            // 
            this.sleFi_adres.BindByName = true;
            resources.ApplyResources(this.sleFi_adres, "sleFi_adres");
            this.sleFi_adres.Name = "sleFi_adres";
            this.sleFi_adres.Properties.AutoHeight = ((bool)(resources.GetObject("sleFi_adres.Properties.AutoHeight")));
            // 
            // sleFi_postcode
            // 
            this.sleFi_postcode.BindByName = true;
            resources.ApplyResources(this.sleFi_postcode, "sleFi_postcode");
            this.sleFi_postcode.Name = "sleFi_postcode";
            this.sleFi_postcode.Properties.AutoHeight = ((bool)(resources.GetObject("sleFi_postcode.Properties.AutoHeight")));
            this.sleFi_postcode.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // sleFi_plaats
            // 
            this.sleFi_plaats.BindByName = true;
            resources.ApplyResources(this.sleFi_plaats, "sleFi_plaats");
            this.sleFi_plaats.Name = "sleFi_plaats";
            this.sleFi_plaats.Properties.AutoHeight = ((bool)(resources.GetObject("sleFi_plaats.Properties.AutoHeight")));
            this.sleFi_plaats.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label6
            // 
            resources.ApplyResources(this.label6, "label6");
            this.label6.Name = "label6";
            // 
            // label7
            // 
            resources.ApplyResources(this.label7, "label7");
            this.label7.Name = "label7";
            // 
            // sleFi_path
            // 
            this.sleFi_path.BindByName = true;
            resources.ApplyResources(this.sleFi_path, "sleFi_path");
            this.sleFi_path.Name = "sleFi_path";
            this.sleFi_path.Properties.AutoHeight = ((bool)(resources.GetObject("sleFi_path.Properties.AutoHeight")));
            // 
            // sleFi_email
            // 
            this.sleFi_email.BindByName = true;
            resources.ApplyResources(this.sleFi_email, "sleFi_email");
            this.sleFi_email.Name = "sleFi_email";
            this.sleFi_email.Properties.AutoHeight = ((bool)(resources.GetObject("sleFi_email.Properties.AutoHeight")));
            // 
            // sleFi_kvk
            // 
            this.sleFi_kvk.BindByName = true;
            resources.ApplyResources(this.sleFi_kvk, "sleFi_kvk");
            this.sleFi_kvk.Name = "sleFi_kvk";
            this.sleFi_kvk.Properties.AutoHeight = ((bool)(resources.GetObject("sleFi_kvk.Properties.AutoHeight")));
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // sleFi_code
            // 
            this.sleFi_code.BindByName = true;
            resources.ApplyResources(this.sleFi_code, "sleFi_code");
            this.sleFi_code.Name = "sleFi_code";
            this.sleFi_code.Properties.AutoHeight = ((bool)(resources.GetObject("sleFi_code.Properties.AutoHeight")));
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // lblFi_bu_uid
            // 
            resources.ApplyResources(this.lblFi_bu_uid, "lblFi_bu_uid");
            this.lblFi_bu_uid.Name = "lblFi_bu_uid";
            // 
            // cmbFi_bu_uid
            // 
            resources.ApplyResources(this.cmbFi_bu_uid, "cmbFi_bu_uid");
            this.cmbFi_bu_uid.Name = "cmbFi_bu_uid";
            this.cmbFi_bu_uid.OurReadOnly = false;
            this.cmbFi_bu_uid.PopupWidthSameAsControlWidth = true;
            this.cmbFi_bu_uid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbFi_bu_uid.Properties.Buttons"))))});
            this.cmbFi_bu_uid.Properties.NullText = resources.GetString("cmbFi_bu_uid.Properties.NullText");
            this.cmbFi_bu_uid.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbFi_bu_uid.Properties.PopupWidth = 100;
            this.cmbFi_bu_uid.Properties.ShowHeader = false;
            // 
            // tabControl
            // 
            resources.ApplyResources(this.tabControl, "tabControl");
            this.tabControl.Name = "tabControl";
            this.tabControl.SelectedTabPage = this.tabAlg;
            this.tabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabAlg,
            this.tabDocs,
            this.tabFiles});
            this.tabControl.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabControl_SelectedPageChanged);
            // 
            // tabAlg
            // 
            this.tabAlg.Controls.Add(this.sleFi_Naam);
            this.tabAlg.Controls.Add(this.lblFi_bu_uid);
            this.tabAlg.Controls.Add(this.lblFi_Naam);
            this.tabAlg.Controls.Add(this.cmbFi_bu_uid);
            this.tabAlg.Controls.Add(this.label2);
            this.tabAlg.Controls.Add(this.sleFi_code);
            this.tabAlg.Controls.Add(this.sleFi_tel);
            this.tabAlg.Controls.Add(this.labelControl1);
            this.tabAlg.Controls.Add(this.label3);
            this.tabAlg.Controls.Add(this.label9);
            this.tabAlg.Controls.Add(this.cmbFi_af_id);
            this.tabAlg.Controls.Add(this.label8);
            this.tabAlg.Controls.Add(this.lblFi_af_id);
            this.tabAlg.Controls.Add(this.sleFi_kvk);
            this.tabAlg.Controls.Add(this.label5);
            this.tabAlg.Controls.Add(this.sleFi_email);
            this.tabAlg.Controls.Add(this.label6);
            this.tabAlg.Controls.Add(this.sleFi_path);
            this.tabAlg.Controls.Add(this.label7);
            this.tabAlg.Controls.Add(this.sleFi_plaats);
            this.tabAlg.Controls.Add(this.sleFi_fax);
            this.tabAlg.Controls.Add(this.sleFi_postcode);
            this.tabAlg.Controls.Add(this.sleFi_adres);
            this.tabAlg.Name = "tabAlg";
            resources.ApplyResources(this.tabAlg, "tabAlg");
            // 
            // tabDocs
            // 
            this.tabDocs.ImageOptions.Image = global::Regelneef.Properties.Resources.folder20x14;
            this.tabDocs.Name = "tabDocs";
            resources.ApplyResources(this.tabDocs, "tabDocs");
            // 
            // tabFiles
            // 
            this.tabFiles.ImageOptions.Image = global::Regelneef.Properties.Resources.folder20x14;
            this.tabFiles.Name = "tabFiles";
            resources.ApplyResources(this.tabFiles, "tabFiles");
            // 
            // FormFiliaalEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.tabControl);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormFiliaalEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_Naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_Naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_tel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_tel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_fax.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_fax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFi_af_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFi_af_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_adres.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_adres)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_postcode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_postcode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_plaats.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_plaats)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_path.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_path)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_email.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_email)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_kvk.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_kvk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleFi_code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFi_bu_uid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbFi_bu_uid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabControl)).EndInit();
            this.tabControl.ResumeLayout(false);
            this.tabAlg.ResumeLayout(false);
            this.tabAlg.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblFi_Naam;
        private WelveVio.OurButton psbOk;
        private WelveVio.OurTextEdit sleFi_Naam;
        private DevExpress.XtraEditors.LabelControl label2;
        private WelveVio.OurTextEdit sleFi_tel;
        private WelveVio.OurTextEdit sleFi_fax;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl lblFi_af_id;
        private WelveVio.OurLookUpEdit cmbFi_af_id;
        private WelveVio.OurTextEdit sleFi_adres;
        private WelveVio.OurTextEdit sleFi_postcode;
        private WelveVio.OurTextEdit sleFi_plaats;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.LabelControl label6;
        private DevExpress.XtraEditors.LabelControl label7;
        private WelveVio.OurTextEdit sleFi_path;
        private WelveVio.OurTextEdit sleFi_email;
        private WelveVio.OurTextEdit sleFi_kvk;
        private DevExpress.XtraEditors.LabelControl label8;
        private DevExpress.XtraEditors.LabelControl label9;
        private WelveVio.OurTextEdit sleFi_code;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl lblFi_bu_uid;
        private WelveVio.OurLookUpEdit cmbFi_bu_uid;
        private DevExpress.XtraTab.XtraTabControl tabControl;
        private DevExpress.XtraTab.XtraTabPage tabAlg;
        private DevExpress.XtraTab.XtraTabPage tabDocs;
        private DevExpress.XtraTab.XtraTabPage tabFiles;
        private WelveVio.OurButton psbCancel;
    }
}
