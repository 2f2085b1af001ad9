namespace Regelneef
{
    partial class FormSMSSent
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormSMSSent));
            this.psbCancel = new WelveVio.OurButton();
            this.sleVerzondenop = new WelveVio.OurTextEdit();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.sleDoor = new WelveVio.OurTextEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.sleAan = new WelveVio.OurTextEdit();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.sleBericht = new WelveVio.OurMemoEdit();
            this.psbNewSMS = new WelveVio.OurButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.sleStatus = new WelveVio.OurTextEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.sleStatusDetail = new WelveVio.OurMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleVerzondenop)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleVerzondenop.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDoor)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDoor.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAan)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAan.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBericht)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBericht.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewSMS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStatus)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStatus.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStatusDetail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStatusDetail.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // psbCancel
            // 
            resources.ApplyResources(this.psbCancel, "psbCancel");
            this.psbCancel.Name = "psbCancel";
            this.psbCancel.Click += new System.EventHandler(this.psbCancel_Click);
            // 
            // sleVerzondenop
            // 
            this.sleVerzondenop.BindByName = false;
            resources.ApplyResources(this.sleVerzondenop, "sleVerzondenop");
            this.sleVerzondenop.Name = "sleVerzondenop";
            this.sleVerzondenop.Properties.AutoHeight = ((bool)(resources.GetObject("sleVerzondenop.Properties.AutoHeight")));
            this.sleVerzondenop.Properties.ReadOnly = true;
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // sleDoor
            // 
            this.sleDoor.BindByName = false;
            resources.ApplyResources(this.sleDoor, "sleDoor");
            this.sleDoor.Name = "sleDoor";
            this.sleDoor.Properties.AutoHeight = ((bool)(resources.GetObject("sleDoor.Properties.AutoHeight")));
            this.sleDoor.Properties.ReadOnly = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // sleAan
            // 
            this.sleAan.BindByName = false;
            resources.ApplyResources(this.sleAan, "sleAan");
            this.sleAan.Name = "sleAan";
            this.sleAan.Properties.AutoHeight = ((bool)(resources.GetObject("sleAan.Properties.AutoHeight")));
            this.sleAan.Properties.ReadOnly = true;
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // sleBericht
            // 
            this.sleBericht.BindByName = false;
            resources.ApplyResources(this.sleBericht, "sleBericht");
            this.sleBericht.Name = "sleBericht";
            this.sleBericht.Properties.MaxLength = 459;
            this.sleBericht.Properties.ReadOnly = true;
            // 
            // psbNewSMS
            // 
            resources.ApplyResources(this.psbNewSMS, "psbNewSMS");
            this.psbNewSMS.Name = "psbNewSMS";
            this.psbNewSMS.Click += new System.EventHandler(this.psbNewSMS_Click);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // sleStatus
            // 
            this.sleStatus.BindByName = false;
            resources.ApplyResources(this.sleStatus, "sleStatus");
            this.sleStatus.Name = "sleStatus";
            this.sleStatus.Properties.AutoHeight = ((bool)(resources.GetObject("sleStatus.Properties.AutoHeight")));
            this.sleStatus.Properties.ReadOnly = true;
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // sleStatusDetail
            // 
            resources.ApplyResources(this.sleStatusDetail, "sleStatusDetail");
            this.sleStatusDetail.BindByName = false;
            this.sleStatusDetail.Name = "sleStatusDetail";
            this.sleStatusDetail.Properties.MaxLength = 459;
            this.sleStatusDetail.Properties.ReadOnly = true;
            // 
            // FormSMSSent
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.sleStatusDetail);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.sleStatus);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.psbNewSMS);
            this.Controls.Add(this.sleBericht);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.sleAan);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.sleDoor);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.sleVerzondenop);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.psbCancel);
            this.Name = "FormSMSSent";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleVerzondenop.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleVerzondenop)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDoor.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleDoor)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAan.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAan)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBericht.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleBericht)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbNewSMS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStatus.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStatus)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStatusDetail.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleStatusDetail)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl label1;
        private WelveVio.OurTextEdit sleVerzondenop;
        private WelveVio.OurTextEdit sleDoor;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label3;
        private WelveVio.OurTextEdit sleAan;
        private DevExpress.XtraEditors.LabelControl label4;
        private WelveVio.OurMemoEdit sleBericht;
        private WelveVio.OurButton psbNewSMS;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private WelveVio.OurTextEdit sleStatus;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private WelveVio.OurMemoEdit sleStatusDetail;
        private WelveVio.OurButton psbCancel;
    }
}
