namespace Regelneef
{
    partial class FormUzkNiveauEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormUzkNiveauEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleUn_code = new WelveVio.OurTextEdit();
            this.lblUn_code = new DevExpress.XtraEditors.LabelControl();
            this.psbForeColor = new WelveVio.OurButton();
            this.lblForeColor = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUn_code)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.sleUn_code.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbForeColor)).BeginInit();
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
            // sleUn_code
            // 
            this.sleUn_code.BindByName = true;
            resources.ApplyResources(this.sleUn_code, "sleUn_code");
            this.sleUn_code.Name = "sleUn_code";
            this.sleUn_code.Properties.AutoHeight = ((bool)(resources.GetObject("sleUn_code.Properties.AutoHeight")));
            // 
            // lblUn_code
            // 
            resources.ApplyResources(this.lblUn_code, "lblUn_code");
            this.lblUn_code.Name = "lblUn_code";
            // 
            // psbForeColor
            // 
            this.psbForeColor.Appearance.Options.UseTextOptions = true;
            this.psbForeColor.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Bottom;
            resources.ApplyResources(this.psbForeColor, "psbForeColor");
            this.psbForeColor.Name = "psbForeColor";
            this.psbForeColor.Click += new System.EventHandler(this.psbForeColor_Click);
            // 
            // lblForeColor
            // 
            this.lblForeColor.Appearance.BackColor = System.Drawing.Color.White;
            this.lblForeColor.Appearance.Options.UseBackColor = true;
            resources.ApplyResources(this.lblForeColor, "lblForeColor");
            this.lblForeColor.Name = "lblForeColor";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // FormUzkNiveauEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.psbForeColor);
            this.Controls.Add(this.lblForeColor);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lblUn_code);
            this.Controls.Add(this.sleUn_code);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormUzkNiveauEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.sleUn_code.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUn_code)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbForeColor)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lblUn_code;
        private WelveVio.OurButton psbOk;
        private WelveVio.OurTextEdit sleUn_code;
        private WelveVio.OurButton psbForeColor;
        private DevExpress.XtraEditors.LabelControl lblForeColor;
        private DevExpress.XtraEditors.LabelControl label3;
        private WelveVio.OurButton psbCancel;
    }
}
