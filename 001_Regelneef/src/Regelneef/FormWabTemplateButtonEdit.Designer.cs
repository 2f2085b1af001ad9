namespace Regelneef
{
    partial class FormWabTemplateButtonEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWabTemplateButtonEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblTb_text = new DevExpress.XtraEditors.LabelControl();
            this.lblTb_typeid = new DevExpress.XtraEditors.LabelControl();
            this.cmbTb_typeid = new WelveVio.OurImageComboBoxEdit();
            this.sleTb_text = new WelveVio.OurTextEdit();
            this.lblTb_phonenr = new DevExpress.XtraEditors.LabelControl();
            this.lblTb_url = new DevExpress.XtraEditors.LabelControl();
            this.sleTb_phonenr = new WelveVio.OurTextEdit();
            this.sleTb_url = new WelveVio.OurTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTb_typeid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTb_typeid.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTb_text)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTb_text.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTb_phonenr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTb_phonenr.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTb_url)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTb_url.Properties)).BeginInit();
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
            // lblTb_text
            // 
            resources.ApplyResources(this.lblTb_text, "lblTb_text");
            this.lblTb_text.Name = "lblTb_text";
            // 
            // lblTb_typeid
            // 
            resources.ApplyResources(this.lblTb_typeid, "lblTb_typeid");
            this.lblTb_typeid.Name = "lblTb_typeid";
            // 
            // cmbTb_typeid
            // 
            this.cmbTb_typeid.BindByName = true;
            resources.ApplyResources(this.cmbTb_typeid, "cmbTb_typeid");
            this.cmbTb_typeid.Name = "cmbTb_typeid";
            this.cmbTb_typeid.Properties.AutoHeight = ((bool)(resources.GetObject("cmbTb_typeid.Properties.AutoHeight")));
            this.cmbTb_typeid.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbTb_typeid.Properties.Buttons"))))});
            this.cmbTb_typeid.SelectedValueChanged += new System.EventHandler(this.cmbTb_typeid_SelectedValueChanged);
            // 
            // sleTb_text
            // 
            this.sleTb_text.BindByName = true;
            resources.ApplyResources(this.sleTb_text, "sleTb_text");
            this.sleTb_text.Name = "sleTb_text";
            this.sleTb_text.Properties.AutoHeight = ((bool)(resources.GetObject("sleTb_text.Properties.AutoHeight")));
            this.sleTb_text.Properties.MaskSettings.Set("mask", null);
            this.sleTb_text.Properties.NullValuePrompt = resources.GetString("sleTb_text.Properties.NullValuePrompt");
            // 
            // lblTb_phonenr
            // 
            resources.ApplyResources(this.lblTb_phonenr, "lblTb_phonenr");
            this.lblTb_phonenr.Name = "lblTb_phonenr";
            // 
            // lblTb_url
            // 
            resources.ApplyResources(this.lblTb_url, "lblTb_url");
            this.lblTb_url.Name = "lblTb_url";
            // 
            // sleTb_phonenr
            // 
            this.sleTb_phonenr.BindByName = true;
            resources.ApplyResources(this.sleTb_phonenr, "sleTb_phonenr");
            this.sleTb_phonenr.Name = "sleTb_phonenr";
            this.sleTb_phonenr.Properties.AutoHeight = ((bool)(resources.GetObject("sleTb_phonenr.Properties.AutoHeight")));
            this.sleTb_phonenr.Properties.MaskSettings.Set("mask", null);
            this.sleTb_phonenr.Properties.NullValuePrompt = resources.GetString("sleTb_phonenr.Properties.NullValuePrompt");
            // 
            // sleTb_url
            // 
            this.sleTb_url.BindByName = true;
            resources.ApplyResources(this.sleTb_url, "sleTb_url");
            this.sleTb_url.Name = "sleTb_url";
            this.sleTb_url.Properties.AutoHeight = ((bool)(resources.GetObject("sleTb_url.Properties.AutoHeight")));
            this.sleTb_url.Properties.MaskSettings.Set("mask", null);
            this.sleTb_url.Properties.NullValuePrompt = resources.GetString("sleTb_url.Properties.NullValuePrompt");
            // 
            // FormWabTemplateButtonEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.sleTb_url);
            this.Controls.Add(this.sleTb_phonenr);
            this.Controls.Add(this.lblTb_url);
            this.Controls.Add(this.lblTb_phonenr);
            this.Controls.Add(this.cmbTb_typeid);
            this.Controls.Add(this.lblTb_typeid);
            this.Controls.Add(this.lblTb_text);
            this.Controls.Add(this.sleTb_text);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormWabTemplateButtonEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTb_typeid.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTb_typeid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTb_text.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTb_text)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTb_phonenr.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTb_phonenr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTb_url.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleTb_url)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblTb_text;
        private WelveVio.OurButton psbOk;
        private WelveVio.OurTextEdit sleTb_text;
        private DevExpress.XtraEditors.LabelControl lblTb_typeid;
        private WelveVio.OurImageComboBoxEdit cmbTb_typeid;
        private DevExpress.XtraEditors.LabelControl lblTb_phonenr;
        private DevExpress.XtraEditors.LabelControl lblTb_url;
        private WelveVio.OurTextEdit sleTb_phonenr;
        private WelveVio.OurTextEdit sleTb_url;
        private WelveVio.OurButton psbCancel;
    }
}
