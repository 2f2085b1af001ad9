namespace Regelneef
{
    partial class FormOpleidEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormOpleidEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleOp_naam = new WelveVio.OurTextEdit();
            this.lblOp_naam = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOp_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOp_naam.Properties)).BeginInit();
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
            // sleOp_naam
            // 
            this.sleOp_naam.BindByName = true;
            resources.ApplyResources(this.sleOp_naam, "sleOp_naam");
            this.sleOp_naam.Name = "sleOp_naam";
            this.sleOp_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleOp_naam.Properties.AutoHeight")));
            // 
            // lblOp_naam
            // 
            resources.ApplyResources(this.lblOp_naam, "lblOp_naam");
            this.lblOp_naam.Name = "lblOp_naam";
            // 
            // FormOpleidEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.sleOp_naam);
            this.Controls.Add(this.lblOp_naam);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormOpleidEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOp_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleOp_naam)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl lblOp_naam;
        private WelveVio.OurButton psbOk;
        private WelveVio.OurTextEdit sleOp_naam;
        private WelveVio.OurButton psbCancel;
    }
}
