namespace Regelneef
{
    partial class FormCertiUzbEdit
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
            WelveVio.FormStartupParameters formStartupParameters1 = new WelveVio.FormStartupParameters();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCertiUzbEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleCr_oms = new WelveVio.OurTextEdit();
            this.lblCr_oms = new DevExpress.XtraEditors.LabelControl();
            this.txtCodeHint = new DevExpress.XtraEditors.LabelControl();
            this.sleCr_code = new WelveVio.OurTextEdit();
            this.lblCr_code = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCr_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCr_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCr_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCr_code)).BeginInit();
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
            // sleCr_oms
            // 
            this.sleCr_oms.BindByName = true;
            resources.ApplyResources(this.sleCr_oms, "sleCr_oms");
            this.sleCr_oms.Name = "sleCr_oms";
            this.sleCr_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleCr_oms.Properties.AutoHeight")));
            this.sleCr_oms.Properties.Mask.EditMask = resources.GetString("sleCr_oms.Properties.Mask.EditMask");
            this.sleCr_oms.Properties.NullValuePrompt = resources.GetString("sleCr_oms.Properties.NullValuePrompt");
            // 
            // lblCr_oms
            // 
            resources.ApplyResources(this.lblCr_oms, "lblCr_oms");
            this.lblCr_oms.Name = "lblCr_oms";
            // 
            // txtCodeHint
            // 
            resources.ApplyResources(this.txtCodeHint, "txtCodeHint");
            this.txtCodeHint.Name = "txtCodeHint";
            // 
            // sleCr_code
            // 
            this.sleCr_code.BindByName = true;
            resources.ApplyResources(this.sleCr_code, "sleCr_code");
            this.sleCr_code.Name = "sleCr_code";
            this.sleCr_code.Properties.AutoHeight = ((bool)(resources.GetObject("sleCr_code.Properties.AutoHeight")));
            this.sleCr_code.Properties.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.sleCr_code.Properties.Mask.EditMask = resources.GetString("sleCr_code.Properties.Mask.EditMask");
            this.sleCr_code.Properties.NullValuePrompt = resources.GetString("sleCr_code.Properties.NullValuePrompt");
            this.sleCr_code.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.sleCr_code_KeyPress);
            // 
            // lblCr_code
            // 
            resources.ApplyResources(this.lblCr_code, "lblCr_code");
            this.lblCr_code.Name = "lblCr_code";
            // 
            // FormCertiUzbEdit
            // 
            resources.ApplyResources(this, "$this");
            formStartupParameters1.MaxNme = 0;
            formStartupParameters1.MenuId = 0;
            formStartupParameters1.TargetName = null;
            this.Controls.Add(this.txtCodeHint);
            this.Controls.Add(this.sleCr_code);
            this.Controls.Add(this.lblCr_code);
            this.Controls.Add(this.sleCr_oms);
            this.Controls.Add(this.lblCr_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Limits = formStartupParameters1;
            this.Name = "FormCertiUzbEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCr_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCr_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCr_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCr_code)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lblCr_oms;
        private WelveVio.OurButton psbOk;
        private WelveVio.OurTextEdit sleCr_oms;
        private DevExpress.XtraEditors.LabelControl txtCodeHint;
        private WelveVio.OurTextEdit sleCr_code;
        private DevExpress.XtraEditors.LabelControl lblCr_code;
        private WelveVio.OurButton psbCancel;
    }
}
