namespace Regelneef
{
    partial class FormCertiKlantEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormCertiKlantEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleCr_oms = new WelveVio.OurTextEdit();
            this.lblCr_oms = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCr_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCr_oms)).BeginInit();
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
            // FormCertiKlantEdit
            // 
            resources.ApplyResources(this, "$this");
            formStartupParameters1.MaxNme = 0;
            formStartupParameters1.MenuId = 0;
            formStartupParameters1.TargetName = null;
            this.Controls.Add(this.sleCr_oms);
            this.Controls.Add(this.lblCr_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Limits = formStartupParameters1;
            this.Name = "FormCertiKlantEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCr_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleCr_oms)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lblCr_oms;
        private WelveVio.OurButton psbOk;
        private WelveVio.OurTextEdit sleCr_oms;
        private WelveVio.OurButton psbCancel;
    }
}
