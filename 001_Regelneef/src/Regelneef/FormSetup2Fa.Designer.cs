namespace Regelneef {
    partial class FormSetup2Fa {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSetup2Fa));
            this.psbCancel = new System.Windows.Forms.Button();
            this.psbOk = new System.Windows.Forms.Button();
            this.lblSetupCode = new System.Windows.Forms.Label();
            this.sleSetupCode = new System.Windows.Forms.TextBox();
            this.lblSteps = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.picQrCode = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQrCode)).BeginInit();
            this.SuspendLayout();
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.UseVisualStyleBackColor = true;
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // psbOk
            // 
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.UseVisualStyleBackColor = true;
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // 
            // lblSetupCode
            // 
            resources.ApplyResources(this.lblSetupCode, "lblSetupCode");
            this.lblSetupCode.Name = "lblSetupCode";
            // 
            // sleSetupCode
            // 
            this.sleSetupCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.sleSetupCode, "sleSetupCode");
            this.sleSetupCode.Name = "sleSetupCode";
            this.sleSetupCode.ReadOnly = true;
            // 
            // lblSteps
            // 
            resources.ApplyResources(this.lblSteps, "lblSteps");
            this.lblSteps.Name = "lblSteps";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Regelneef.Properties.Resources.GoogleAuthLogo;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // picQrCode
            // 
            this.picQrCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.picQrCode, "picQrCode");
            this.picQrCode.Name = "picQrCode";
            this.picQrCode.TabStop = false;
            // 
            // FormSetup2Fa
            // 
            this.AcceptButton = this.psbOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.lblSteps);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.picQrCode);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Controls.Add(this.lblSetupCode);
            this.Controls.Add(this.sleSetupCode);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormSetup2Fa";
            this.TopMost = true;
            this.Load += new System.EventHandler(this.FormSetup2Fa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picQrCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button psbCancel;
        private System.Windows.Forms.Button psbOk;
        private System.Windows.Forms.Label lblSetupCode;
        private System.Windows.Forms.TextBox sleSetupCode;
        private System.Windows.Forms.PictureBox picQrCode;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblSteps;
    }
}
