namespace Regelneef
{
	partial class FormLandEdit : FormAppBase2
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
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormLandEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleLa_naam = new WelveVio.OurTextEdit();
            this.lblLa_naam = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.sleLa_codefin = new WelveVio.OurTextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLa_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLa_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLa_codefin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLa_codefin.Properties)).BeginInit();
            this.SuspendLayout();
            // psbOk
            resources.ApplyResources(this.psbOk, "psbOk");
            this.psbOk.Name = "psbOk";
            this.psbOk.Click += new System.EventHandler(this.psbOk_Click);
            // psbCancel
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // sleLa_naam
            this.sleLa_naam.BindByName = true;
            resources.ApplyResources(this.sleLa_naam, "sleLa_naam");
            this.sleLa_naam.Name = "sleLa_naam";
            this.sleLa_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleLa_naam.Properties.AutoHeight")));
            // lblLa_naam
            resources.ApplyResources(this.lblLa_naam, "lblLa_naam");
            this.lblLa_naam.Name = "lblLa_naam";
            // label2
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // sleLa_codefin
            this.sleLa_codefin.BindByName = true;
            resources.ApplyResources(this.sleLa_codefin, "sleLa_codefin");
            this.sleLa_codefin.Name = "sleLa_codefin";
            this.sleLa_codefin.Properties.AutoHeight = ((bool)(resources.GetObject("sleLa_codefin.Properties.AutoHeight")));
            // label3
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // FormLandEdit
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.sleLa_codefin);
            this.Controls.Add(this.sleLa_naam);
            this.Controls.Add(this.lblLa_naam);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormLandEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLa_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLa_naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLa_codefin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleLa_codefin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		private WelveVio.OurButton psbOk;
		private WelveVio.OurButton psbCancel;
		private WelveVio.OurTextEdit sleLa_naam;
		private DevExpress.XtraEditors.LabelControl lblLa_naam;
		private DevExpress.XtraEditors.LabelControl label2;
		private DevExpress.XtraEditors.LabelControl label3;
		private WelveVio.OurTextEdit sleLa_codefin;
	}
}
