namespace Regelneef
{
    partial class FormNatioEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormNatioEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleNa_oms = new WelveVio.OurTextEdit();
            this.lblNa_oms = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.sleNa_codefin = new WelveVio.OurTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleNa_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleNa_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleNa_codefin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleNa_codefin.Properties)).BeginInit();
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
            // sleNa_oms
            // 
            this.sleNa_oms.BindByName = true;
            resources.ApplyResources(this.sleNa_oms, "sleNa_oms");
            this.sleNa_oms.Name = "sleNa_oms";
            this.sleNa_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleNa_oms.Properties.AutoHeight")));
            // 
            // lblNa_oms
            // 
            resources.ApplyResources(this.lblNa_oms, "lblNa_oms");
            this.lblNa_oms.Name = "lblNa_oms";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // sleNa_codefin
            // 
            this.sleNa_codefin.BindByName = true;
            resources.ApplyResources(this.sleNa_codefin, "sleNa_codefin");
            this.sleNa_codefin.Name = "sleNa_codefin";
            this.sleNa_codefin.Properties.AutoHeight = ((bool)(resources.GetObject("sleNa_codefin.Properties.AutoHeight")));
            // 
            // FormNatioEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.sleNa_codefin);
            this.Controls.Add(this.sleNa_oms);
            this.Controls.Add(this.lblNa_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormNatioEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleNa_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleNa_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleNa_codefin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleNa_codefin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblNa_oms;
        private WelveVio.OurButton psbOk;
        private WelveVio.OurTextEdit sleNa_oms;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label2;
        private WelveVio.OurTextEdit sleNa_codefin;
        private WelveVio.OurButton psbCancel;
    }
}
