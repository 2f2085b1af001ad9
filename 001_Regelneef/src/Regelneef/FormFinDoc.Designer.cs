namespace Regelneef
{
    partial class FormFinDoc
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFinDoc));
            this.psbStart = new WelveVio.OurButton();
            this.psbClose = new WelveVio.OurButton();
            this.lblWerkbriefCount = new DevExpress.XtraEditors.LabelControl();
            this.rdbGroupKlant = new WelveVio.OurCheckBox();
            this.rdbGroupNone = new WelveVio.OurCheckBox();
            this.chbAlleenFacturabel = new WelveVio.OurCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.psbStart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbGroupKlant.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbGroupNone.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAlleenFacturabel.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // psbStart
            // 
            resources.ApplyResources(this.psbStart, "psbStart");
            this.psbStart.Name = "psbStart";
            this.psbStart.Click += new System.EventHandler(this.psbStart_Click);
            // 
            // psbClose
            // 
            resources.ApplyResources(this.psbClose, "psbClose");
            this.psbClose.Name = "psbClose";
            this.psbClose.Click += new System.EventHandler(this.psbClose_Click);
            // 
            // lblWerkbriefCount
            // 
            this.lblWerkbriefCount.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblWerkbriefCount.Appearance.Font")));
            this.lblWerkbriefCount.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblWerkbriefCount, "lblWerkbriefCount");
            this.lblWerkbriefCount.Name = "lblWerkbriefCount";
            // 
            // rdbGroupKlant
            // 
            this.rdbGroupKlant.BindByName = false;
            resources.ApplyResources(this.rdbGroupKlant, "rdbGroupKlant");
            this.rdbGroupKlant.Name = "rdbGroupKlant";
            this.rdbGroupKlant.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdbGroupKlant.Properties.Appearance.Font")));
            this.rdbGroupKlant.Properties.Appearance.Options.UseFont = true;
            this.rdbGroupKlant.Properties.Caption = resources.GetString("rdbGroupKlant.Properties.Caption");
            this.rdbGroupKlant.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(((((DevExpress.XtraEditors.Controls.CheckStyles.Style5 | DevExpress.XtraEditors.Controls.CheckStyles.Style7)
                        | DevExpress.XtraEditors.Controls.CheckStyles.Style8)
                        | DevExpress.XtraEditors.Controls.CheckStyles.Style9)
                        | DevExpress.XtraEditors.Controls.CheckStyles.Style10)));
            this.rdbGroupKlant.Properties.RadioGroupIndex = 2;
            // 
            // rdbGroupNone
            // 
            this.rdbGroupNone.BindByName = false;
            resources.ApplyResources(this.rdbGroupNone, "rdbGroupNone");
            this.rdbGroupNone.Name = "rdbGroupNone";
            this.rdbGroupNone.Properties.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("rdbGroupNone.Properties.Appearance.Font")));
            this.rdbGroupNone.Properties.Appearance.Options.UseFont = true;
            this.rdbGroupNone.Properties.Caption = resources.GetString("rdbGroupNone.Properties.Caption");
            this.rdbGroupNone.Properties.CheckStyle = ((DevExpress.XtraEditors.Controls.CheckStyles)(((((DevExpress.XtraEditors.Controls.CheckStyles.Style5 | DevExpress.XtraEditors.Controls.CheckStyles.Style7)
                        | DevExpress.XtraEditors.Controls.CheckStyles.Style8)
                        | DevExpress.XtraEditors.Controls.CheckStyles.Style9)
                        | DevExpress.XtraEditors.Controls.CheckStyles.Style10)));
            this.rdbGroupNone.Properties.RadioGroupIndex = 2;
            this.rdbGroupNone.TabStop = false;
            // 
            // chbAlleenFacturabel
            // 
            this.chbAlleenFacturabel.BindByName = true;
            resources.ApplyResources(this.chbAlleenFacturabel, "chbAlleenFacturabel");
            this.chbAlleenFacturabel.Name = "chbAlleenFacturabel";
            this.chbAlleenFacturabel.Properties.Caption = resources.GetString("chbAlleenFacturabel.Properties.Caption");
            // 
            // FormFinDoc
            // 
            this.AcceptButton = this.psbStart;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chbAlleenFacturabel);
            this.Controls.Add(this.rdbGroupNone);
            this.Controls.Add(this.rdbGroupKlant);
            this.Controls.Add(this.lblWerkbriefCount);
            this.Controls.Add(this.psbClose);
            this.Controls.Add(this.psbStart);
            this.Name = "FormFinDoc";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbStart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbClose)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbGroupKlant.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rdbGroupNone.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chbAlleenFacturabel.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WelveVio.OurButton psbStart;
        private WelveVio.OurButton psbClose;
        private DevExpress.XtraEditors.LabelControl lblWerkbriefCount;
        private WelveVio.OurCheckBox rdbGroupKlant;
        private WelveVio.OurCheckBox rdbGroupNone;
        private WelveVio.OurCheckBox chbAlleenFacturabel;
    }

}
