namespace Regelneef {
    partial class FormWerkbriefEditMulti {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormWerkbriefEditMulti));
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            this.lblPw_factnrverkoop = new DevExpress.XtraEditors.LabelControl();
            this.lblReccount = new DevExpress.XtraEditors.LabelControl();
            this.slePw_factnrverkoop = new WelveVio.OurTextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePw_factnrverkoop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePw_factnrverkoop.Properties)).BeginInit();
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
            // lblPw_factnrverkoop
            // 
            resources.ApplyResources(this.lblPw_factnrverkoop, "lblPw_factnrverkoop");
            this.lblPw_factnrverkoop.Name = "lblPw_factnrverkoop";
            // 
            // lblReccount
            // 
            this.lblReccount.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("lblReccount.Appearance.Font")));
            this.lblReccount.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.lblReccount, "lblReccount");
            this.lblReccount.Name = "lblReccount";
            // 
            // slePw_factnrverkoop
            // 
            resources.ApplyResources(this.slePw_factnrverkoop, "slePw_factnrverkoop");
            this.slePw_factnrverkoop.BindByName = true;
            this.slePw_factnrverkoop.Name = "slePw_factnrverkoop";
            this.slePw_factnrverkoop.Properties.AutoHeight = ((bool)(resources.GetObject("slePw_factnrverkoop.Properties.AutoHeight")));
            this.slePw_factnrverkoop.Properties.MaxLength = 30;
            this.slePw_factnrverkoop.TextChanged += new System.EventHandler(this.slePw_factnrverkoop_TextChanged);
            // 
            // FormWerkbriefEditMulti
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.slePw_factnrverkoop);
            this.Controls.Add(this.lblReccount);
            this.Controls.Add(this.lblPw_factnrverkoop);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormWerkbriefEditMulti";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            this.OurAfterShow += new WelveVio.FormBase2.OurAfterShowEventHandler(this.FormKlantEditMulti_OurAfterShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePw_factnrverkoop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.slePw_factnrverkoop)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblPw_factnrverkoop;
        private DevExpress.XtraEditors.LabelControl lblReccount;
        private WelveVio.OurTextEdit slePw_factnrverkoop;
        private WelveVio.OurButton psbCancel;
    }
}
