namespace Regelneef
{
    partial class FormAccomNiveauEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAccomNiveauEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleAn_code = new WelveVio.OurTextEdit();
            this.lblAn_code = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAn_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAn_code.Properties)).BeginInit();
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
            // sleAn_code
            // 
            this.sleAn_code.BindByName = true;
            resources.ApplyResources(this.sleAn_code, "sleAn_code");
            this.sleAn_code.Name = "sleAn_code";
            this.sleAn_code.Properties.AutoHeight = ((bool)(resources.GetObject("sleAn_code.Properties.AutoHeight")));
            // 
            // lblAn_code
            // 
            resources.ApplyResources(this.lblAn_code, "lblAn_code");
            this.lblAn_code.Name = "lblAn_code";
            // 
            // FormAccomNiveauEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblAn_code);
            this.Controls.Add(this.sleAn_code);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormAccomNiveauEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAn_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAn_code)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblAn_code;
        private WelveVio.OurButton psbOk;
        private WelveVio.OurTextEdit sleAn_code;
        private WelveVio.OurButton psbCancel;
    }
}
