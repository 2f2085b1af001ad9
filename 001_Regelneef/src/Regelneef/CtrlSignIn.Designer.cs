namespace Regelneef
{
    partial class CtrlSignIn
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CtrlSignIn));
            this.flowLayoutPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.psbAanmeld = new WelveVio.OurButton();
            this.lblEmail = new DevExpress.XtraEditors.LabelControl();
            this.psbAfmeld = new WelveVio.OurButton();
            this.flowLayoutPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbAanmeld)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAfmeld)).BeginInit();
            this.SuspendLayout();
            // 
            // flowLayoutPanel
            // 
            this.flowLayoutPanel.Controls.Add(this.psbAanmeld);
            this.flowLayoutPanel.Controls.Add(this.lblEmail);
            this.flowLayoutPanel.Controls.Add(this.psbAfmeld);
            resources.ApplyResources(this.flowLayoutPanel, "flowLayoutPanel");
            this.flowLayoutPanel.Name = "flowLayoutPanel";
            // 
            // psbAanmeld
            // 
            this.psbAanmeld.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.psbAanmeld.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbAanmeld.ImageOptions.SvgImage")));
            this.psbAanmeld.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.psbAanmeld, "psbAanmeld");
            this.psbAanmeld.Name = "psbAanmeld";
            this.psbAanmeld.Click += new System.EventHandler(this.psbAanmeld_Click);
            // 
            // lblEmail
            // 
            resources.ApplyResources(this.lblEmail, "lblEmail");
            this.lblEmail.Name = "lblEmail";
            // 
            // psbAfmeld
            // 
            this.psbAfmeld.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleLeft;
            this.psbAfmeld.ImageOptions.SvgImage = ((DevExpress.Utils.Svg.SvgImage)(resources.GetObject("psbAfmeld.ImageOptions.SvgImage")));
            this.psbAfmeld.ImageOptions.SvgImageSize = new System.Drawing.Size(20, 20);
            resources.ApplyResources(this.psbAfmeld, "psbAfmeld");
            this.psbAfmeld.Name = "psbAfmeld";
            this.psbAfmeld.Click += new System.EventHandler(this.psbAfmeld_Click);
            // 
            // CtrlSignIn
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel);
            this.Name = "CtrlSignIn";
            this.flowLayoutPanel.ResumeLayout(false);
            this.flowLayoutPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbAanmeld)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbAfmeld)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel;
        private WelveVio.OurButton psbAanmeld;
        private DevExpress.XtraEditors.LabelControl lblEmail;
        private WelveVio.OurButton psbAfmeld;
    }
}
