namespace Regelneef
{
    partial class FormKlantGroepFinEdit
    {
        /// <summary>
        /// Vereiste ontwerpervariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up alle resources die worden gebruikt.
        /// </summary>
        /// <param name="disposing">True als beheerde resources moeten worden verwijderd; anders False.</param>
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
        /// Vereiste methode voor Designer-ondersteuning
        /// Wijzig de inhoud van deze methode niet met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Regelneef.FormKlantGroepFinEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleKf_oms = new WelveVio.OurTextEdit();
            this.lblKf_oms = new DevExpress.XtraEditors.LabelControl();
            this.sleKf_code = new WelveVio.OurTextEdit();
            this.lblKf_code = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKf_oms.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKf_oms)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKf_code.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKf_code)).BeginInit();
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
            // sleKf_oms
            // 
            this.sleKf_oms.BindByName = true;
            resources.ApplyResources(this.sleKf_oms, "sleKf_oms");
            this.sleKf_oms.Name = "sleKf_oms";
            this.sleKf_oms.Properties.AutoHeight = ((bool)(resources.GetObject("sleKf_oms.Properties.AutoHeight")));
            // 
            // lblKf_oms
            // 
            resources.ApplyResources(this.lblKf_oms, "lblKf_oms");
            this.lblKf_oms.Name = "lblKf_oms";
            // 
            // sleKf_code
            // 
            this.sleKf_code.BindByName = true;
            resources.ApplyResources(this.sleKf_code, "sleKf_code");
            this.sleKf_code.Name = "sleKf_code";
            this.sleKf_code.Properties.AutoHeight = ((bool)(resources.GetObject("sleKf_code.Properties.AutoHeight")));
            // 
            // lblKf_code
            // 
            resources.ApplyResources(this.lblKf_code, "lblKf_code");
            this.lblKf_code.Name = "lblKf_code";
            // 
            // FormKlantGroepFinEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.lblKf_code);
            this.Controls.Add(this.sleKf_code);
            this.Controls.Add(this.sleKf_oms);
            this.Controls.Add(this.lblKf_oms);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormKlantGroepFinEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKf_oms.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKf_oms)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKf_code.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleKf_code)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

      }

      #endregion

      private RegelneefShared.IKlantGroepFinRepo repo;
      private RegelneefShared.KlantGroepFinModel model;
      private DevExpress.XtraEditors.LabelControl lblKf_oms;
		private WelveVio.OurButton psbOk;
		private DevExpress.XtraEditors.LabelControl lblKf_code;
		private WelveVio.OurTextEdit sleKf_oms;
		private WelveVio.OurTextEdit sleKf_code;
		private WelveVio.OurButton psbCancel;
	}
}
