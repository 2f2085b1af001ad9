namespace Regelneef
{
    partial class FormBureauEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormBureauEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleBu_naam = new WelveVio.OurTextEdit();
            this.lblBu_naam = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBu_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBu_naam.Properties)).BeginInit();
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
            // sleBu_naam
            // 
            this.sleBu_naam.BindByName = true;
            resources.ApplyResources(this.sleBu_naam, "sleBu_naam");
            this.sleBu_naam.Name = "sleBu_naam";
            this.sleBu_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleBu_naam.Properties.AutoHeight")));
            this.sleBu_naam.Properties.MaskSettings.Set("mask", null);
            this.sleBu_naam.Properties.NullValuePrompt = resources.GetString("sleBu_naam.Properties.NullValuePrompt");
            // 
            // lblBu_naam
            // 
            resources.ApplyResources(this.lblBu_naam, "lblBu_naam");
            this.lblBu_naam.Name = "lblBu_naam";
            // 
            // FormBureauEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblBu_naam);
            this.Controls.Add(this.sleBu_naam);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormBureauEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBu_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBu_naam)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblBu_naam;
        private WelveVio.OurButton psbOk;
        private WelveVio.OurTextEdit sleBu_naam;
        private WelveVio.OurButton psbCancel;
    }
}
