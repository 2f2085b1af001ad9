namespace Regelneef {
    partial class FormEnter2FaKey {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormEnter2FaKey));
            this.psbCancel = new System.Windows.Forms.Button();
            this.psbOk = new System.Windows.Forms.Button();
            this.lblCode = new System.Windows.Forms.Label();
            this.sleKey = new System.Windows.Forms.TextBox();
            this.lblInfo1 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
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
            // lblCode
            // 
            resources.ApplyResources(this.lblCode, "lblCode");
            this.lblCode.Name = "lblCode";
            // 
            // sleKey
            // 
            this.sleKey.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            resources.ApplyResources(this.sleKey, "sleKey");
            this.sleKey.Name = "sleKey";
            this.sleKey.TextChanged += new System.EventHandler(this.sleKey_TextChanged);
            this.sleKey.KeyUp += new System.Windows.Forms.KeyEventHandler(this.sleKey_KeyUp);
            // 
            // lblInfo1
            // 
            resources.ApplyResources(this.lblInfo1, "lblInfo1");
            this.lblInfo1.Name = "lblInfo1";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::Regelneef.Properties.Resources.GoogleAuthLogo;
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // FormEnter2FaKey
            // 
            this.AcceptButton = this.psbOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.lblInfo1);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Controls.Add(this.lblCode);
            this.Controls.Add(this.sleKey);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormEnter2FaKey";
            this.TopMost = true;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Form2FA_FormClosed);
            this.Load += new System.EventHandler(this.Form2FA_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button psbCancel;
        private System.Windows.Forms.Button psbOk;
        private System.Windows.Forms.Label lblCode;
        private System.Windows.Forms.TextBox sleKey;
        private System.Windows.Forms.Label lblInfo1;
        private System.Windows.Forms.PictureBox pictureBox1;
    }
}
