namespace WelveVio
{
    partial class FormLayoutGroepEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLayoutGroepEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleLg_naam = new WelveVio.OurTextEdit();
            this.lblLg_naam = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLg_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLg_naam.Properties)).BeginInit();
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
            // sleLg_naam
            // 
            this.sleLg_naam.BindByName = true;
            resources.ApplyResources(this.sleLg_naam, "sleLg_naam");
            this.sleLg_naam.Name = "sleLg_naam";
            this.sleLg_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleLg_naam.Properties.AutoHeight")));
            // 
            // lblLg_naam
            // 
            resources.ApplyResources(this.lblLg_naam, "lblLg_naam");
            this.lblLg_naam.Name = "lblLg_naam";
            // 
            // FormLayoutGroepEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblLg_naam);
            this.Controls.Add(this.sleLg_naam);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormLayoutGroepEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLg_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLg_naam)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private OurButton psbOk;
        private OurButton psbCancel;
        private OurTextEdit sleLg_naam;
        private DevExpress.XtraEditors.LabelControl lblLg_naam;
    }
}
