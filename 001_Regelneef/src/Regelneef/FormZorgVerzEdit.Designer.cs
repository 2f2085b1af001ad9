namespace Regelneef
{
    partial class FormZorgVerzEdit
    {
        /// <summary> 
        /// Vereiste ontwerpervariabele.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Alle gebruikte resources opschonen.
        /// </summary>
        /// <param name="disposing">waar als beheerde resources moeten worden verwijderd; anders onwaar.</param>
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
        /// Ondersteuningsmethode voor Designer - wijzig de inhoud van deze methode niet met de code-editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormZorgVerzEdit));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.sleZv_naam = new WelveVio.OurTextEdit();
            this.lblZv_naam = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.sleZv_codefin = new WelveVio.OurTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleZv_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleZv_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleZv_codefin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleZv_codefin.Properties)).BeginInit();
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
            // sleZv_naam
            // 
            this.sleZv_naam.BindByName = true;
            resources.ApplyResources(this.sleZv_naam, "sleZv_naam");
            this.sleZv_naam.Name = "sleZv_naam";
            this.sleZv_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleZv_naam.Properties.AutoHeight")));
            // 
            // lblZv_naam
            // 
            resources.ApplyResources(this.lblZv_naam, "lblZv_naam");
            this.lblZv_naam.Name = "lblZv_naam";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // sleZv_codefin
            // 
            this.sleZv_codefin.BindByName = true;
            resources.ApplyResources(this.sleZv_codefin, "sleZv_codefin");
            this.sleZv_codefin.Name = "sleZv_codefin";
            this.sleZv_codefin.Properties.AutoHeight = ((bool)(resources.GetObject("sleZv_codefin.Properties.AutoHeight")));
            // 
            // FormZorgVerzEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.sleZv_codefin);
            this.Controls.Add(this.sleZv_naam);
            this.Controls.Add(this.lblZv_naam);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormZorgVerzEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleZv_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleZv_naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleZv_codefin.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleZv_codefin)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl lblZv_naam;
        private WelveVio.OurButton psbOk;
        private WelveVio.OurTextEdit sleZv_naam;
        private WelveVio.OurButton psbCancel;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label2;
        private WelveVio.OurTextEdit sleZv_codefin;
    }
}
