namespace Regelneef
{
    partial class FormAanvraagOpmerkEdit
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormAanvraagOpmerkEdit));
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.sleAo_opm = new WelveVio.OurMemoEdit();
            this.cmbAo_os_id = new WelveVio.OurLookUpEdit();
            this.sleUs_naam = new WelveVio.OurTextEdit();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.lblAo_opm = new DevExpress.XtraEditors.LabelControl();
            this.label5 = new DevExpress.XtraEditors.LabelControl();
            this.lblAo_datum = new DevExpress.XtraEditors.LabelControl();
            this.sleAo_datum = new WelveVio.OurDateEdit();
            this.grpActies = new DevExpress.XtraEditors.GroupControl();
            this.ctrlActie = new Regelneef.CtrlActie();
            this.psbOk = new WelveVio.OurButton();
            this.psbCancel = new WelveVio.OurButton();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sleAo_opm.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAo_opm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAo_os_id.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAo_os_id)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUs_naam.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUs_naam)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAo_datum.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAo_datum.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAo_datum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActies)).BeginInit();
            this.grpActies.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.sleAo_opm);
            this.splitContainerControl1.Panel1.Controls.Add(this.cmbAo_os_id);
            this.splitContainerControl1.Panel1.Controls.Add(this.sleUs_naam);
            this.splitContainerControl1.Panel1.Controls.Add(this.label3);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblAo_opm);
            this.splitContainerControl1.Panel1.Controls.Add(this.label5);
            this.splitContainerControl1.Panel1.Controls.Add(this.lblAo_datum);
            this.splitContainerControl1.Panel1.Controls.Add(this.sleAo_datum);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.grpActies);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.ShowSplitGlyph = DevExpress.Utils.DefaultBoolean.True;
            this.splitContainerControl1.SplitterPosition = 260;
            // 
            // sleAo_opm
            // 
            resources.ApplyResources(this.sleAo_opm, "sleAo_opm");
            this.sleAo_opm.BindByName = true;
            this.sleAo_opm.Name = "sleAo_opm";
            // 
            // cmbAo_os_id
            // 
            resources.ApplyResources(this.cmbAo_os_id, "cmbAo_os_id");
            this.cmbAo_os_id.Name = "cmbAo_os_id";
            this.cmbAo_os_id.OurReadOnly = false;
            this.cmbAo_os_id.PopupWidthSameAsControlWidth = true;
            this.cmbAo_os_id.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("cmbAo_os_id.Properties.Buttons"))))});
            this.cmbAo_os_id.Properties.NullText = resources.GetString("cmbAo_os_id.Properties.NullText");
            this.cmbAo_os_id.Properties.PopupFormMinSize = new System.Drawing.Size(10, 0);
            this.cmbAo_os_id.Properties.PopupWidth = 100;
            this.cmbAo_os_id.Properties.ShowHeader = false;
            // 
            // sleUs_naam
            // 
            resources.ApplyResources(this.sleUs_naam, "sleUs_naam");
            this.sleUs_naam.BindByName = true;
            this.sleUs_naam.Name = "sleUs_naam";
            this.sleUs_naam.Properties.AutoHeight = ((bool)(resources.GetObject("sleUs_naam.Properties.AutoHeight")));
            this.sleUs_naam.Properties.ReadOnly = true;
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // lblAo_opm
            // 
            resources.ApplyResources(this.lblAo_opm, "lblAo_opm");
            this.lblAo_opm.Name = "lblAo_opm";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // lblAo_datum
            // 
            resources.ApplyResources(this.lblAo_datum, "lblAo_datum");
            this.lblAo_datum.Name = "lblAo_datum";
            // 
            // sleAo_datum
            // 
            this.sleAo_datum.BindByName = true;
            resources.ApplyResources(this.sleAo_datum, "sleAo_datum");
            this.sleAo_datum.Name = "sleAo_datum";
            this.sleAo_datum.OurReadOnly = false;
            this.sleAo_datum.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("sleAo_datum.Properties.Buttons"))))});
            this.sleAo_datum.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.sleAo_datum.Properties.DisplayFormat.FormatString = "dd-MM-yyyy";
            this.sleAo_datum.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAo_datum.Properties.EditFormat.FormatString = "dd-MM-yyyy";
            this.sleAo_datum.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.sleAo_datum.Properties.Mask.EditMask = resources.GetString("sleAo_datum.Properties.Mask.EditMask");
            this.sleAo_datum.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("sleAo_datum.Properties.Mask.MaskType")));
            this.sleAo_datum.Properties.MaxValue = new System.DateTime(2079, 1, 1, 0, 0, 0, 0);
            this.sleAo_datum.Properties.MinValue = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            this.sleAo_datum.Properties.ShowWeekNumbers = true;
            // 
            // grpActies
            // 
            this.grpActies.Controls.Add(this.ctrlActie);
            resources.ApplyResources(this.grpActies, "grpActies");
            this.grpActies.Name = "grpActies";
            // 
            // ctrlActie
            // 
            this.ctrlActie.ActieType = RegelneefShared.ActieTypeEnum.AanvraagOpmerking;
            resources.ApplyResources(this.ctrlActie, "ctrlActie");
            this.ctrlActie.Name = "ctrlActie";
            this.ctrlActie.RefId = 0;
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
            // FormAanvraagOpmerkEdit
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.psbCancel);
            this.Controls.Add(this.psbOk);
            this.Name = "FormAanvraagOpmerkEdit";
            this.OurBeforeShow += new WelveVio.FormBase2.OurBeforeShowEventHandler(this.BeforeShow);
            this.Activated += new System.EventHandler(this.FormAccomOpmerkEdit_Activated);
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            this.splitContainerControl1.Panel1.PerformLayout();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sleAo_opm.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAo_opm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAo_os_id.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbAo_os_id)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUs_naam.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleUs_naam)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAo_datum.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAo_datum.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sleAo_datum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grpActies)).EndInit();
            this.grpActies.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.psbOk)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.psbCancel)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.LabelControl lblAo_opm;
        private WelveVio.OurButton psbOk;
        private DevExpress.XtraEditors.LabelControl lblAo_datum;
        private WelveVio.OurDateEdit sleAo_datum;
        private WelveVio.OurMemoEdit sleAo_opm;
        private DevExpress.XtraEditors.LabelControl label3;
        private WelveVio.OurTextEdit sleUs_naam;
        private CtrlActie ctrlActie;
        private WelveVio.OurLookUpEdit cmbAo_os_id;
        private DevExpress.XtraEditors.LabelControl label5;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.GroupControl grpActies;
        private WelveVio.OurButton psbCancel;
    }
}
