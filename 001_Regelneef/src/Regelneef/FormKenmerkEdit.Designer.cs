namespace Regelneef
{
    partial class FormKenmerkEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormKenmerkEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleKm_oms = new WelveVio.OurTextEdit();
            this.lblKm_oms = new DevExpress.XtraEditors.LabelControl();
            this.txtCodeHint = new DevExpress.XtraEditors.LabelControl();
            this.sleKm_code = new WelveVio.OurTextEdit();
            this.lblKm_code = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKm_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKm_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKm_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKm_code.Properties)).BeginInit();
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
            // sleKm_oms
            // 
            this.sleKm_oms.BindByName = true;
            resources.ApplyResources(this.sleKm_oms, "sleKm_oms");
            this.sleKm_oms.Name = "sleKm_oms";
            this.sleKm_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleKm_oms.Properties.AutoHeight")));
            // 
            // lblKm_oms
            // 
            resources.ApplyResources(this.lblKm_oms, "lblKm_oms");
            this.lblKm_oms.Name = "lblKm_oms";
            // 
            // txtCodeHint
            // 
            resources.ApplyResources(this.txtCodeHint, "txtCodeHint");
            this.txtCodeHint.Name = "txtCodeHint";
            // 
            // sleKm_code
            // 
            this.sleKm_code.BindByName = true;
            resources.ApplyResources(this.sleKm_code, "sleKm_code");
            this.sleKm_code.Name = "sleKm_code";
            this.sleKm_code.Properties.AutoHeight = ((bool)(resources.GetObject("sleKm_code.Properties.AutoHeight")));
            this.sleKm_code.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.sleKm_code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sleKm_code_KeyPress);
            // 
            // lblKm_code
            // 
            resources.ApplyResources(this.lblKm_code, "lblKm_code");
            this.lblKm_code.Name = "lblKm_code";
            // 
            // FormKenmerkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.txtCodeHint);
            this.Controls.Add(this.sleKm_code);
            this.Controls.Add(this.lblKm_code);
            this.Controls.Add(this.lblKm_oms);
            this.Controls.Add(this.sleKm_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormKenmerkEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKm_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKm_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKm_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKm_code)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblKm_oms;
        private WelveVio.OurButton psbOk;
        private WelveVio.OurTextEdit sleKm_oms;
        private DevExpress.XtraEditors.LabelControl txtCodeHint;
        private WelveVio.OurTextEdit sleKm_code;
        private DevExpress.XtraEditors.LabelControl lblKm_code;
        private WelveVio.OurButton psbCancel;
    }
}
