namespace Regelneef
{
    partial class FormGoedSoortEdit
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormGoedSoortEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblGs_oms = new DevExpress.XtraEditors.LabelControl();
            this.sleGs_oms = new WelveVio.OurTextEdit();
            this.chbGs_slapend = new WelveVio.OurCheckBox();
            this.chbGs_eindsign = new WelveVio.OurCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGs_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGs_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGs_slapend.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGs_eindsign.Properties)).BeginInit();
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
            // lblGs_oms
            // 
            resources.ApplyResources(this.lblGs_oms, "lblGs_oms");
            this.lblGs_oms.Name = "lblGs_oms";
            // 
            // sleGs_oms
            // 
            this.sleGs_oms.BindByName = true;
            resources.ApplyResources(this.sleGs_oms, "sleGs_oms");
            this.sleGs_oms.Name = "sleGs_oms";
            this.sleGs_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleGs_oms.Properties.AutoHeight")));
            // 
            // chbGs_slapend
            // 
            this.chbGs_slapend.BindByName = true;
            resources.ApplyResources(this.chbGs_slapend, "chbGs_slapend");
            this.chbGs_slapend.Name = "chbGs_slapend";
            this.chbGs_slapend.Properties.Caption = resources.GetString("chbGs_slapend.Properties.Caption");
            // 
            // chbGs_eindsign
            // 
            this.chbGs_eindsign.BindByName = true;
            resources.ApplyResources(this.chbGs_eindsign, "chbGs_eindsign");
            this.chbGs_eindsign.Name = "chbGs_eindsign";
            this.chbGs_eindsign.Properties.Caption = resources.GetString("ourCheckBox1.Properties.Caption");
            // 
            // FormGoedSoortEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.chbGs_eindsign);
            this.Controls.Add(this.chbGs_slapend);
            this.Controls.Add(this.sleGs_oms);
            this.Controls.Add(this.lblGs_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormGoedSoortEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGs_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleGs_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGs_slapend.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbGs_eindsign.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblGs_oms;
        private WelveVio.OurTextEdit sleGs_oms;
        private WelveVio.OurCheckBox chbGs_slapend;
        private WelveVio.OurCheckBox chbGs_eindsign;
        private WelveVio.OurButton psbCancel;
    }
}
